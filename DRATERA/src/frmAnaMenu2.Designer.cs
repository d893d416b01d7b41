namespace DRATERA
{
    partial class frmAnaMenu2
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.grp = new DevExpress.XtraBars.Navigation.AccordionControl();
            this.grpStokYonetimi = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnRouteYonetimi = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnUrunYonetimi = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.grpUretimMerkezi = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnReceteler = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnUretimEmirleri = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnCariYonetimi = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.grpSiparisYonetimi = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnSatinalmaSiparisi = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnSatisSiparisi = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.rpgStokIslemleri = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.bsGirisFisi = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnDevirFisi = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnUretimFisi = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnSatinalmaIrsaliyesi = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnKonsinyeIadesi = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.bsCikisFisi = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnFireFisi = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnSarfFisi = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnSatisIrsaliyesi = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnKonsinyeCikisi = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnKonsinyeFaturasi = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnDepoSayim = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnRezerv = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.frmAmbarTransferi = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnEnvanterRaporu = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnStokEkstresi = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnSeriLotSorgulama = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnKonsinyeRaporu = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnRezervStokRaporu = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnProjeBazindaSatinalmaRaporu = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnStokYonetimiRaporlar = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnProjeBazindaSatinalmaMaliyeti = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnProjeBazindaTumGirisCikislar = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnCariBazindaTumGirisCikislar = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnCariYonetimRaporlar = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnCariHesapEkstresi = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnCariHesapBADurumRaporu = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnSiparisYonetimiRaporlar = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnSevkEdilmemisSatisSiparisleri = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnKismiSevkEdilmisSatisSiparisleri = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnSayimFazlasi = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnSayimEksigi = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.grpCariYonetimi = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnIsIstasyonIslemleri = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnUretimEmriHareketler = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnCariYonetimAnaKayitlar = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnStokYonetimiAnaKayitlar = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnSiparisYonetimiHareketler = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnAmbarIadesi = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnIsIstasyonlari = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.rpgPaketlemeModulu = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnPaketlemeyeBasla = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnSiparistakibi = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnResimliSatisFiyati = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.acrTalepYonetimi = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.acrTalepTipleri = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnAmbarlararasiTalepYonetimi = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnLotRaporlari = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnSktRaporu = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnOzetStokHareketi = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnSatisIadeIrsaliyesi = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnSatinalmaIadesi = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.rpgKonsinyeYonetimi = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.grdDepoSayimYonetimi = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.rpgRezervYonetimi = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnIsIstasyonGrupları = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.grpSevkiyatRaporlari = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnAdresBazliUrunler = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnAdresBazliLotluUrun = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.grpAdresRaporlari = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnUrunAdresYonetimi = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnSevkiyatPlanlamaDurumRaporu = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnAcikSipariserRaporu = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnFasonGiris = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnFasonCikis = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnFasonRaporu = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.grdIadeFisleri = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnFasonGirisIade = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnFasonCikisIade = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnVirmanFis = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnVirmanFisleri = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnSevkiyataHazirSiparislerDetayli = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnAcikSiparisSatir = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.bsFasonYonetim = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.bsDepoFisleri = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnDepoGirisFisi = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnDepoCikisFisi = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.rdgRaporlar = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnAmbarTalepSevkiyatRpou = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnAdresKopyalama = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnEnvanterRaporuBasic = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.grpAmbarTransferYonetimi = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnAmbarlararasiIadeTalepYonetimi = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.rpgIsletme = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.rpgTanimlar = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnKayipZayiListesi = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnAdresYonetimiOzet = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnAdresKaydiOlmayanKayitlar = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnAmbarBazliLotMiktarlari = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.grpEnvanterRaporlari = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.grpStokRaporlari = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.grpProjeRaporlari = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnAdresTransferleri = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnTarihArasiGirisCikisRaporu = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnTedarikciTeslimRaporu = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnSayimAnaKayit = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnSayimHareketleri = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.grpSayimRaporlari = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnIsletmeYonetimi = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnPersonelYonetimi = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnIsletmeParametreleri = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnAlanMasaYonetimi = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnIsletmeUrunleri = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.rpgKayitlar = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.rpgRaporlar = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnIndirimTipi = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnGiftKartIslemleri = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnSadakatKartIslemleri = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnFirmaBazliStokKiyaslama = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnTerminalYonetimi = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnPersonelRaporlari = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnOdemeTipleri = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnSatisFisleri = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnRezervasyonYonetimi = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnFireIslemleri = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnSilinensatirlarRapor = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnSilinenSipSatir = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnKasaIslemleri = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnTalepIslemleri = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnFisbazindaIkramlar = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnUrunBazindaIkramlar = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnUrunBazliEskiFiyatlar = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnIsletmeHaberler = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnPersonelKasasi = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnIstasyonPersonelleri = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnIsPlanlamasi = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.grpRaporlar = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnIsIstasyonuKapasiteRaporu = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnIsPlaniDurumRaporu = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnIptalSebepleri = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnKasaAvansIslemleri = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnOdemesizKayitlar = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnSatinalmaFaturasi = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnSatisFaturasi = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.grpFinansYonetimi = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnBankaHesapYonetimi = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.grpFinasnTanimlar = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnKasaYonetimi = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnFinansIslemler = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnBankaTransferIslemleri = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnSatirMasrafYonetimi = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnSatirHizmetYonetimi = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.grpDepoGirisCikisFisleri = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnIsletmeDepoGirisFisi = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnIsletmeDepoCikisFisi = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnMasaPerformansRaporu = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnEnCokSatanUrunler = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnEnAzSatanUrunler = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnKategorikSatisRaporu = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnPersonelSatisPerformans = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnKasaRaporu = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnEnYuksekSatisRaporu = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnAdisyonRaporu = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnDurusKodlari = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnHurdaKodlari = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnVardiyaKodlari = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnCariLotVirmani = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnSapDepoSayim = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.grpSevkiyatModulu = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnSevkiyatFisleri = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.grpCariHareketler = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnCariHareketler = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnFasonYonetimi = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.grpFasonRaporlari = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnFasonMiktarRaporu = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnAdreslerArasiTransferFisi = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnLogoRaporlari = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnLogoMaliyetAnalizi = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnUrunAdresleri = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElement1 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElement2 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnSktKayitlari = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnMarsOto = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnCariBazliUretimRaporu = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.btnHizliTransfer = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pcLogo = new System.Windows.Forms.PictureBox();
            this.pictureYerli = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbTheme = new System.Windows.Forms.ComboBox();
            this.lblCalistigiAmbar = new System.Windows.Forms.Label();
            this.cmbCalistigiAmbar = new System.Windows.Forms.ComboBox();
            this.btnOturumuKapat = new DevExpress.XtraEditors.SimpleButton();
            this.btnSistemiKapat = new DevExpress.XtraEditors.SimpleButton();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.grpAcikEkranlar = new DevExpress.XtraEditors.GroupControl();
            this.splAnaEkranRaporlari = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitContainerControl3 = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitContainerControl4 = new DevExpress.XtraEditors.SplitContainerControl();
            this.grpSolUst = new DevExpress.XtraEditors.GroupControl();
            this.gridControl3 = new DevExpress.XtraGrid.GridControl();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cmsSiparis = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsSecilenleriPersoneleAta = new System.Windows.Forms.ToolStripMenuItem();
            this.tsSevkiyatiPersoneldenGeriAl = new System.Windows.Forms.ToolStripMenuItem();
            this.tsSecilenleriManuelKapat = new System.Windows.Forms.ToolStripMenuItem();
            this.tsSiparisiYazdir = new System.Windows.Forms.ToolStripMenuItem();
            this.tsHazirlikEvraginiGetir = new System.Windows.Forms.ToolStripMenuItem();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.label5 = new System.Windows.Forms.Label();
            this.txtVeriArama2 = new System.Windows.Forms.TextBox();
            this.btnSevkedilmeyiBekleyenKayitlariYenile = new DevExpress.XtraEditors.SimpleButton();
            this.btnSatisSiparisleri = new DevExpress.XtraEditors.SimpleButton();
            this.chkOto2 = new System.Windows.Forms.CheckBox();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.label2 = new System.Windows.Forms.Label();
            this.txtVeri = new System.Windows.Forms.TextBox();
            this.btnEkraniYenile = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdresListesiExcel = new DevExpress.XtraEditors.SimpleButton();
            this.chkOto4 = new System.Windows.Forms.CheckBox();
            this.grpSagUst = new DevExpress.XtraEditors.GroupControl();
            this.gridControl4 = new DevExpress.XtraGrid.GridControl();
            this.dtKritikStokBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dtsAnaEkran = new DRATERA.Raporlar.AnaEkranRaporlari.dtsAnaEkran();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.rdGelenler = new System.Windows.Forms.RadioButton();
            this.rdGonderilenler = new System.Windows.Forms.RadioButton();
            this.label6 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.btnKritikStokYenile = new DevExpress.XtraEditors.SimpleButton();
            this.chkOto1 = new System.Windows.Forms.CheckBox();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsAmbarlaraGoreDepoMiktari = new System.Windows.Forms.ToolStripMenuItem();
            this.tsLotListesi = new System.Windows.Forms.ToolStripMenuItem();
            this.tsDetayliLotListesi = new System.Windows.Forms.ToolStripMenuItem();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.label4 = new System.Windows.Forms.Label();
            this.txtUrunListesi = new System.Windows.Forms.TextBox();
            this.btnUrunleriGetir = new DevExpress.XtraEditors.SimpleButton();
            this.btnDetayAc = new DevExpress.XtraEditors.SimpleButton();
            this.btnUrunListExcel = new DevExpress.XtraEditors.SimpleButton();
            this.label3 = new System.Windows.Forms.Label();
            this.chkMamul = new System.Windows.Forms.CheckBox();
            this.chkSadeceSecilenDepo = new System.Windows.Forms.CheckBox();
            this.chkOto3 = new System.Windows.Forms.CheckBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tsZaman1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusStrip2 = new System.Windows.Forms.StatusStrip();
            this.tsZaman2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tmrZaman = new System.Windows.Forms.Timer(this.components);
            this.tmrYazici = new System.Windows.Forms.Timer(this.components);
            this.tmrKullaniciAktif = new System.Timers.Timer();
            this.tmr10saniye = new System.Timers.Timer();
            this.tmrLisansWeb = new System.Timers.Timer();
            this.baglantiyokTimer = new System.Timers.Timer();
            this.tmrTalepKontrol = new System.Timers.Timer();
            this.tmrUretimPlaniGirildi = new System.Timers.Timer();
            this.tmrAnaEkranRaporlari = new System.Timers.Timer();
            this.alertcontrol = new DevExpress.XtraBars.Alerter.AlertControl();
            ((System.ComponentModel.ISupportInitialize)(this.grp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtKritikStokBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtsAnaEkran)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tmrKullaniciAktif)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tmr10saniye)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tmrLisansWeb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baglantiyokTimer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tmrTalepKontrol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tmrUretimPlaniGirildi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tmrAnaEkranRaporlari)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.grp);
            this.splitContainerControl1.Panel1.Controls.Add(this.panel1);
            this.splitContainerControl1.Panel2.Controls.Add(this.splitContainerControl2);
            this.splitContainerControl1.Size = new System.Drawing.Size(1280, 752);
            this.splitContainerControl1.SplitterPosition = 300;
            // 
            // grp
            // 
            this.grp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grp.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.grpStokYonetimi,
            this.rpgStokIslemleri,
            this.acrTalepYonetimi,
            this.grpCariYonetimi,
            this.grpSiparisYonetimi,
            this.grpSevkiyatModulu,
            this.rpgPaketlemeModulu,
            this.grpUretimMerkezi,
            this.grpFinansYonetimi,
            this.rpgIsletme});
            this.grp.Name = "grp";
            this.grp.FilterContent += new DevExpress.XtraBars.Navigation.FilterContentEventHandler(this.grp_FilterContent);
            // 
            // grpStokYonetimi
            // 
            this.grpStokYonetimi.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.btnStokYonetimiAnaKayitlar,
            this.btnStokYonetimiRaporlar});
            this.grpStokYonetimi.Name = "grpStokYonetimi";
            this.grpStokYonetimi.Text = "Stok Yonetimi";
            // 
            // btnStokYonetimiAnaKayitlar
            // 
            this.btnStokYonetimiAnaKayitlar.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.btnUrunYonetimi,
            this.btnUrunAdresleri,
            this.btnRouteYonetimi,
            this.btnAdresYonetimiOzet,
            this.btnAdresKopyalama,
            this.btnMarsOto,
            this.btnSktKayitlari});
            this.btnStokYonetimiAnaKayitlar.Name = "btnStokYonetimiAnaKayitlar";
            this.btnStokYonetimiAnaKayitlar.Text = "Stok Yonetimi Ana Kayitlar";
            // 
            // btnStokYonetimiRaporlar
            // 
            this.btnStokYonetimiRaporlar.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.btnLotRaporlari,
            this.grpAdresRaporlari,
            this.grpEnvanterRaporlari,
            this.grpStokRaporlari,
            this.grpProjeRaporlari,
            this.btnLogoRaporlari});
            this.btnStokYonetimiRaporlar.Name = "btnStokYonetimiRaporlar";
            this.btnStokYonetimiRaporlar.Text = "Stok Yonetimi Raporlar";
            // 
            // btnLotRaporlari
            // 
            this.btnLotRaporlari.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.btnSeriLotSorgulama,
            this.btnSktRaporu,
            this.btnAmbarBazliLotMiktarlari});
            this.btnLotRaporlari.Name = "btnLotRaporlari";
            this.btnLotRaporlari.Text = "Lot Raporlari";
            // 
            // grpAdresRaporlari
            // 
            this.grpAdresRaporlari.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.btnUrunAdresYonetimi,
            this.btnAdresBazliUrunler,
            this.btnAdresBazliLotluUrun,
            this.btnAdresKaydiOlmayanKayitlar,
            this.btnAdresTransferleri});
            this.grpAdresRaporlari.Name = "grpAdresRaporlari";
            this.grpAdresRaporlari.Text = "Adres Raporlari";
            // 
            // grpEnvanterRaporlari
            // 
            this.grpEnvanterRaporlari.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.btnEnvanterRaporuBasic,
            this.btnEnvanterRaporu});
            this.grpEnvanterRaporlari.Name = "grpEnvanterRaporlari";
            this.grpEnvanterRaporlari.Text = "Envanter Raporlari";
            // 
            // grpStokRaporlari
            // 
            this.grpStokRaporlari.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.btnStokEkstresi,
            this.btnOzetStokHareketi,
            this.btnResimliSatisFiyati,
            this.btnTarihArasiGirisCikisRaporu,
            this.btnFirmaBazliStokKiyaslama,
            this.btnCariBazindaTumGirisCikislar,
            this.btnKonsinyeRaporu,
            this.btnFasonRaporu,
            this.btnRezervStokRaporu});
            this.grpStokRaporlari.Name = "grpStokRaporlari";
            this.grpStokRaporlari.Text = "Stok Raporlari";
            // 
            // grpProjeRaporlari
            // 
            this.grpProjeRaporlari.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.btnProjeBazindaTumGirisCikislar,
            this.btnProjeBazindaSatinalmaMaliyeti,
            this.btnProjeBazindaSatinalmaRaporu});
            this.grpProjeRaporlari.Name = "grpProjeRaporlari";
            this.grpProjeRaporlari.Text = "Proje Raporlari";
            // 
            // btnLogoRaporlari
            // 
            this.btnLogoRaporlari.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.btnLogoMaliyetAnalizi});
            this.btnLogoRaporlari.Name = "btnLogoRaporlari";
            this.btnLogoRaporlari.Text = "Logo Raporlari";
            // 
            // rpgStokIslemleri
            // 
            this.rpgStokIslemleri.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.bsGirisFisi,
            this.bsCikisFisi,
            this.bsDepoFisleri,
            this.grdIadeFisleri,
            this.bsFasonYonetim,
            this.rpgKonsinyeYonetimi,
            this.btnVirmanFis,
            this.rpgRezervYonetimi,
            this.grdDepoSayimYonetimi,
            this.grpAmbarTransferYonetimi});
            this.rpgStokIslemleri.Name = "rpgStokIslemleri";
            this.rpgStokIslemleri.Text = "Stok Islemleri";
            // 
            // bsGirisFisi
            // 
            this.bsGirisFisi.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.btnDevirFisi,
            this.btnUretimFisi,
            this.btnSatinalmaIrsaliyesi,
            this.btnSatinalmaFaturasi,
            this.btnSayimFazlasi});
            this.bsGirisFisi.Name = "bsGirisFisi";
            this.bsGirisFisi.Text = "Giris Fisi";
            // 
            // bsCikisFisi
            // 
            this.bsCikisFisi.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.btnFireFisi,
            this.btnSarfFisi,
            this.btnSatisIrsaliyesi,
            this.btnSatisFaturasi,
            this.btnSayimEksigi});
            this.bsCikisFisi.Name = "bsCikisFisi";
            this.bsCikisFisi.Text = "Cikis Fisi";
            // 
            // bsDepoFisleri
            // 
            this.bsDepoFisleri.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.btnDepoGirisFisi,
            this.btnDepoCikisFisi,
            this.btnAdreslerArasiTransferFisi});
            this.bsDepoFisleri.Name = "bsDepoFisleri";
            this.bsDepoFisleri.Text = "Depo Fisleri";
            // 
            // grdIadeFisleri
            // 
            this.grdIadeFisleri.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.btnSatisIadeIrsaliyesi,
            this.btnSatinalmaIadesi});
            this.grdIadeFisleri.Name = "grdIadeFisleri";
            this.grdIadeFisleri.Text = "Iade Fisleri";
            // 
            // bsFasonYonetim
            // 
            this.bsFasonYonetim.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.btnFasonYonetimi,
            this.btnFasonGiris,
            this.btnFasonCikis,
            this.btnFasonGirisIade,
            this.btnFasonCikisIade,
            this.grpFasonRaporlari});
            this.bsFasonYonetim.Name = "bsFasonYonetim";
            this.bsFasonYonetim.Text = "Fason Yonetim";
            // 
            // grpFasonRaporlari
            // 
            this.grpFasonRaporlari.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.btnFasonMiktarRaporu});
            this.grpFasonRaporlari.Name = "grpFasonRaporlari";
            this.grpFasonRaporlari.Text = "Fason Raporlari";
            // 
            // rpgKonsinyeYonetimi
            // 
            this.rpgKonsinyeYonetimi.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.btnKonsinyeCikisi,
            this.btnKonsinyeIadesi,
            this.btnKonsinyeFaturasi});
            this.rpgKonsinyeYonetimi.Name = "rpgKonsinyeYonetimi";
            this.rpgKonsinyeYonetimi.Text = "Konsinye Yonetimi";
            // 
            // btnVirmanFis
            // 
            this.btnVirmanFis.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.btnVirmanFisleri,
            this.btnCariLotVirmani});
            this.btnVirmanFis.Name = "btnVirmanFis";
            this.btnVirmanFis.Text = "Virman Fis";
            // 
            // rpgRezervYonetimi
            // 
            this.rpgRezervYonetimi.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.btnRezerv});
            this.rpgRezervYonetimi.Name = "rpgRezervYonetimi";
            this.rpgRezervYonetimi.Text = "Rezerv Yonetimi";
            // 
            // grdDepoSayimYonetimi
            // 
            this.grdDepoSayimYonetimi.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.btnDepoSayim,
            this.btnSapDepoSayim,
            this.grpSayimRaporlari});
            this.grdDepoSayimYonetimi.Name = "grdDepoSayimYonetimi";
            this.grdDepoSayimYonetimi.Text = "Depo Sayim Yonetimi";
            // 
            // grpSayimRaporlari
            // 
            this.grpSayimRaporlari.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.btnSayimAnaKayit,
            this.btnSayimHareketleri});
            this.grpSayimRaporlari.Name = "grpSayimRaporlari";
            this.grpSayimRaporlari.Text = "Sayim Raporlari";
            // 
            // grpAmbarTransferYonetimi
            // 
            this.grpAmbarTransferYonetimi.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.frmAmbarTransferi,
            this.btnAmbarIadesi,
            this.btnKayipZayiListesi,
            this.btnHizliTransfer});
            this.grpAmbarTransferYonetimi.Name = "grpAmbarTransferYonetimi";
            this.grpAmbarTransferYonetimi.Text = "Ambar Transfer Yonetimi";
            // 
            // acrTalepYonetimi
            // 
            this.acrTalepYonetimi.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.acrTalepTipleri,
            this.rdgRaporlar});
            this.acrTalepYonetimi.Name = "acrTalepYonetimi";
            this.acrTalepYonetimi.Text = "Talep Yonetimi";
            // 
            // acrTalepTipleri
            // 
            this.acrTalepTipleri.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.btnAmbarlararasiTalepYonetimi,
            this.btnAmbarlararasiIadeTalepYonetimi,
            this.btnTalepIslemleri});
            this.acrTalepTipleri.Name = "acrTalepTipleri";
            this.acrTalepTipleri.Text = "Talep Tipleri";
            // 
            // rdgRaporlar
            // 
            this.rdgRaporlar.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.btnAmbarTalepSevkiyatRpou});
            this.rdgRaporlar.Name = "rdgRaporlar";
            this.rdgRaporlar.Text = "Raporlar";
            // 
            // grpCariYonetimi
            // 
            this.grpCariYonetimi.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.btnCariYonetimAnaKayitlar,
            this.grpCariHareketler,
            this.btnCariYonetimRaporlar});
            this.grpCariYonetimi.Name = "grpCariYonetimi";
            this.grpCariYonetimi.Text = "Cari Yonetimi";
            // 
            // btnCariYonetimAnaKayitlar
            // 
            this.btnCariYonetimAnaKayitlar.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.btnCariYonetimi});
            this.btnCariYonetimAnaKayitlar.Name = "btnCariYonetimAnaKayitlar";
            this.btnCariYonetimAnaKayitlar.Text = "Cari Yonetim Ana Kayitlar";
            // 
            // grpCariHareketler
            // 
            this.grpCariHareketler.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.btnCariHareketler,
            this.accordionControlElement2});
            this.grpCariHareketler.Name = "grpCariHareketler";
            this.grpCariHareketler.Text = "Cari Hareketler";
            // 
            // btnCariYonetimRaporlar
            // 
            this.btnCariYonetimRaporlar.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.btnCariHesapEkstresi,
            this.btnCariHesapBADurumRaporu});
            this.btnCariYonetimRaporlar.Name = "btnCariYonetimRaporlar";
            this.btnCariYonetimRaporlar.Text = "Cari Yonetim Raporlar";
            // 
            // grpSiparisYonetimi
            // 
            this.grpSiparisYonetimi.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.btnSiparisYonetimiHareketler,
            this.btnSiparisYonetimiRaporlar});
            this.grpSiparisYonetimi.Name = "grpSiparisYonetimi";
            this.grpSiparisYonetimi.Text = "Siparis Yonetimi";
            // 
            // btnSiparisYonetimiHareketler
            // 
            this.btnSiparisYonetimiHareketler.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.btnSatinalmaSiparisi,
            this.btnSatisSiparisi,
            this.btnSiparistakibi});
            this.btnSiparisYonetimiHareketler.Name = "btnSiparisYonetimiHareketler";
            this.btnSiparisYonetimiHareketler.Text = "Siparis Yonetimi Hareketler";
            // 
            // btnSiparisYonetimiRaporlar
            // 
            this.btnSiparisYonetimiRaporlar.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.btnSevkEdilmemisSatisSiparisleri,
            this.btnKismiSevkEdilmisSatisSiparisleri,
            this.btnAcikSiparisSatir,
            this.btnTedarikciTeslimRaporu});
            this.btnSiparisYonetimiRaporlar.Name = "btnSiparisYonetimiRaporlar";
            this.btnSiparisYonetimiRaporlar.Text = "Siparis Yonetimi Raporlar";
            // 
            // grpSevkiyatModulu
            // 
            this.grpSevkiyatModulu.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.btnSevkiyatFisleri,
            this.grpSevkiyatRaporlari});
            this.grpSevkiyatModulu.Name = "grpSevkiyatModulu";
            this.grpSevkiyatModulu.Text = "Sevkiyat Modulu";
            // 
            // grpSevkiyatRaporlari
            // 
            this.grpSevkiyatRaporlari.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.btnAcikSipariserRaporu,
            this.btnSevkiyataHazirSiparislerDetayli,
            this.btnSevkiyatPlanlamaDurumRaporu});
            this.grpSevkiyatRaporlari.Name = "grpSevkiyatRaporlari";
            this.grpSevkiyatRaporlari.Text = "Sevkiyat Raporlari";
            // 
            // rpgPaketlemeModulu
            // 
            this.rpgPaketlemeModulu.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.btnPaketlemeyeBasla});
            this.rpgPaketlemeModulu.Name = "rpgPaketlemeModulu";
            this.rpgPaketlemeModulu.Text = "Paketleme Modulu";
            // 
            // grpUretimMerkezi
            // 
            this.grpUretimMerkezi.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.btnIsIstasyonIslemleri,
            this.btnUretimEmriHareketler,
            this.grpRaporlar});
            this.grpUretimMerkezi.Name = "grpUretimMerkezi";
            this.grpUretimMerkezi.Text = "Uretim Merkezi";
            // 
            // btnIsIstasyonIslemleri
            // 
            this.btnIsIstasyonIslemleri.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.btnIsIstasyonlari,
            this.btnIsIstasyonGrupları,
            this.btnIstasyonPersonelleri,
            this.btnDurusKodlari,
            this.btnHurdaKodlari,
            this.btnVardiyaKodlari,
            this.accordionControlElement1});
            this.btnIsIstasyonIslemleri.Name = "btnIsIstasyonIslemleri";
            this.btnIsIstasyonIslemleri.Text = "Is Istasyon Islemleri";
            // 
            // btnUretimEmriHareketler
            // 
            this.btnUretimEmriHareketler.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.btnReceteler,
            this.btnUretimEmirleri,
            this.btnIsPlanlamasi,
            this.btnCariBazliUretimRaporu});
            this.btnUretimEmriHareketler.Name = "btnUretimEmriHareketler";
            this.btnUretimEmriHareketler.Text = "Uretim Emri Hareketler";
            // 
            // grpRaporlar
            // 
            this.grpRaporlar.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.btnIsIstasyonuKapasiteRaporu,
            this.btnIsPlaniDurumRaporu});
            this.grpRaporlar.Name = "grpRaporlar";
            this.grpRaporlar.Text = "Raporlar";
            // 
            // grpFinansYonetimi
            // 
            this.grpFinansYonetimi.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.grpFinasnTanimlar,
            this.btnFinansIslemler});
            this.grpFinansYonetimi.Name = "grpFinansYonetimi";
            this.grpFinansYonetimi.Text = "Finans Yonetimi";
            // 
            // grpFinasnTanimlar
            // 
            this.grpFinasnTanimlar.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.btnKasaYonetimi,
            this.btnBankaHesapYonetimi,
            this.btnSatirMasrafYonetimi,
            this.btnSatirHizmetYonetimi});
            this.grpFinasnTanimlar.Name = "grpFinasnTanimlar";
            this.grpFinasnTanimlar.Text = "Finasn Tanimlar";
            // 
            // btnFinansIslemler
            // 
            this.btnFinansIslemler.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.btnBankaTransferIslemleri});
            this.btnFinansIslemler.Name = "btnFinansIslemler";
            this.btnFinansIslemler.Text = "Finans Islemler";
            // 
            // rpgIsletme
            // 
            this.rpgIsletme.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.rpgTanimlar,
            this.rpgKayitlar,
            this.rpgRaporlar});
            this.rpgIsletme.Name = "rpgIsletme";
            this.rpgIsletme.Text = "Isletme";
            // 
            // rpgTanimlar
            // 
            this.rpgTanimlar.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.btnIsletmeYonetimi,
            this.btnIsletmeParametreleri,
            this.btnTerminalYonetimi,
            this.btnPersonelYonetimi,
            this.btnAlanMasaYonetimi,
            this.btnIsletmeUrunleri,
            this.btnIptalSebepleri,
            this.btnIndirimTipi,
            this.btnGiftKartIslemleri,
            this.btnSadakatKartIslemleri,
            this.btnOdemeTipleri,
            this.btnIsletmeHaberler});
            this.rpgTanimlar.Name = "rpgTanimlar";
            this.rpgTanimlar.Text = "Tanimlar";
            // 
            // rpgKayitlar
            // 
            this.rpgKayitlar.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.btnRezervasyonYonetimi,
            this.btnKasaAvansIslemleri,
            this.btnSatisFisleri,
            this.btnFireIslemleri,
            this.btnKasaIslemleri,
            this.btnOdemesizKayitlar,
            this.grpDepoGirisCikisFisleri});
            this.rpgKayitlar.Name = "rpgKayitlar";
            this.rpgKayitlar.Text = "Kayitlar";
            // 
            // grpDepoGirisCikisFisleri
            // 
            this.grpDepoGirisCikisFisleri.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.btnIsletmeDepoGirisFisi,
            this.btnIsletmeDepoCikisFisi});
            this.grpDepoGirisCikisFisleri.Name = "grpDepoGirisCikisFisleri";
            this.grpDepoGirisCikisFisleri.Text = "Depo Giris Cikis Fisleri";
            // 
            // rpgRaporlar
            // 
            this.rpgRaporlar.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.btnKasaRaporu,
            this.btnMasaPerformansRaporu,
            this.btnEnCokSatanUrunler,
            this.btnEnAzSatanUrunler,
            this.btnKategorikSatisRaporu,
            this.btnPersonelSatisPerformans,
            this.btnEnYuksekSatisRaporu,
            this.btnAdisyonRaporu,
            this.btnPersonelRaporlari,
            this.btnSilinensatirlarRapor,
            this.btnSilinenSipSatir,
            this.btnFisbazindaIkramlar,
            this.btnUrunBazindaIkramlar,
            this.btnUrunBazliEskiFiyatlar,
            this.btnPersonelKasasi});
            this.rpgRaporlar.Name = "rpgRaporlar";
            this.rpgRaporlar.Text = "Raporlar";
            // 
            // btnUrunYonetimi
            // 
            this.btnUrunYonetimi.Name = "btnUrunYonetimi";
            this.btnUrunYonetimi.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnUrunYonetimi.Text = "Urun Yonetimi";
            this.btnUrunYonetimi.Click += new System.EventHandler(this.btnUrunYonetimi_Click);
            // 
            // btnUrunAdresleri
            // 
            this.btnUrunAdresleri.Name = "btnUrunAdresleri";
            this.btnUrunAdresleri.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnUrunAdresleri.Text = "Urun Adresleri";
            this.btnUrunAdresleri.Click += new System.EventHandler(this.btnUrunAdresleri_Click);
            // 
            // btnRouteYonetimi
            // 
            this.btnRouteYonetimi.Name = "btnRouteYonetimi";
            this.btnRouteYonetimi.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnRouteYonetimi.Text = "Route Yonetimi";
            this.btnRouteYonetimi.Click += new System.EventHandler(this.btnRouteYonetimi_Click);
            // 
            // btnAdresYonetimiOzet
            // 
            this.btnAdresYonetimiOzet.Name = "btnAdresYonetimiOzet";
            this.btnAdresYonetimiOzet.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnAdresYonetimiOzet.Text = "Adres Yonetimi Ozet";
            this.btnAdresYonetimiOzet.Click += new System.EventHandler(this.btnAdresYonetimiOzet_Click);
            // 
            // btnAdresKopyalama
            // 
            this.btnAdresKopyalama.Name = "btnAdresKopyalama";
            this.btnAdresKopyalama.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnAdresKopyalama.Text = "Adres Kopyalama";
            this.btnAdresKopyalama.Click += new System.EventHandler(this.btnAdresKopyalama_Click);
            // 
            // btnMarsOto
            // 
            this.btnMarsOto.Name = "btnMarsOto";
            this.btnMarsOto.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnMarsOto.Text = "Mars Oto";
            // 
            // btnSktKayitlari
            // 
            this.btnSktKayitlari.Name = "btnSktKayitlari";
            this.btnSktKayitlari.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnSktKayitlari.Text = "Skt Kayitlari";
            this.btnSktKayitlari.Click += new System.EventHandler(this.btnSktKayitlari_Click);
            // 
            // btnSeriLotSorgulama
            // 
            this.btnSeriLotSorgulama.Name = "btnSeriLotSorgulama";
            this.btnSeriLotSorgulama.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnSeriLotSorgulama.Text = "Seri Lot Sorgulama";
            this.btnSeriLotSorgulama.Click += new System.EventHandler(this.btnSeriLotSorgulama_Click);
            // 
            // btnSktRaporu
            // 
            this.btnSktRaporu.Name = "btnSktRaporu";
            this.btnSktRaporu.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnSktRaporu.Text = "Skt Raporu";
            this.btnSktRaporu.Click += new System.EventHandler(this.btnSktRaporu_Click);
            // 
            // btnAmbarBazliLotMiktarlari
            // 
            this.btnAmbarBazliLotMiktarlari.Name = "btnAmbarBazliLotMiktarlari";
            this.btnAmbarBazliLotMiktarlari.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnAmbarBazliLotMiktarlari.Text = "Ambar Bazli Lot Miktarlari";
            this.btnAmbarBazliLotMiktarlari.Click += new System.EventHandler(this.btnAmbarBazliLotMiktarlari_Click);
            // 
            // btnUrunAdresYonetimi
            // 
            this.btnUrunAdresYonetimi.Name = "btnUrunAdresYonetimi";
            this.btnUrunAdresYonetimi.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnUrunAdresYonetimi.Text = "Urun Adres Yonetimi";
            this.btnUrunAdresYonetimi.Click += new System.EventHandler(this.btnUrunAdresYonetimi_Click);
            // 
            // btnAdresBazliUrunler
            // 
            this.btnAdresBazliUrunler.Name = "btnAdresBazliUrunler";
            this.btnAdresBazliUrunler.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnAdresBazliUrunler.Text = "Adres Bazli Urunler";
            this.btnAdresBazliUrunler.Click += new System.EventHandler(this.btnAdresBazliUrunler_Click);
            // 
            // btnAdresBazliLotluUrun
            // 
            this.btnAdresBazliLotluUrun.Name = "btnAdresBazliLotluUrun";
            this.btnAdresBazliLotluUrun.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnAdresBazliLotluUrun.Text = "Adres Bazli Lotlu Urun";
            this.btnAdresBazliLotluUrun.Click += new System.EventHandler(this.btnAdresBazliLotluUrun_Click);
            // 
            // btnAdresKaydiOlmayanKayitlar
            // 
            this.btnAdresKaydiOlmayanKayitlar.Name = "btnAdresKaydiOlmayanKayitlar";
            this.btnAdresKaydiOlmayanKayitlar.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnAdresKaydiOlmayanKayitlar.Text = "Adres Kaydi Olmayan Kayitlar";
            this.btnAdresKaydiOlmayanKayitlar.Click += new System.EventHandler(this.btnAdresKaydiOlmayanKayitlar_Click);
            // 
            // btnAdresTransferleri
            // 
            this.btnAdresTransferleri.Name = "btnAdresTransferleri";
            this.btnAdresTransferleri.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnAdresTransferleri.Text = "Adres Transferleri";
            this.btnAdresTransferleri.Click += new System.EventHandler(this.btnAdresTransferleri_Click);
            // 
            // btnEnvanterRaporuBasic
            // 
            this.btnEnvanterRaporuBasic.Name = "btnEnvanterRaporuBasic";
            this.btnEnvanterRaporuBasic.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnEnvanterRaporuBasic.Text = "Envanter Raporu Basic";
            this.btnEnvanterRaporuBasic.Click += new System.EventHandler(this.btnEnvanterRaporuBasic_Click);
            // 
            // btnEnvanterRaporu
            // 
            this.btnEnvanterRaporu.Name = "btnEnvanterRaporu";
            this.btnEnvanterRaporu.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnEnvanterRaporu.Text = "Envanter Raporu";
            this.btnEnvanterRaporu.Click += new System.EventHandler(this.btnEnvanterRaporu_Click);
            // 
            // btnStokEkstresi
            // 
            this.btnStokEkstresi.Name = "btnStokEkstresi";
            this.btnStokEkstresi.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnStokEkstresi.Text = "Stok Ekstresi";
            this.btnStokEkstresi.Click += new System.EventHandler(this.btnStokEkstresi_Click);
            // 
            // btnOzetStokHareketi
            // 
            this.btnOzetStokHareketi.Name = "btnOzetStokHareketi";
            this.btnOzetStokHareketi.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnOzetStokHareketi.Text = "Ozet Stok Hareketi";
            this.btnOzetStokHareketi.Click += new System.EventHandler(this.btnOzetStokHareketi_Click);
            // 
            // btnResimliSatisFiyati
            // 
            this.btnResimliSatisFiyati.Name = "btnResimliSatisFiyati";
            this.btnResimliSatisFiyati.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnResimliSatisFiyati.Text = "Resimli Satis Fiyati";
            this.btnResimliSatisFiyati.Click += new System.EventHandler(this.btnResimliSatisFiyati_Click);
            // 
            // btnTarihArasiGirisCikisRaporu
            // 
            this.btnTarihArasiGirisCikisRaporu.Name = "btnTarihArasiGirisCikisRaporu";
            this.btnTarihArasiGirisCikisRaporu.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnTarihArasiGirisCikisRaporu.Text = "Tarih Arasi Giris Cikis Raporu";
            this.btnTarihArasiGirisCikisRaporu.Click += new System.EventHandler(this.btnTarihArasiGirisCikisRaporu_Click);
            // 
            // btnFirmaBazliStokKiyaslama
            // 
            this.btnFirmaBazliStokKiyaslama.Name = "btnFirmaBazliStokKiyaslama";
            this.btnFirmaBazliStokKiyaslama.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnFirmaBazliStokKiyaslama.Text = "Firma Bazli Stok Kiyaslama";
            this.btnFirmaBazliStokKiyaslama.Click += new System.EventHandler(this.btnFirmaBazliStokKiyaslama_Click);
            // 
            // btnCariBazindaTumGirisCikislar
            // 
            this.btnCariBazindaTumGirisCikislar.Name = "btnCariBazindaTumGirisCikislar";
            this.btnCariBazindaTumGirisCikislar.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnCariBazindaTumGirisCikislar.Text = "Cari Bazinda Tum Giris Cikislar";
            this.btnCariBazindaTumGirisCikislar.Click += new System.EventHandler(this.btnCariBazindaTumGirisCikislar_Click);
            // 
            // btnKonsinyeRaporu
            // 
            this.btnKonsinyeRaporu.Name = "btnKonsinyeRaporu";
            this.btnKonsinyeRaporu.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnKonsinyeRaporu.Text = "Konsinye Raporu";
            this.btnKonsinyeRaporu.Click += new System.EventHandler(this.btnKonsinyeRaporu_Click);
            // 
            // btnFasonRaporu
            // 
            this.btnFasonRaporu.Name = "btnFasonRaporu";
            this.btnFasonRaporu.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnFasonRaporu.Text = "Fason Raporu";
            this.btnFasonRaporu.Click += new System.EventHandler(this.btnFasonRaporu_Click);
            // 
            // btnRezervStokRaporu
            // 
            this.btnRezervStokRaporu.Name = "btnRezervStokRaporu";
            this.btnRezervStokRaporu.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnRezervStokRaporu.Text = "Rezerv Stok Raporu";
            this.btnRezervStokRaporu.Click += new System.EventHandler(this.btnRezervStokRaporu_Click);
            // 
            // btnProjeBazindaTumGirisCikislar
            // 
            this.btnProjeBazindaTumGirisCikislar.Name = "btnProjeBazindaTumGirisCikislar";
            this.btnProjeBazindaTumGirisCikislar.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnProjeBazindaTumGirisCikislar.Text = "Proje Bazinda Tum Giris Cikislar";
            this.btnProjeBazindaTumGirisCikislar.Click += new System.EventHandler(this.btnProjeBazindaTumGirisCikislar_Click);
            // 
            // btnProjeBazindaSatinalmaMaliyeti
            // 
            this.btnProjeBazindaSatinalmaMaliyeti.Name = "btnProjeBazindaSatinalmaMaliyeti";
            this.btnProjeBazindaSatinalmaMaliyeti.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnProjeBazindaSatinalmaMaliyeti.Text = "Proje Bazinda Satinalma Maliyeti";
            this.btnProjeBazindaSatinalmaMaliyeti.Click += new System.EventHandler(this.btnProjeBazindaSatinalmaMaliyeti_Click);
            // 
            // btnProjeBazindaSatinalmaRaporu
            // 
            this.btnProjeBazindaSatinalmaRaporu.Name = "btnProjeBazindaSatinalmaRaporu";
            this.btnProjeBazindaSatinalmaRaporu.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnProjeBazindaSatinalmaRaporu.Text = "Proje Bazinda Satinalma Raporu";
            this.btnProjeBazindaSatinalmaRaporu.Click += new System.EventHandler(this.btnProjeBazindaSatinalmaRaporu_Click);
            // 
            // btnLogoMaliyetAnalizi
            // 
            this.btnLogoMaliyetAnalizi.Name = "btnLogoMaliyetAnalizi";
            this.btnLogoMaliyetAnalizi.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnLogoMaliyetAnalizi.Text = "Logo Maliyet Analizi";
            this.btnLogoMaliyetAnalizi.Click += new System.EventHandler(this.btnLogoMaliyetAnalizi_Click);
            // 
            // btnDevirFisi
            // 
            this.btnDevirFisi.Name = "btnDevirFisi";
            this.btnDevirFisi.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnDevirFisi.Text = "Devir Fisi";
            this.btnDevirFisi.Click += new System.EventHandler(this.btnDevirFisi_Click);
            // 
            // btnUretimFisi
            // 
            this.btnUretimFisi.Name = "btnUretimFisi";
            this.btnUretimFisi.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnUretimFisi.Text = "Uretim Fisi";
            this.btnUretimFisi.Click += new System.EventHandler(this.btnUretimFisi_Click);
            // 
            // btnSatinalmaIrsaliyesi
            // 
            this.btnSatinalmaIrsaliyesi.Name = "btnSatinalmaIrsaliyesi";
            this.btnSatinalmaIrsaliyesi.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnSatinalmaIrsaliyesi.Text = "Satinalma Irsaliyesi";
            this.btnSatinalmaIrsaliyesi.Click += new System.EventHandler(this.btnSatinalmaIrsaliyesi_Click);
            // 
            // btnSatinalmaFaturasi
            // 
            this.btnSatinalmaFaturasi.Name = "btnSatinalmaFaturasi";
            this.btnSatinalmaFaturasi.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnSatinalmaFaturasi.Text = "Satinalma Faturasi";
            this.btnSatinalmaFaturasi.Click += new System.EventHandler(this.btnSatinalmaFaturasi_Click);
            // 
            // btnSayimFazlasi
            // 
            this.btnSayimFazlasi.Name = "btnSayimFazlasi";
            this.btnSayimFazlasi.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnSayimFazlasi.Text = "Sayim Fazlasi";
            this.btnSayimFazlasi.Click += new System.EventHandler(this.btnSayimFazlasi_Click);
            // 
            // btnFireFisi
            // 
            this.btnFireFisi.Name = "btnFireFisi";
            this.btnFireFisi.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnFireFisi.Text = "Fire Fisi";
            this.btnFireFisi.Click += new System.EventHandler(this.btnFireFisi_Click);
            // 
            // btnSarfFisi
            // 
            this.btnSarfFisi.Name = "btnSarfFisi";
            this.btnSarfFisi.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnSarfFisi.Text = "Sarf Fisi";
            this.btnSarfFisi.Click += new System.EventHandler(this.btnSarfFisi_Click);
            // 
            // btnSatisIrsaliyesi
            // 
            this.btnSatisIrsaliyesi.Name = "btnSatisIrsaliyesi";
            this.btnSatisIrsaliyesi.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnSatisIrsaliyesi.Text = "Satis Irsaliyesi";
            this.btnSatisIrsaliyesi.Click += new System.EventHandler(this.btnSatisIrsaliyesi_Click);
            // 
            // btnSatisFaturasi
            // 
            this.btnSatisFaturasi.Name = "btnSatisFaturasi";
            this.btnSatisFaturasi.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnSatisFaturasi.Text = "Satis Faturasi";
            this.btnSatisFaturasi.Click += new System.EventHandler(this.btnSatisFaturasi_Click);
            // 
            // btnSayimEksigi
            // 
            this.btnSayimEksigi.Name = "btnSayimEksigi";
            this.btnSayimEksigi.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnSayimEksigi.Text = "Sayim Eksigi";
            this.btnSayimEksigi.Click += new System.EventHandler(this.btnSayimEksigi_Click);
            // 
            // btnDepoGirisFisi
            // 
            this.btnDepoGirisFisi.Name = "btnDepoGirisFisi";
            this.btnDepoGirisFisi.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnDepoGirisFisi.Text = "Depo Giris Fisi";
            this.btnDepoGirisFisi.Click += new System.EventHandler(this.btnDepoGirisFisi_Click);
            // 
            // btnDepoCikisFisi
            // 
            this.btnDepoCikisFisi.Name = "btnDepoCikisFisi";
            this.btnDepoCikisFisi.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnDepoCikisFisi.Text = "Depo Cikis Fisi";
            this.btnDepoCikisFisi.Click += new System.EventHandler(this.btnDepoCikisFisi_Click);
            // 
            // btnAdreslerArasiTransferFisi
            // 
            this.btnAdreslerArasiTransferFisi.Name = "btnAdreslerArasiTransferFisi";
            this.btnAdreslerArasiTransferFisi.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnAdreslerArasiTransferFisi.Text = "Adresler Arasi Transfer Fisi";
            // 
            // btnSatisIadeIrsaliyesi
            // 
            this.btnSatisIadeIrsaliyesi.Name = "btnSatisIadeIrsaliyesi";
            this.btnSatisIadeIrsaliyesi.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnSatisIadeIrsaliyesi.Text = "Satis Iade Irsaliyesi";
            this.btnSatisIadeIrsaliyesi.Click += new System.EventHandler(this.btnSatisIadeIrsaliyesi_Click);
            // 
            // btnSatinalmaIadesi
            // 
            this.btnSatinalmaIadesi.Name = "btnSatinalmaIadesi";
            this.btnSatinalmaIadesi.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnSatinalmaIadesi.Text = "Satinalma Iadesi";
            this.btnSatinalmaIadesi.Click += new System.EventHandler(this.btnSatinalmaIadesi_Click);
            // 
            // btnFasonYonetimi
            // 
            this.btnFasonYonetimi.Name = "btnFasonYonetimi";
            this.btnFasonYonetimi.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnFasonYonetimi.Text = "Fason Yonetimi";
            this.btnFasonYonetimi.Click += new System.EventHandler(this.btnFasonYonetimi_Click);
            // 
            // btnFasonGiris
            // 
            this.btnFasonGiris.Name = "btnFasonGiris";
            this.btnFasonGiris.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnFasonGiris.Text = "Fason Giris";
            this.btnFasonGiris.Click += new System.EventHandler(this.btnFasonGiris_Click);
            // 
            // btnFasonCikis
            // 
            this.btnFasonCikis.Name = "btnFasonCikis";
            this.btnFasonCikis.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnFasonCikis.Text = "Fason Cikis";
            this.btnFasonCikis.Click += new System.EventHandler(this.btnFasonCikis_Click);
            // 
            // btnFasonGirisIade
            // 
            this.btnFasonGirisIade.Name = "btnFasonGirisIade";
            this.btnFasonGirisIade.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnFasonGirisIade.Text = "Fason Giris Iade";
            this.btnFasonGirisIade.Click += new System.EventHandler(this.btnFasonGirisIade_Click);
            // 
            // btnFasonCikisIade
            // 
            this.btnFasonCikisIade.Name = "btnFasonCikisIade";
            this.btnFasonCikisIade.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnFasonCikisIade.Text = "Fason Cikis Iade";
            this.btnFasonCikisIade.Click += new System.EventHandler(this.btnFasonCikisIade_Click);
            // 
            // btnFasonMiktarRaporu
            // 
            this.btnFasonMiktarRaporu.Name = "btnFasonMiktarRaporu";
            this.btnFasonMiktarRaporu.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnFasonMiktarRaporu.Text = "Fason Miktar Raporu";
            this.btnFasonMiktarRaporu.Click += new System.EventHandler(this.btnFasonMiktarRaporu_Click);
            // 
            // btnKonsinyeCikisi
            // 
            this.btnKonsinyeCikisi.Name = "btnKonsinyeCikisi";
            this.btnKonsinyeCikisi.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnKonsinyeCikisi.Text = "Konsinye Cikisi";
            this.btnKonsinyeCikisi.Click += new System.EventHandler(this.btnKonsinyeCikisi_Click);
            // 
            // btnKonsinyeIadesi
            // 
            this.btnKonsinyeIadesi.Name = "btnKonsinyeIadesi";
            this.btnKonsinyeIadesi.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnKonsinyeIadesi.Text = "Konsinye Iadesi";
            this.btnKonsinyeIadesi.Click += new System.EventHandler(this.btnKonsinyeIadesi_Click);
            // 
            // btnKonsinyeFaturasi
            // 
            this.btnKonsinyeFaturasi.Name = "btnKonsinyeFaturasi";
            this.btnKonsinyeFaturasi.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnKonsinyeFaturasi.Text = "Konsinye Faturasi";
            this.btnKonsinyeFaturasi.Click += new System.EventHandler(this.btnKonsinyeFaturasi_Click);
            // 
            // btnVirmanFisleri
            // 
            this.btnVirmanFisleri.Name = "btnVirmanFisleri";
            this.btnVirmanFisleri.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnVirmanFisleri.Text = "Virman Fisleri";
            this.btnVirmanFisleri.Click += new System.EventHandler(this.btnVirmanFisleri_Click);
            // 
            // btnCariLotVirmani
            // 
            this.btnCariLotVirmani.Name = "btnCariLotVirmani";
            this.btnCariLotVirmani.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnCariLotVirmani.Text = "Cari Lot Virmani";
            this.btnCariLotVirmani.Click += new System.EventHandler(this.btnCariLotVirmani_Click);
            // 
            // btnRezerv
            // 
            this.btnRezerv.Name = "btnRezerv";
            this.btnRezerv.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnRezerv.Text = "Rezerv";
            this.btnRezerv.Click += new System.EventHandler(this.btnRezerv_Click);
            // 
            // btnDepoSayim
            // 
            this.btnDepoSayim.Name = "btnDepoSayim";
            this.btnDepoSayim.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnDepoSayim.Text = "Depo Sayim";
            this.btnDepoSayim.Click += new System.EventHandler(this.btnDepoSayim_Click);
            // 
            // btnSapDepoSayim
            // 
            this.btnSapDepoSayim.Name = "btnSapDepoSayim";
            this.btnSapDepoSayim.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnSapDepoSayim.Text = "Sap Depo Sayim";
            this.btnSapDepoSayim.Click += new System.EventHandler(this.btnSapDepoSayim_Click);
            // 
            // btnSayimAnaKayit
            // 
            this.btnSayimAnaKayit.Name = "btnSayimAnaKayit";
            this.btnSayimAnaKayit.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnSayimAnaKayit.Text = "Sayim Ana Kayit";
            // 
            // btnSayimHareketleri
            // 
            this.btnSayimHareketleri.Name = "btnSayimHareketleri";
            this.btnSayimHareketleri.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnSayimHareketleri.Text = "Sayim Hareketleri";
            // 
            // frmAmbarTransferi
            // 
            this.frmAmbarTransferi.Name = "frmAmbarTransferi";
            this.frmAmbarTransferi.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.frmAmbarTransferi.Text = "Ambar Transferi";
            this.frmAmbarTransferi.Click += new System.EventHandler(this.frmAmbarTransferi_Click);
            // 
            // btnAmbarIadesi
            // 
            this.btnAmbarIadesi.Name = "btnAmbarIadesi";
            this.btnAmbarIadesi.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnAmbarIadesi.Text = "Ambar Iadesi";
            this.btnAmbarIadesi.Click += new System.EventHandler(this.btnAmbarIadesi_Click);
            // 
            // btnKayipZayiListesi
            // 
            this.btnKayipZayiListesi.Name = "btnKayipZayiListesi";
            this.btnKayipZayiListesi.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnKayipZayiListesi.Text = "Kayip Zayi Listesi";
            this.btnKayipZayiListesi.Click += new System.EventHandler(this.btnKayipZayiListesi_Click);
            // 
            // btnHizliTransfer
            // 
            this.btnHizliTransfer.Name = "btnHizliTransfer";
            this.btnHizliTransfer.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnHizliTransfer.Text = "Hizli Transfer";
            this.btnHizliTransfer.Click += new System.EventHandler(this.btnHizliTransfer_Click);
            // 
            // btnAmbarlararasiTalepYonetimi
            // 
            this.btnAmbarlararasiTalepYonetimi.Name = "btnAmbarlararasiTalepYonetimi";
            this.btnAmbarlararasiTalepYonetimi.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnAmbarlararasiTalepYonetimi.Text = "Ambarlararasi Talep Yonetimi";
            this.btnAmbarlararasiTalepYonetimi.Click += new System.EventHandler(this.btnAmbarlararasiTalepYonetimi_Click);
            // 
            // btnAmbarlararasiIadeTalepYonetimi
            // 
            this.btnAmbarlararasiIadeTalepYonetimi.Name = "btnAmbarlararasiIadeTalepYonetimi";
            this.btnAmbarlararasiIadeTalepYonetimi.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnAmbarlararasiIadeTalepYonetimi.Text = "Ambarlararasi Iade Talep Yonetimi";
            this.btnAmbarlararasiIadeTalepYonetimi.Click += new System.EventHandler(this.btnAmbarlararasiIadeTalepYonetimi_Click);
            // 
            // btnTalepIslemleri
            // 
            this.btnTalepIslemleri.Name = "btnTalepIslemleri";
            this.btnTalepIslemleri.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnTalepIslemleri.Text = "Talep Islemleri";
            this.btnTalepIslemleri.Click += new System.EventHandler(this.btnTalepIslemleri_Click);
            // 
            // btnAmbarTalepSevkiyatRpou
            // 
            this.btnAmbarTalepSevkiyatRpou.Name = "btnAmbarTalepSevkiyatRpou";
            this.btnAmbarTalepSevkiyatRpou.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnAmbarTalepSevkiyatRpou.Text = "Ambar Talep Sevkiyat Rpou";
            this.btnAmbarTalepSevkiyatRpou.Click += new System.EventHandler(this.btnAmbarTalepSevkiyatRpou_Click);
            // 
            // btnCariYonetimi
            // 
            this.btnCariYonetimi.Name = "btnCariYonetimi";
            this.btnCariYonetimi.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnCariYonetimi.Text = "Cari Yonetimi";
            this.btnCariYonetimi.Click += new System.EventHandler(this.btnCariYonetimi_Click);
            // 
            // btnCariHareketler
            // 
            this.btnCariHareketler.Name = "btnCariHareketler";
            this.btnCariHareketler.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnCariHareketler.Text = "Cari Hareketler";
            // 
            // accordionControlElement2
            // 
            this.accordionControlElement2.Name = "accordionControlElement2";
            this.accordionControlElement2.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.accordionControlElement2.Text = "Cari Ödemeleri";
            this.accordionControlElement2.Click += new System.EventHandler(this.accordionControlElement2_Click);
            // 
            // btnCariHesapEkstresi
            // 
            this.btnCariHesapEkstresi.Name = "btnCariHesapEkstresi";
            this.btnCariHesapEkstresi.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnCariHesapEkstresi.Text = "Cari Hesap Ekstresi";
            this.btnCariHesapEkstresi.Click += new System.EventHandler(this.btnCariHesapEkstresi_Click);
            // 
            // btnCariHesapBADurumRaporu
            // 
            this.btnCariHesapBADurumRaporu.Name = "btnCariHesapBADurumRaporu";
            this.btnCariHesapBADurumRaporu.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnCariHesapBADurumRaporu.Text = "Cari Hesap BADurum Raporu";
            this.btnCariHesapBADurumRaporu.Click += new System.EventHandler(this.btnCariHesapBADurumRaporu_Click);
            // 
            // btnSatinalmaSiparisi
            // 
            this.btnSatinalmaSiparisi.Name = "btnSatinalmaSiparisi";
            this.btnSatinalmaSiparisi.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnSatinalmaSiparisi.Text = "Satinalma Siparisi";
            this.btnSatinalmaSiparisi.Click += new System.EventHandler(this.btnSatinalmaSiparisi_Click);
            // 
            // btnSatisSiparisi
            // 
            this.btnSatisSiparisi.Name = "btnSatisSiparisi";
            this.btnSatisSiparisi.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnSatisSiparisi.Text = "Satis Siparisi";
            this.btnSatisSiparisi.Click += new System.EventHandler(this.btnSatisSiparisi_Click);
            // 
            // btnSiparistakibi
            // 
            this.btnSiparistakibi.Name = "btnSiparistakibi";
            this.btnSiparistakibi.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnSiparistakibi.Text = "Siparistakibi";
            this.btnSiparistakibi.Click += new System.EventHandler(this.btnSiparistakibi_Click);
            // 
            // btnSevkEdilmemisSatisSiparisleri
            // 
            this.btnSevkEdilmemisSatisSiparisleri.Name = "btnSevkEdilmemisSatisSiparisleri";
            this.btnSevkEdilmemisSatisSiparisleri.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnSevkEdilmemisSatisSiparisleri.Text = "Sevk Edilmemis Satis Siparisleri";
            this.btnSevkEdilmemisSatisSiparisleri.Click += new System.EventHandler(this.btnSevkEdilmemisSatisSiparisleri_Click);
            // 
            // btnKismiSevkEdilmisSatisSiparisleri
            // 
            this.btnKismiSevkEdilmisSatisSiparisleri.Name = "btnKismiSevkEdilmisSatisSiparisleri";
            this.btnKismiSevkEdilmisSatisSiparisleri.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnKismiSevkEdilmisSatisSiparisleri.Text = "Kismi Sevk Edilmis Satis Siparisleri";
            this.btnKismiSevkEdilmisSatisSiparisleri.Click += new System.EventHandler(this.btnKismiSevkEdilmisSatisSiparisleri_Click);
            // 
            // btnAcikSiparisSatir
            // 
            this.btnAcikSiparisSatir.Name = "btnAcikSiparisSatir";
            this.btnAcikSiparisSatir.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnAcikSiparisSatir.Text = "Acik Siparis Satir";
            this.btnAcikSiparisSatir.Click += new System.EventHandler(this.btnAcikSiparisSatir_Click);
            // 
            // btnTedarikciTeslimRaporu
            // 
            this.btnTedarikciTeslimRaporu.Name = "btnTedarikciTeslimRaporu";
            this.btnTedarikciTeslimRaporu.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnTedarikciTeslimRaporu.Text = "Tedarikci Teslim Raporu";
            this.btnTedarikciTeslimRaporu.Click += new System.EventHandler(this.btnTedarikciTeslimRaporu_Click);
            // 
            // btnSevkiyatFisleri
            // 
            this.btnSevkiyatFisleri.Name = "btnSevkiyatFisleri";
            this.btnSevkiyatFisleri.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnSevkiyatFisleri.Text = "Sevkiyat İşlemleri";
            this.btnSevkiyatFisleri.Click += new System.EventHandler(this.btnSevkiyatIslemleri_Click);
            // 
            // btnAcikSipariserRaporu
            // 
            this.btnAcikSipariserRaporu.Name = "btnAcikSipariserRaporu";
            this.btnAcikSipariserRaporu.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnAcikSipariserRaporu.Text = "Acik Sipariser Raporu";
            this.btnAcikSipariserRaporu.Click += new System.EventHandler(this.btnAcikSipariserRaporu_Click);
            // 
            // btnSevkiyataHazirSiparislerDetayli
            // 
            this.btnSevkiyataHazirSiparislerDetayli.Name = "btnSevkiyataHazirSiparislerDetayli";
            this.btnSevkiyataHazirSiparislerDetayli.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnSevkiyataHazirSiparislerDetayli.Text = "Sevkiyata Hazir Siparisler Detayli";
            this.btnSevkiyataHazirSiparislerDetayli.Click += new System.EventHandler(this.btnSevkiyataHazirSiparislerDetayli_Click);
            // 
            // btnSevkiyatPlanlamaDurumRaporu
            // 
            this.btnSevkiyatPlanlamaDurumRaporu.Name = "btnSevkiyatPlanlamaDurumRaporu";
            this.btnSevkiyatPlanlamaDurumRaporu.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnSevkiyatPlanlamaDurumRaporu.Text = "Sevkiyat Planlama Durum Raporu";
            this.btnSevkiyatPlanlamaDurumRaporu.Click += new System.EventHandler(this.btnSevkiyatPlanlamaDurumRaporu_Click);
            // 
            // btnPaketlemeyeBasla
            // 
            this.btnPaketlemeyeBasla.Name = "btnPaketlemeyeBasla";
            this.btnPaketlemeyeBasla.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnPaketlemeyeBasla.Text = "Paketlemeye Basla";
            this.btnPaketlemeyeBasla.Click += new System.EventHandler(this.btnPaketlemeyeBasla_Click);
            // 
            // btnIsIstasyonlari
            // 
            this.btnIsIstasyonlari.Name = "btnIsIstasyonlari";
            this.btnIsIstasyonlari.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnIsIstasyonlari.Text = "Is Istasyonlari";
            this.btnIsIstasyonlari.Click += new System.EventHandler(this.btnIsIstasyonlari_Click);
            // 
            // btnIsIstasyonGrupları
            // 
            this.btnIsIstasyonGrupları.Name = "btnIsIstasyonGrupları";
            this.btnIsIstasyonGrupları.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnIsIstasyonGrupları.Text = "Is Istasyon Grupları";
            this.btnIsIstasyonGrupları.Click += new System.EventHandler(this.btnIsIstasyonGrupları_Click);
            // 
            // btnIstasyonPersonelleri
            // 
            this.btnIstasyonPersonelleri.Name = "btnIstasyonPersonelleri";
            this.btnIstasyonPersonelleri.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnIstasyonPersonelleri.Text = "Istasyon Personelleri";
            this.btnIstasyonPersonelleri.Click += new System.EventHandler(this.btnIstasyonPersonelleri_Click);
            // 
            // btnDurusKodlari
            // 
            this.btnDurusKodlari.Name = "btnDurusKodlari";
            this.btnDurusKodlari.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnDurusKodlari.Text = "Durus Kodlari";
            this.btnDurusKodlari.Click += new System.EventHandler(this.btnDurusKodlari_Click);
            // 
            // btnHurdaKodlari
            // 
            this.btnHurdaKodlari.Name = "btnHurdaKodlari";
            this.btnHurdaKodlari.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnHurdaKodlari.Text = "Hurda Kodlari";
            this.btnHurdaKodlari.Click += new System.EventHandler(this.btnHurdaKodlari_Click);
            // 
            // btnVardiyaKodlari
            // 
            this.btnVardiyaKodlari.Name = "btnVardiyaKodlari";
            this.btnVardiyaKodlari.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnVardiyaKodlari.Text = "Vardiya Kodlari";
            this.btnVardiyaKodlari.Click += new System.EventHandler(this.btnVardiyaKodlari_Click);
            // 
            // accordionControlElement1
            // 
            this.accordionControlElement1.Name = "accordionControlElement1";
            this.accordionControlElement1.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.accordionControlElement1.Text = "İstasyon Parametreleri";
            this.accordionControlElement1.Click += new System.EventHandler(this.btnIstasyonParametreler_Click);
            // 
            // btnReceteler
            // 
            this.btnReceteler.Name = "btnReceteler";
            this.btnReceteler.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnReceteler.Text = "Receteler";
            this.btnReceteler.Click += new System.EventHandler(this.btnReceteler_Click);
            // 
            // btnUretimEmirleri
            // 
            this.btnUretimEmirleri.Name = "btnUretimEmirleri";
            this.btnUretimEmirleri.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnUretimEmirleri.Text = "Uretim Emirleri";
            this.btnUretimEmirleri.Click += new System.EventHandler(this.btnUretimEmirleri_Click);
            // 
            // btnIsPlanlamasi
            // 
            this.btnIsPlanlamasi.Name = "btnIsPlanlamasi";
            this.btnIsPlanlamasi.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnIsPlanlamasi.Text = "Is Planlamasi";
            this.btnIsPlanlamasi.Click += new System.EventHandler(this.btnIsPlanlamasi_Click);
            // 
            // btnCariBazliUretimRaporu
            // 
            this.btnCariBazliUretimRaporu.Name = "btnCariBazliUretimRaporu";
            this.btnCariBazliUretimRaporu.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnCariBazliUretimRaporu.Text = "Cari Bazli Uretim Raporu";
            this.btnCariBazliUretimRaporu.Click += new System.EventHandler(this.btnCariBazliUretimRaporu_Click);
            // 
            // btnIsIstasyonuKapasiteRaporu
            // 
            this.btnIsIstasyonuKapasiteRaporu.Name = "btnIsIstasyonuKapasiteRaporu";
            this.btnIsIstasyonuKapasiteRaporu.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnIsIstasyonuKapasiteRaporu.Text = "Is Istasyonu Kapasite Raporu";
            this.btnIsIstasyonuKapasiteRaporu.Click += new System.EventHandler(this.btnIsIstasyonuKapasiteRaporu_Click);
            // 
            // btnIsPlaniDurumRaporu
            // 
            this.btnIsPlaniDurumRaporu.Name = "btnIsPlaniDurumRaporu";
            this.btnIsPlaniDurumRaporu.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnIsPlaniDurumRaporu.Text = "Is Plani Durum Raporu";
            this.btnIsPlaniDurumRaporu.Click += new System.EventHandler(this.btnIsPlaniDurumRaporu_Click);
            // 
            // btnKasaYonetimi
            // 
            this.btnKasaYonetimi.Name = "btnKasaYonetimi";
            this.btnKasaYonetimi.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnKasaYonetimi.Text = "Kasa Yonetimi";
            this.btnKasaYonetimi.Click += new System.EventHandler(this.btnKasaYonetimi_Click);
            // 
            // btnBankaHesapYonetimi
            // 
            this.btnBankaHesapYonetimi.Name = "btnBankaHesapYonetimi";
            this.btnBankaHesapYonetimi.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnBankaHesapYonetimi.Text = "Banka Hesap Yonetimi";
            this.btnBankaHesapYonetimi.Click += new System.EventHandler(this.btnBankaHesapYonetimi_Click);
            // 
            // btnSatirMasrafYonetimi
            // 
            this.btnSatirMasrafYonetimi.Name = "btnSatirMasrafYonetimi";
            this.btnSatirMasrafYonetimi.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnSatirMasrafYonetimi.Text = "Satir Masraf Yonetimi";
            this.btnSatirMasrafYonetimi.Click += new System.EventHandler(this.btnSatirMasrafYonetimi_Click);
            // 
            // btnSatirHizmetYonetimi
            // 
            this.btnSatirHizmetYonetimi.Name = "btnSatirHizmetYonetimi";
            this.btnSatirHizmetYonetimi.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnSatirHizmetYonetimi.Text = "Satir Hizmet Yonetimi";
            this.btnSatirHizmetYonetimi.Click += new System.EventHandler(this.btnSatirHizmetYonetimi_Click);
            // 
            // btnBankaTransferIslemleri
            // 
            this.btnBankaTransferIslemleri.Name = "btnBankaTransferIslemleri";
            this.btnBankaTransferIslemleri.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnBankaTransferIslemleri.Text = "Banka Transfer Islemleri";
            this.btnBankaTransferIslemleri.Click += new System.EventHandler(this.btnBankaTransferIslemleri_Click);
            // 
            // btnIsletmeYonetimi
            // 
            this.btnIsletmeYonetimi.Name = "btnIsletmeYonetimi";
            this.btnIsletmeYonetimi.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnIsletmeYonetimi.Text = "Isletme Yonetimi";
            this.btnIsletmeYonetimi.Click += new System.EventHandler(this.btnIsletmeYonetimi_Click);
            // 
            // btnIsletmeParametreleri
            // 
            this.btnIsletmeParametreleri.Name = "btnIsletmeParametreleri";
            this.btnIsletmeParametreleri.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnIsletmeParametreleri.Text = "Isletme Parametreleri";
            this.btnIsletmeParametreleri.Click += new System.EventHandler(this.btnIsletmeParametreleri_Click);
            // 
            // btnTerminalYonetimi
            // 
            this.btnTerminalYonetimi.Name = "btnTerminalYonetimi";
            this.btnTerminalYonetimi.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnTerminalYonetimi.Text = "Terminal Yonetimi";
            this.btnTerminalYonetimi.Click += new System.EventHandler(this.btnTerminalYonetimi_Click);
            // 
            // btnPersonelYonetimi
            // 
            this.btnPersonelYonetimi.Name = "btnPersonelYonetimi";
            this.btnPersonelYonetimi.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnPersonelYonetimi.Text = "Personel Yonetimi";
            this.btnPersonelYonetimi.Click += new System.EventHandler(this.btnPersonelYonetimi_Click);
            // 
            // btnAlanMasaYonetimi
            // 
            this.btnAlanMasaYonetimi.Name = "btnAlanMasaYonetimi";
            this.btnAlanMasaYonetimi.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnAlanMasaYonetimi.Text = "Alan Masa Yonetimi";
            this.btnAlanMasaYonetimi.Click += new System.EventHandler(this.btnAlanMasaYonetimi_Click);
            // 
            // btnIsletmeUrunleri
            // 
            this.btnIsletmeUrunleri.Name = "btnIsletmeUrunleri";
            this.btnIsletmeUrunleri.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnIsletmeUrunleri.Text = "Isletme Urunleri";
            this.btnIsletmeUrunleri.Click += new System.EventHandler(this.btnIsletmeUrunleri_Click);
            // 
            // btnIptalSebepleri
            // 
            this.btnIptalSebepleri.Name = "btnIptalSebepleri";
            this.btnIptalSebepleri.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnIptalSebepleri.Text = "Iptal Sebepleri";
            this.btnIptalSebepleri.Click += new System.EventHandler(this.btnIptalSebepleri_Click);
            // 
            // btnIndirimTipi
            // 
            this.btnIndirimTipi.Name = "btnIndirimTipi";
            this.btnIndirimTipi.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnIndirimTipi.Text = "Indirim Tipi";
            this.btnIndirimTipi.Click += new System.EventHandler(this.btnIndirimTipi_Click);
            // 
            // btnGiftKartIslemleri
            // 
            this.btnGiftKartIslemleri.Name = "btnGiftKartIslemleri";
            this.btnGiftKartIslemleri.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnGiftKartIslemleri.Text = "Gift Kart Islemleri";
            this.btnGiftKartIslemleri.Click += new System.EventHandler(this.btnGiftKartIslemleri_Click);
            // 
            // btnSadakatKartIslemleri
            // 
            this.btnSadakatKartIslemleri.Name = "btnSadakatKartIslemleri";
            this.btnSadakatKartIslemleri.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnSadakatKartIslemleri.Text = "Sadakat Kart Islemleri";
            this.btnSadakatKartIslemleri.Click += new System.EventHandler(this.btnLoyalityCardIslemleri_Click);
            // 
            // btnOdemeTipleri
            // 
            this.btnOdemeTipleri.Name = "btnOdemeTipleri";
            this.btnOdemeTipleri.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnOdemeTipleri.Text = "Odeme Tipleri";
            this.btnOdemeTipleri.Click += new System.EventHandler(this.btnOdemeTipleri_Click);
            // 
            // btnIsletmeHaberler
            // 
            this.btnIsletmeHaberler.Name = "btnIsletmeHaberler";
            this.btnIsletmeHaberler.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnIsletmeHaberler.Text = "Isletme Haberler";
            this.btnIsletmeHaberler.Click += new System.EventHandler(this.btnIsletmeHaberler_Click);
            // 
            // btnRezervasyonYonetimi
            // 
            this.btnRezervasyonYonetimi.Name = "btnRezervasyonYonetimi";
            this.btnRezervasyonYonetimi.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnRezervasyonYonetimi.Text = "Rezervasyon Yonetimi";
            this.btnRezervasyonYonetimi.Click += new System.EventHandler(this.btnRezervasyonYonetimi_Click);
            // 
            // btnKasaAvansIslemleri
            // 
            this.btnKasaAvansIslemleri.Name = "btnKasaAvansIslemleri";
            this.btnKasaAvansIslemleri.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnKasaAvansIslemleri.Text = "Kasa Avans Islemleri";
            this.btnKasaAvansIslemleri.Click += new System.EventHandler(this.btnKasaAvansIslemleri_Click);
            // 
            // btnSatisFisleri
            // 
            this.btnSatisFisleri.Name = "btnSatisFisleri";
            this.btnSatisFisleri.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnSatisFisleri.Text = "Satis Fisleri";
            this.btnSatisFisleri.Click += new System.EventHandler(this.btnSatisFisleri_Click);
            // 
            // btnFireIslemleri
            // 
            this.btnFireIslemleri.Name = "btnFireIslemleri";
            this.btnFireIslemleri.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnFireIslemleri.Text = "Fire Islemleri";
            this.btnFireIslemleri.Click += new System.EventHandler(this.btnFireIslemleri_Click);
            // 
            // btnKasaIslemleri
            // 
            this.btnKasaIslemleri.Name = "btnKasaIslemleri";
            this.btnKasaIslemleri.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnKasaIslemleri.Text = "Kasa Islemleri";
            this.btnKasaIslemleri.Click += new System.EventHandler(this.btnKasaIslemleri_Click);
            // 
            // btnOdemesizKayitlar
            // 
            this.btnOdemesizKayitlar.Name = "btnOdemesizKayitlar";
            this.btnOdemesizKayitlar.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnOdemesizKayitlar.Text = "Odemesiz Kayitlar";
            this.btnOdemesizKayitlar.Click += new System.EventHandler(this.btnOdemesizKayitlar_Click);
            // 
            // btnIsletmeDepoGirisFisi
            // 
            this.btnIsletmeDepoGirisFisi.Name = "btnIsletmeDepoGirisFisi";
            this.btnIsletmeDepoGirisFisi.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnIsletmeDepoGirisFisi.Text = "Isletme Depo Giris Fisi";
            this.btnIsletmeDepoGirisFisi.Click += new System.EventHandler(this.btnIsletmeDepoGirisFisi_Click);
            // 
            // btnIsletmeDepoCikisFisi
            // 
            this.btnIsletmeDepoCikisFisi.Name = "btnIsletmeDepoCikisFisi";
            this.btnIsletmeDepoCikisFisi.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnIsletmeDepoCikisFisi.Text = "Isletme Depo Cikis Fisi";
            this.btnIsletmeDepoCikisFisi.Click += new System.EventHandler(this.btnIsletmeDepoCikisFisi_Click);
            // 
            // btnKasaRaporu
            // 
            this.btnKasaRaporu.Name = "btnKasaRaporu";
            this.btnKasaRaporu.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnKasaRaporu.Text = "Kasa Raporu";
            this.btnKasaRaporu.Click += new System.EventHandler(this.btnKasaRaporu_Click);
            // 
            // btnMasaPerformansRaporu
            // 
            this.btnMasaPerformansRaporu.Name = "btnMasaPerformansRaporu";
            this.btnMasaPerformansRaporu.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnMasaPerformansRaporu.Text = "Masa Performans Raporu";
            this.btnMasaPerformansRaporu.Click += new System.EventHandler(this.btnMasaPerformansRaporu_Click);
            // 
            // btnEnCokSatanUrunler
            // 
            this.btnEnCokSatanUrunler.Name = "btnEnCokSatanUrunler";
            this.btnEnCokSatanUrunler.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnEnCokSatanUrunler.Text = "En Cok Satan Urunler";
            this.btnEnCokSatanUrunler.Click += new System.EventHandler(this.btnEnCokSatanUrunler_Click);
            // 
            // btnEnAzSatanUrunler
            // 
            this.btnEnAzSatanUrunler.Name = "btnEnAzSatanUrunler";
            this.btnEnAzSatanUrunler.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnEnAzSatanUrunler.Text = "En Az Satan Urunler";
            this.btnEnAzSatanUrunler.Click += new System.EventHandler(this.btnEnAzSatanUrunler_Click);
            // 
            // btnKategorikSatisRaporu
            // 
            this.btnKategorikSatisRaporu.Name = "btnKategorikSatisRaporu";
            this.btnKategorikSatisRaporu.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnKategorikSatisRaporu.Text = "Kategorik Satis Raporu";
            this.btnKategorikSatisRaporu.Click += new System.EventHandler(this.btnKategorikSatisRaporu_Click);
            // 
            // btnPersonelSatisPerformans
            // 
            this.btnPersonelSatisPerformans.Name = "btnPersonelSatisPerformans";
            this.btnPersonelSatisPerformans.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnPersonelSatisPerformans.Text = "Personel Satis Performans";
            this.btnPersonelSatisPerformans.Click += new System.EventHandler(this.btnPersonelSatisPerformans_Click);
            // 
            // btnEnYuksekSatisRaporu
            // 
            this.btnEnYuksekSatisRaporu.Name = "btnEnYuksekSatisRaporu";
            this.btnEnYuksekSatisRaporu.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnEnYuksekSatisRaporu.Text = "En Yuksek Satis Raporu";
            this.btnEnYuksekSatisRaporu.Click += new System.EventHandler(this.btnEnYuksekSatisRaporu_Click);
            // 
            // btnAdisyonRaporu
            // 
            this.btnAdisyonRaporu.Name = "btnAdisyonRaporu";
            this.btnAdisyonRaporu.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnAdisyonRaporu.Text = "Adisyon Raporu";
            this.btnAdisyonRaporu.Click += new System.EventHandler(this.btnAdisyonRaporu_Click);
            // 
            // btnPersonelRaporlari
            // 
            this.btnPersonelRaporlari.Name = "btnPersonelRaporlari";
            this.btnPersonelRaporlari.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnPersonelRaporlari.Text = "Personel Raporlari";
            this.btnPersonelRaporlari.Click += new System.EventHandler(this.btnPersonelRaporlari_Click);
            // 
            // btnSilinensatirlarRapor
            // 
            this.btnSilinensatirlarRapor.Name = "btnSilinensatirlarRapor";
            this.btnSilinensatirlarRapor.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnSilinensatirlarRapor.Text = "Silinensatirlar Rapor";
            this.btnSilinensatirlarRapor.Click += new System.EventHandler(this.btnSilinensatirlarRapor_Click);
            // 
            // btnSilinenSipSatir
            // 
            this.btnSilinenSipSatir.Name = "btnSilinenSipSatir";
            this.btnSilinenSipSatir.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnSilinenSipSatir.Text = "Silinen Sip Satir";
            this.btnSilinenSipSatir.Click += new System.EventHandler(this.btnSilinenSipSatir_Click);
            // 
            // btnFisbazindaIkramlar
            // 
            this.btnFisbazindaIkramlar.Name = "btnFisbazindaIkramlar";
            this.btnFisbazindaIkramlar.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnFisbazindaIkramlar.Text = "Fisbazinda Ikramlar";
            this.btnFisbazindaIkramlar.Click += new System.EventHandler(this.btnFisbazindaIkramlar_Click);
            // 
            // btnUrunBazindaIkramlar
            // 
            this.btnUrunBazindaIkramlar.Name = "btnUrunBazindaIkramlar";
            this.btnUrunBazindaIkramlar.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnUrunBazindaIkramlar.Text = "Urun Bazinda Ikramlar";
            this.btnUrunBazindaIkramlar.Click += new System.EventHandler(this.btnUrunBazindaIkramlar_Click);
            // 
            // btnUrunBazliEskiFiyatlar
            // 
            this.btnUrunBazliEskiFiyatlar.Name = "btnUrunBazliEskiFiyatlar";
            this.btnUrunBazliEskiFiyatlar.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnUrunBazliEskiFiyatlar.Text = "Urun Bazli Eski Fiyatlar";
            this.btnUrunBazliEskiFiyatlar.Click += new System.EventHandler(this.btnUrunBazliEskiFiyatlar_Click);
            // 
            // btnPersonelKasasi
            // 
            this.btnPersonelKasasi.Name = "btnPersonelKasasi";
            this.btnPersonelKasasi.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.btnPersonelKasasi.Text = "Personel Kasasi";
            this.btnPersonelKasasi.Click += new System.EventHandler(this.btnPersonelKasasi_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pcLogo);
            this.panel1.Controls.Add(this.pictureYerli);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.cmbTheme);
            this.panel1.Controls.Add(this.lblCalistigiAmbar);
            this.panel1.Controls.Add(this.cmbCalistigiAmbar);
            this.panel1.Controls.Add(this.btnOturumuKapat);
            this.panel1.Controls.Add(this.btnSistemiKapat);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(300, 200);
            // 
            // pcLogo
            // 
            this.pcLogo.Location = new System.Drawing.Point(5, 5);
            this.pcLogo.Name = "pcLogo";
            this.pcLogo.Size = new System.Drawing.Size(200, 60);
            this.pcLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // pictureYerli
            // 
            this.pictureYerli.Location = new System.Drawing.Point(215, 5);
            this.pictureYerli.Name = "pictureYerli";
            this.pictureYerli.Size = new System.Drawing.Size(80, 60);
            this.pictureYerli.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 75);
            this.label1.Name = "label1";
            this.label1.Text = "TEMA";
            // 
            // cmbTheme
            // 
            this.cmbTheme.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTheme.Location = new System.Drawing.Point(110, 72);
            this.cmbTheme.Name = "cmbTheme";
            this.cmbTheme.Size = new System.Drawing.Size(185, 21);
            this.cmbTheme.SelectedIndexChanged += new System.EventHandler(this.cmbTheme_SelectedIndexChanged);
            // 
            // lblCalistigiAmbar
            // 
            this.lblCalistigiAmbar.AutoSize = true;
            this.lblCalistigiAmbar.Location = new System.Drawing.Point(5, 104);
            this.lblCalistigiAmbar.Name = "lblCalistigiAmbar";
            this.lblCalistigiAmbar.Text = "ÇALIŞTIĞI AMBAR";
            // 
            // cmbCalistigiAmbar
            // 
            this.cmbCalistigiAmbar.DisplayMember = "Duzgun2";
            this.cmbCalistigiAmbar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCalistigiAmbar.Location = new System.Drawing.Point(110, 101);
            this.cmbCalistigiAmbar.Name = "cmbCalistigiAmbar";
            this.cmbCalistigiAmbar.Size = new System.Drawing.Size(185, 21);
            this.cmbCalistigiAmbar.ValueMember = "DEPO_ID";
            // 
            // btnOturumuKapat
            // 
            this.btnOturumuKapat.Location = new System.Drawing.Point(5, 135);
            this.btnOturumuKapat.Name = "btnOturumuKapat";
            this.btnOturumuKapat.Size = new System.Drawing.Size(140, 55);
            this.btnOturumuKapat.Text = "OTURUMU KAPAT";
            this.btnOturumuKapat.Click += new System.EventHandler(this.btnOturumuKapat_Click_1);
            // 
            // btnSistemiKapat
            // 
            this.btnSistemiKapat.Location = new System.Drawing.Point(155, 135);
            this.btnSistemiKapat.Name = "btnSistemiKapat";
            this.btnSistemiKapat.Size = new System.Drawing.Size(140, 55);
            this.btnSistemiKapat.Text = "SİSTEMİ KAPAT";
            this.btnSistemiKapat.Click += new System.EventHandler(this.btnSistemiKapat_Click_1);
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Panel1.Controls.Add(this.splAnaEkranRaporlari);
            this.splitContainerControl2.Panel2.Controls.Add(this.grpAcikEkranlar);
            this.splitContainerControl2.Size = new System.Drawing.Size(975, 752);
            // 
            // grpAcikEkranlar
            // 
            this.grpAcikEkranlar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpAcikEkranlar.Name = "grpAcikEkranlar";
            this.grpAcikEkranlar.Text = "AÇIK EKRANLAR";
            // 
            // splAnaEkranRaporlari
            // 
            this.splAnaEkranRaporlari.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splAnaEkranRaporlari.Name = "splAnaEkranRaporlari";
            this.splAnaEkranRaporlari.Panel1.Controls.Add(this.splitContainerControl3);
            this.splAnaEkranRaporlari.Panel2.Controls.Add(this.splitContainerControl4);
            // 
            // splitContainerControl3
            // 
            this.splitContainerControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl3.Name = "splitContainerControl3";
            this.splitContainerControl3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainerControl3.Panel1.Controls.Add(this.grpSolUst);
            this.splitContainerControl3.Panel2.Controls.Add(this.groupControl2);
            // 
            // splitContainerControl4
            // 
            this.splitContainerControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl4.Name = "splitContainerControl4";
            this.splitContainerControl4.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainerControl4.Panel1.Controls.Add(this.grpSagUst);
            this.splitContainerControl4.Panel2.Controls.Add(this.groupControl3);
            // 
            // grpSolUst
            // 
            this.grpSolUst.Controls.Add(this.gridControl3);
            this.grpSolUst.Controls.Add(this.panelControl1);
            this.grpSolUst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpSolUst.Name = "grpSolUst";
            this.grpSolUst.Text = "SEVK EDİLMEYİ BEKLEYEN SİPARİŞLER";
            // 
            // gridControl3
            // 
            this.gridControl3.ContextMenuStrip = this.cmsSiparis;
            this.gridControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl3.MainView = this.gridView3;
            this.gridControl3.Name = "gridControl3";
            this.gridControl3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3});
            // 
            // gridView3
            // 
            this.gridView3.GridControl = this.gridControl3;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsFind.AlwaysVisible = true;
            this.gridView3.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView3_CellValueChanging);
            this.gridView3.DoubleClick += new System.EventHandler(this.gridView3_DoubleClick);
            // 
            // cmsSiparis
            // 
            this.cmsSiparis.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsSecilenleriPersoneleAta,
            this.tsSevkiyatiPersoneldenGeriAl,
            this.tsSecilenleriManuelKapat,
            this.tsSiparisiYazdir,
            this.tsHazirlikEvraginiGetir});
            this.cmsSiparis.Name = "cmsSiparis";
            this.tsSecilenleriPersoneleAta.Name = "tsSecilenleriPersoneleAta";
            this.tsSecilenleriPersoneleAta.Text = "Seçilenleri Personele Ata";
            this.tsSecilenleriPersoneleAta.Click += new System.EventHandler(this.tsSecilenleriPersoneleAta_Click);
            this.tsSevkiyatiPersoneldenGeriAl.Name = "tsSevkiyatiPersoneldenGeriAl";
            this.tsSevkiyatiPersoneldenGeriAl.Text = "Sevkiyatı Personelden Geri Al";
            this.tsSevkiyatiPersoneldenGeriAl.Click += new System.EventHandler(this.tsSevkiyatiPersoneldenGeriAl_Click);
            this.tsSecilenleriManuelKapat.Name = "tsSecilenleriManuelKapat";
            this.tsSecilenleriManuelKapat.Text = "Seçilenleri Manuel Kapat";
            this.tsSecilenleriManuelKapat.Click += new System.EventHandler(this.tsSecilenleriManuelKapat_Click);
            this.tsSiparisiYazdir.Name = "tsSiparisiYazdir";
            this.tsSiparisiYazdir.Text = "Siparişi Yazdır";
            this.tsSiparisiYazdir.Click += new System.EventHandler(this.tsSiparisiYazdir_Click);
            this.tsHazirlikEvraginiGetir.Name = "tsHazirlikEvraginiGetir";
            this.tsHazirlikEvraginiGetir.Text = "Hazırlık Evrağını Getir";
            this.tsHazirlikEvraginiGetir.Click += new System.EventHandler(this.tsHazirlikEvraginiGetir_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.label5);
            this.panelControl1.Controls.Add(this.txtVeriArama2);
            this.panelControl1.Controls.Add(this.btnSevkedilmeyiBekleyenKayitlariYenile);
            this.panelControl1.Controls.Add(this.btnSatisSiparisleri);
            this.panelControl1.Controls.Add(this.chkOto2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(480, 34);
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(5, 10);
            this.label5.Name = "label5";
            this.label5.Text = "ARA";
            this.txtVeriArama2.Location = new System.Drawing.Point(40, 7);
            this.txtVeriArama2.Name = "txtVeriArama2";
            this.txtVeriArama2.Size = new System.Drawing.Size(120, 20);
            this.btnSevkedilmeyiBekleyenKayitlariYenile.Location = new System.Drawing.Point(165, 5);
            this.btnSevkedilmeyiBekleyenKayitlariYenile.Name = "btnSevkedilmeyiBekleyenKayitlariYenile";
            this.btnSevkedilmeyiBekleyenKayitlariYenile.Size = new System.Drawing.Size(80, 24);
            this.btnSevkedilmeyiBekleyenKayitlariYenile.Text = "YENİLE";
            this.btnSevkedilmeyiBekleyenKayitlariYenile.Click += new System.EventHandler(this.btnSevkedilmeyiBekleyenKayitlariYenile_Click);
            this.btnSatisSiparisleri.Location = new System.Drawing.Point(250, 5);
            this.btnSatisSiparisleri.Name = "btnSatisSiparisleri";
            this.btnSatisSiparisleri.Size = new System.Drawing.Size(120, 24);
            this.btnSatisSiparisleri.Text = "SATIŞ SİPARİŞLERİ";
            this.btnSatisSiparisleri.Click += new System.EventHandler(this.btnSatisSiparisleri_Click);
            this.chkOto2.AutoSize = true;
            this.chkOto2.Location = new System.Drawing.Point(375, 9);
            this.chkOto2.Name = "chkOto2";
            this.chkOto2.Text = "OTOMATİK";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.gridControl1);
            this.groupControl2.Controls.Add(this.panelControl4);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Text = "ADRES LİSTESİ";
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.panelControl4.Controls.Add(this.label2);
            this.panelControl4.Controls.Add(this.txtVeri);
            this.panelControl4.Controls.Add(this.btnEkraniYenile);
            this.panelControl4.Controls.Add(this.btnAdresListesiExcel);
            this.panelControl4.Controls.Add(this.chkOto4);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(480, 34);
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(5, 10);
            this.label2.Name = "label2";
            this.label2.Text = "ARA";
            this.txtVeri.Location = new System.Drawing.Point(40, 7);
            this.txtVeri.Name = "txtVeri";
            this.txtVeri.Size = new System.Drawing.Size(120, 20);
            this.btnEkraniYenile.Location = new System.Drawing.Point(165, 5);
            this.btnEkraniYenile.Name = "btnEkraniYenile";
            this.btnEkraniYenile.Size = new System.Drawing.Size(80, 24);
            this.btnEkraniYenile.Text = "YENİLE";
            this.btnEkraniYenile.Click += new System.EventHandler(this.btnEkraniYenile_Click);
            this.btnAdresListesiExcel.Location = new System.Drawing.Point(250, 5);
            this.btnAdresListesiExcel.Name = "btnAdresListesiExcel";
            this.btnAdresListesiExcel.Size = new System.Drawing.Size(80, 24);
            this.btnAdresListesiExcel.Text = "EXCEL";
            this.btnAdresListesiExcel.Click += new System.EventHandler(this.btnAdresListesiExcel_Click);
            this.chkOto4.AutoSize = true;
            this.chkOto4.Location = new System.Drawing.Point(335, 9);
            this.chkOto4.Name = "chkOto4";
            this.chkOto4.Text = "OTOMATİK";
            // 
            // grpSagUst
            // 
            this.grpSagUst.Controls.Add(this.gridControl4);
            this.grpSagUst.Controls.Add(this.panelControl2);
            this.grpSagUst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpSagUst.Name = "grpSagUst";
            this.grpSagUst.Text = "TERMİNALDE BEKLEYEN TRANSFERLER";
            this.gridControl4.DataSource = this.dtKritikStokBindingSource;
            this.gridControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl4.MainView = this.gridView4;
            this.gridControl4.Name = "gridControl4";
            this.gridControl4.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView4});
            this.dtKritikStokBindingSource.DataMember = "dtKritikStok";
            this.dtKritikStokBindingSource.DataSource = this.dtsAnaEkran;
            this.dtsAnaEkran.DataSetName = "dtsAnaEkran";
            this.gridView4.GridControl = this.gridControl4;
            this.gridView4.Name = "gridView4";
            this.gridView4.OptionsBehavior.Editable = false;
            this.gridView4.CustomDrawGroupRow += new DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler(this.gridView4_CustomDrawGroupRow);
            this.panelControl2.Controls.Add(this.rdGelenler);
            this.panelControl2.Controls.Add(this.rdGonderilenler);
            this.panelControl2.Controls.Add(this.label6);
            this.panelControl2.Controls.Add(this.textBox1);
            this.panelControl2.Controls.Add(this.btnKritikStokYenile);
            this.panelControl2.Controls.Add(this.chkOto1);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(480, 34);
            this.rdGelenler.AutoSize = true;
            this.rdGelenler.Checked = true;
            this.rdGelenler.Location = new System.Drawing.Point(5, 9);
            this.rdGelenler.Name = "rdGelenler";
            this.rdGelenler.Text = "GELENLER";
            this.rdGonderilenler.AutoSize = true;
            this.rdGonderilenler.Location = new System.Drawing.Point(90, 9);
            this.rdGonderilenler.Name = "rdGonderilenler";
            this.rdGonderilenler.Text = "GÖNDERİLENLER";
            this.rdGonderilenler.CheckedChanged += new System.EventHandler(this.bdDuzen);
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(200, 10);
            this.label6.Name = "label6";
            this.label6.Text = "ARA";
            this.textBox1.Location = new System.Drawing.Point(235, 7);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(90, 20);
            this.btnKritikStokYenile.Location = new System.Drawing.Point(330, 5);
            this.btnKritikStokYenile.Name = "btnKritikStokYenile";
            this.btnKritikStokYenile.Size = new System.Drawing.Size(70, 24);
            this.btnKritikStokYenile.Text = "YENİLE";
            this.btnKritikStokYenile.Click += new System.EventHandler(this.bdDuzen);
            this.chkOto1.AutoSize = true;
            this.chkOto1.Location = new System.Drawing.Point(405, 9);
            this.chkOto1.Name = "chkOto1";
            this.chkOto1.Text = "OTOMATİK";
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.gridControl2);
            this.groupControl3.Controls.Add(this.panelControl5);
            this.groupControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Text = "ÜRÜN LİSTESİ";
            this.gridControl2.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.MainView = this.gridView2;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            this.gridView2.GridControl = this.gridControl2;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.Editable = false;
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsAmbarlaraGoreDepoMiktari,
            this.tsLotListesi,
            this.tsDetayliLotListesi});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.tsAmbarlaraGoreDepoMiktari.Name = "tsAmbarlaraGoreDepoMiktari";
            this.tsAmbarlaraGoreDepoMiktari.Text = "Ambarlara Göre Depo Miktarı";
            this.tsLotListesi.Name = "tsLotListesi";
            this.tsLotListesi.Text = "Lot Listesi";
            this.tsLotListesi.Click += new System.EventHandler(this.tsLotListesi_Click);
            this.tsDetayliLotListesi.Name = "tsDetayliLotListesi";
            this.tsDetayliLotListesi.Text = "Detaylı Lot Listesi";
            this.tsDetayliLotListesi.Click += new System.EventHandler(this.tsDetayliLotListesi_Click);
            this.panelControl5.Controls.Add(this.label4);
            this.panelControl5.Controls.Add(this.txtUrunListesi);
            this.panelControl5.Controls.Add(this.btnUrunleriGetir);
            this.panelControl5.Controls.Add(this.btnDetayAc);
            this.panelControl5.Controls.Add(this.btnUrunListExcel);
            this.panelControl5.Controls.Add(this.label3);
            this.panelControl5.Controls.Add(this.chkMamul);
            this.panelControl5.Controls.Add(this.chkSadeceSecilenDepo);
            this.panelControl5.Controls.Add(this.chkOto3);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(480, 60);
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(5, 10);
            this.label4.Name = "label4";
            this.label4.Text = "ARA";
            this.txtUrunListesi.Location = new System.Drawing.Point(40, 7);
            this.txtUrunListesi.Name = "txtUrunListesi";
            this.txtUrunListesi.Size = new System.Drawing.Size(120, 20);
            this.btnUrunleriGetir.Location = new System.Drawing.Point(165, 5);
            this.btnUrunleriGetir.Name = "btnUrunleriGetir";
            this.btnUrunleriGetir.Size = new System.Drawing.Size(80, 24);
            this.btnUrunleriGetir.Text = "GETİR";
            this.btnUrunleriGetir.Click += new System.EventHandler(this.chkSadeceSecilenDepo_CheckedChanged);
            this.btnDetayAc.Location = new System.Drawing.Point(250, 5);
            this.btnDetayAc.Name = "btnDetayAc";
            this.btnDetayAc.Size = new System.Drawing.Size(80, 24);
            this.btnDetayAc.Text = "DETAY";
            this.btnDetayAc.Click += new System.EventHandler(this.tsDetayliLotListesi_Click);
            this.btnUrunListExcel.Location = new System.Drawing.Point(335, 5);
            this.btnUrunListExcel.Name = "btnUrunListExcel";
            this.btnUrunListExcel.Size = new System.Drawing.Size(80, 24);
            this.btnUrunListExcel.Text = "EXCEL";
            this.btnUrunListExcel.Click += new System.EventHandler(this.btnUrunListExcel_Click);
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(5, 38);
            this.label3.Name = "label3";
            this.label3.Text = "FİLTRE";
            this.chkMamul.AutoSize = true;
            this.chkMamul.Location = new System.Drawing.Point(60, 36);
            this.chkMamul.Name = "chkMamul";
            this.chkMamul.Text = "MAMUL";
            this.chkSadeceSecilenDepo.AutoSize = true;
            this.chkSadeceSecilenDepo.Location = new System.Drawing.Point(140, 36);
            this.chkSadeceSecilenDepo.Name = "chkSadeceSecilenDepo";
            this.chkSadeceSecilenDepo.Text = "SADECE SEÇİLEN DEPO";
            this.chkSadeceSecilenDepo.CheckedChanged += new System.EventHandler(this.chkSadeceSecilenDepo_CheckedChanged);
            this.chkOto3.AutoSize = true;
            this.chkOto3.Location = new System.Drawing.Point(310, 36);
            this.chkOto3.Name = "chkOto3";
            this.chkOto3.Text = "OTOMATİK";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsZaman1});
            this.statusStrip1.Name = "statusStrip1";
            this.tsZaman1.Name = "tsZaman1";
            // 
            // statusStrip2
            // 
            this.statusStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsZaman2});
            this.statusStrip2.Name = "statusStrip2";
            this.tsZaman2.Name = "tsZaman2";
            // 
            // timers
            // 
            this.tmrZaman.Enabled = true;
            this.tmrZaman.Interval = 1000;
            this.tmrZaman.Tick += new System.EventHandler(this.tmrZaman_Tick);
            this.tmrYazici.Enabled = true;
            this.tmrYazici.Interval = 5000;
            this.tmrYazici.Tick += new System.EventHandler(this.tmrYazici_Tick);
            this.tmrKullaniciAktif.Enabled = true;
            this.tmrKullaniciAktif.Interval = 60000D;
            this.tmrKullaniciAktif.SynchronizingObject = this;
            this.tmrKullaniciAktif.Elapsed += new System.Timers.ElapsedEventHandler(this.tmrKullaniciAktif_Elapsed);
            this.tmr10saniye.Interval = 10000D;
            this.tmr10saniye.SynchronizingObject = this;
            this.tmr10saniye.Elapsed += new System.Timers.ElapsedEventHandler(this.timer10saniye_Elapsed);
            this.tmrLisansWeb.Enabled = true;
            this.tmrLisansWeb.Interval = 3600000D;
            this.tmrLisansWeb.SynchronizingObject = this;
            this.tmrLisansWeb.Elapsed += new System.Timers.ElapsedEventHandler(this.timerLisansWeb_Elapsed);
            this.baglantiyokTimer.Interval = 10000D;
            this.baglantiyokTimer.SynchronizingObject = this;
            this.baglantiyokTimer.Elapsed += new System.Timers.ElapsedEventHandler(this.baglantiyokTimer_Elapsed);
            this.tmrTalepKontrol.Enabled = true;
            this.tmrTalepKontrol.Interval = 30000D;
            this.tmrTalepKontrol.SynchronizingObject = this;
            this.tmrTalepKontrol.Elapsed += new System.Timers.ElapsedEventHandler(this.tmrTalepKontrol_Elapsed);
            this.tmrUretimPlaniGirildi.Enabled = true;
            this.tmrUretimPlaniGirildi.Interval = 300000D;
            this.tmrUretimPlaniGirildi.SynchronizingObject = this;
            this.tmrUretimPlaniGirildi.Elapsed += new System.Timers.ElapsedEventHandler(this.tmrUretimPlaniGirildi_Elapsed);
            this.tmrAnaEkranRaporlari.Enabled = true;
            this.tmrAnaEkranRaporlari.Interval = 60000D;
            this.tmrAnaEkranRaporlari.SynchronizingObject = this;
            this.tmrAnaEkranRaporlari.Elapsed += new System.Timers.ElapsedEventHandler(this.tmrAnaEkranRaporlari_Elapsed);
            // The System.Timers timers go with the form's components, so they stop when it is disposed.
            this.components.Add(this.tmrKullaniciAktif);
            this.components.Add(this.tmr10saniye);
            this.components.Add(this.tmrLisansWeb);
            this.components.Add(this.baglantiyokTimer);
            this.components.Add(this.tmrTalepKontrol);
            this.components.Add(this.tmrUretimPlaniGirildi);
            this.components.Add(this.tmrAnaEkranRaporlari);
            // 
            // frmAnaMenu2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1280, 800);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.statusStrip2);
            this.Name = "frmAnaMenu2";
            this.Text = "DRATERA";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAnaMenu2_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmAnaMenu2_FormClosed);
            this.Load += new System.EventHandler(this.frmAnaMenu2_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtKritikStokBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtsAnaEkran)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tmrKullaniciAktif)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tmr10saniye)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tmrLisansWeb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baglantiyokTimer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tmrTalepKontrol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tmrUretimPlaniGirildi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tmrAnaEkranRaporlari)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
