using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using MyLibrary;
using DRATERA.Language;

namespace DRATERA.SiparisYonetimi
{
    public partial class frmSiparisIslemleri : XtraForm
    {
        private void DosyalariKaydet(int _ID)
        {
            try
            {
                var sDir = Path.Combine(clsGenel._pathAna, "siparisIslemleri", _ID.ToString());
                var sDir2 = Path.Combine(clsGenel._pathAna, "siparisIslemleri", Guid.NewGuid().ToString());
                if (!Directory.Exists(sDir))
                    Directory.CreateDirectory(sDir);

                Directory.CreateDirectory(sDir2);

                for (int i = 0; i < listView1.Items.Count; i++)
                {
                    FileInfo fi = new FileInfo(listView1.Items[i].Tag._ToString().TrimStart('|'));
                    File.Copy(listView1.Items[i].Tag._ToString().TrimStart('|'), Path.Combine(sDir2, fi.Name),true );
                    listView1.Items[i].Tag = Path.Combine(sDir2, fi.Name);//2. dizine kaydedildi
                }

                Directory.Delete(sDir, true);//eski kaydedilen dosyalar sildi
                Directory.CreateDirectory(sDir);

                for (int i = 0; i < listView1.Items.Count; i++) //3.dizine dosyalar kaydedildi
                {
                    FileInfo fi = new FileInfo(listView1.Items[i].Tag._ToString().TrimStart('|'));
                    File.Copy(listView1.Items[i].Tag._ToString().TrimStart('|'), Path.Combine(sDir, fi.Name),true);
                }

                Directory.Delete(sDir2, true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(clsLang.Instance.dilGetir(3479)+ ex.Message, clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }

            
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.listView1 = new System.Windows.Forms.ListView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.pcSatirSil = new System.Windows.Forms.ToolStripMenuItem();
            this.tsTasarımKaydet = new System.Windows.Forms.ToolStripMenuItem();
            this.lblFisNo = new System.Windows.Forms.Label();
            this.txtFisNo = new DevExpress.XtraEditors.TextEdit();
            this.lblBelgeNo = new System.Windows.Forms.Label();
            this.txtBelgeNo = new DevExpress.XtraEditors.TextEdit();
            this.lblCari = new System.Windows.Forms.Label();
            this.btnCariHesap = new DevExpress.XtraEditors.ButtonEdit();
            this.lblAmbar = new System.Windows.Forms.Label();
            this.cmbAmbar = new System.Windows.Forms.ComboBox();
            this.lblTarih = new System.Windows.Forms.Label();
            this.dtSiparisTarihi = new System.Windows.Forms.DateTimePicker();
            this.lblTeslimTarihi = new System.Windows.Forms.Label();
            this.dtTeslimTarihi = new System.Windows.Forms.DateTimePicker();
            this.lblMusteriSiparisNo = new System.Windows.Forms.Label();
            this.txtMusteriSiparisNo = new DevExpress.XtraEditors.TextEdit();
            this.lblAciklama = new System.Windows.Forms.Label();
            this.txtAciklama = new DevExpress.XtraEditors.TextEdit();
            this.lblSevkiyatAdresi = new System.Windows.Forms.Label();
            this.cmbSevkiyatAdresleri = new System.Windows.Forms.ComboBox();
            this.lblProje = new System.Windows.Forms.Label();
            this.cmbProje = new System.Windows.Forms.ComboBox();
            this.lblTeslimat = new System.Windows.Forms.Label();
            this.cmbTeslimat = new System.Windows.Forms.ComboBox();
            this.lblDoviz = new System.Windows.Forms.Label();
            this.cmbDovizBilgisi = new System.Windows.Forms.ComboBox();
            this.txtKurBilgisi = new DevExpress.XtraEditors.TextEdit();
            this.btnSevkiyatAdresiDuzenle = new DevExpress.XtraEditors.SimpleButton();
            this.btnProjeKodu = new DevExpress.XtraEditors.SimpleButton();
            this.btnTeslimat = new DevExpress.XtraEditors.SimpleButton();
            this.chkFirmalarArasiTransfer = new DevExpress.XtraEditors.CheckEdit();
            this.chkFiyat = new DevExpress.XtraEditors.CheckEdit();
            this.chkUretimeGonder = new DevExpress.XtraEditors.CheckEdit();
            this.lblFirma = new System.Windows.Forms.Label();
            this.btnUretimeGonder = new DevExpress.XtraEditors.ButtonEdit();
            this.lblAmbarr = new System.Windows.Forms.Label();
            this.btnAmbar = new DevExpress.XtraEditors.ButtonEdit();
            this.lblTedarikci = new System.Windows.Forms.Label();
            this.btnTedarikci = new DevExpress.XtraEditors.ButtonEdit();
            this.lblBarkod = new System.Windows.Forms.Label();
            this.txtBarkod = new DevExpress.XtraEditors.TextEdit();
            this.btnTeslimatTarihiAta = new DevExpress.XtraEditors.SimpleButton();
            this.btnOdemeHareketleri = new DevExpress.XtraEditors.SimpleButton();
            this.btnDosyaEkle = new DevExpress.XtraEditors.SimpleButton();
            this.btnDosyaCikar = new DevExpress.XtraEditors.SimpleButton();
            this.btnDosyaIndir = new DevExpress.XtraEditors.SimpleButton();
            this.btnSil = new DevExpress.XtraEditors.SimpleButton();
            this.lblToplam = new System.Windows.Forms.Label();
            this.btnKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.btnKapat = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1.SuspendLayout();
            this.panelControl2.SuspendLayout();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFisNo
            // 
            this.lblFisNo.Location = new System.Drawing.Point(12, 12);
            this.lblFisNo.Name = "lblFisNo";
            this.lblFisNo.Size = new System.Drawing.Size(100, 20);
            this.lblFisNo.Text = "FİŞ NO";
            // 
            // txtFisNo
            // 
            this.txtFisNo.Location = new System.Drawing.Point(115, 10);
            this.txtFisNo.Name = "txtFisNo";
            this.txtFisNo.Size = new System.Drawing.Size(220, 20);
            // 
            // lblBelgeNo
            // 
            this.lblBelgeNo.Location = new System.Drawing.Point(12, 38);
            this.lblBelgeNo.Name = "lblBelgeNo";
            this.lblBelgeNo.Size = new System.Drawing.Size(100, 20);
            this.lblBelgeNo.Text = "BELGE NO";
            // 
            // txtBelgeNo
            // 
            this.txtBelgeNo.Location = new System.Drawing.Point(115, 36);
            this.txtBelgeNo.Name = "txtBelgeNo";
            this.txtBelgeNo.Size = new System.Drawing.Size(220, 20);
            // 
            // lblCari
            // 
            this.lblCari.Location = new System.Drawing.Point(12, 64);
            this.lblCari.Name = "lblCari";
            this.lblCari.Size = new System.Drawing.Size(100, 20);
            this.lblCari.Text = "CARİ HESAP";
            // 
            // btnCariHesap
            // 
            this.btnCariHesap.Location = new System.Drawing.Point(115, 62);
            this.btnCariHesap.Name = "btnCariHesap";
            this.btnCariHesap.Size = new System.Drawing.Size(220, 20);
            this.btnCariHesap.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnCariHesap_ButtonClick);
            this.btnCariHesap.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.btnCariHesap_KeyPress);
            // 
            // lblAmbar
            // 
            this.lblAmbar.Location = new System.Drawing.Point(12, 90);
            this.lblAmbar.Name = "lblAmbar";
            this.lblAmbar.Size = new System.Drawing.Size(100, 20);
            this.lblAmbar.Text = "AMBAR";
            // 
            // cmbAmbar
            // 
            this.cmbAmbar.Location = new System.Drawing.Point(115, 88);
            this.cmbAmbar.Name = "cmbAmbar";
            this.cmbAmbar.Size = new System.Drawing.Size(220, 20);
            this.cmbAmbar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAmbar.SelectedIndexChanged += new System.EventHandler(this.cmbAmbar_SelectedIndexChanged);
            // 
            // lblTarih
            // 
            this.lblTarih.Location = new System.Drawing.Point(12, 116);
            this.lblTarih.Name = "lblTarih";
            this.lblTarih.Size = new System.Drawing.Size(100, 20);
            this.lblTarih.Text = "SİPARİŞ TARİHİ";
            // 
            // dtSiparisTarihi
            // 
            this.dtSiparisTarihi.Location = new System.Drawing.Point(115, 114);
            this.dtSiparisTarihi.Name = "dtSiparisTarihi";
            this.dtSiparisTarihi.Size = new System.Drawing.Size(220, 20);
            this.dtSiparisTarihi.ValueChanged += new System.EventHandler(this.dtSiparisTarihi_ValueChanged);
            // 
            // lblTeslimTarihi
            // 
            this.lblTeslimTarihi.Location = new System.Drawing.Point(12, 142);
            this.lblTeslimTarihi.Name = "lblTeslimTarihi";
            this.lblTeslimTarihi.Size = new System.Drawing.Size(100, 20);
            this.lblTeslimTarihi.Text = "TESLİM TARİHİ";
            // 
            // dtTeslimTarihi
            // 
            this.dtTeslimTarihi.Location = new System.Drawing.Point(115, 140);
            this.dtTeslimTarihi.Name = "dtTeslimTarihi";
            this.dtTeslimTarihi.Size = new System.Drawing.Size(220, 20);
            // 
            // lblMusteriSiparisNo
            // 
            this.lblMusteriSiparisNo.Location = new System.Drawing.Point(350, 12);
            this.lblMusteriSiparisNo.Name = "lblMusteriSiparisNo";
            this.lblMusteriSiparisNo.Size = new System.Drawing.Size(110, 20);
            this.lblMusteriSiparisNo.Text = "MÜŞTERİ SİP. NO";
            // 
            // txtMusteriSiparisNo
            // 
            this.txtMusteriSiparisNo.Location = new System.Drawing.Point(465, 10);
            this.txtMusteriSiparisNo.Name = "txtMusteriSiparisNo";
            this.txtMusteriSiparisNo.Size = new System.Drawing.Size(220, 20);
            // 
            // lblAciklama
            // 
            this.lblAciklama.Location = new System.Drawing.Point(350, 38);
            this.lblAciklama.Name = "lblAciklama";
            this.lblAciklama.Size = new System.Drawing.Size(110, 20);
            this.lblAciklama.Text = "AÇIKLAMA";
            // 
            // txtAciklama
            // 
            this.txtAciklama.Location = new System.Drawing.Point(465, 36);
            this.txtAciklama.Name = "txtAciklama";
            this.txtAciklama.Size = new System.Drawing.Size(220, 20);
            // 
            // lblSevkiyatAdresi
            // 
            this.lblSevkiyatAdresi.Location = new System.Drawing.Point(350, 64);
            this.lblSevkiyatAdresi.Name = "lblSevkiyatAdresi";
            this.lblSevkiyatAdresi.Size = new System.Drawing.Size(110, 20);
            this.lblSevkiyatAdresi.Text = "SEVKİYAT ADRESİ";
            // 
            // cmbSevkiyatAdresleri
            // 
            this.cmbSevkiyatAdresleri.Location = new System.Drawing.Point(465, 62);
            this.cmbSevkiyatAdresleri.Name = "cmbSevkiyatAdresleri";
            this.cmbSevkiyatAdresleri.Size = new System.Drawing.Size(220, 20);
            this.cmbSevkiyatAdresleri.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lblProje
            // 
            this.lblProje.Location = new System.Drawing.Point(350, 90);
            this.lblProje.Name = "lblProje";
            this.lblProje.Size = new System.Drawing.Size(110, 20);
            this.lblProje.Text = "PROJE";
            // 
            // cmbProje
            // 
            this.cmbProje.Location = new System.Drawing.Point(465, 88);
            this.cmbProje.Name = "cmbProje";
            this.cmbProje.Size = new System.Drawing.Size(220, 20);
            this.cmbProje.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lblTeslimat
            // 
            this.lblTeslimat.Location = new System.Drawing.Point(350, 116);
            this.lblTeslimat.Name = "lblTeslimat";
            this.lblTeslimat.Size = new System.Drawing.Size(110, 20);
            this.lblTeslimat.Text = "TESLİMAT";
            // 
            // cmbTeslimat
            // 
            this.cmbTeslimat.Location = new System.Drawing.Point(465, 114);
            this.cmbTeslimat.Name = "cmbTeslimat";
            this.cmbTeslimat.Size = new System.Drawing.Size(220, 20);
            this.cmbTeslimat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lblDoviz
            // 
            this.lblDoviz.Location = new System.Drawing.Point(350, 142);
            this.lblDoviz.Name = "lblDoviz";
            this.lblDoviz.Size = new System.Drawing.Size(110, 20);
            this.lblDoviz.Text = "DÖVİZ / KUR";
            // 
            // cmbDovizBilgisi
            // 
            this.cmbDovizBilgisi.Location = new System.Drawing.Point(465, 140);
            this.cmbDovizBilgisi.Name = "cmbDovizBilgisi";
            this.cmbDovizBilgisi.Size = new System.Drawing.Size(100, 20);
            this.cmbDovizBilgisi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDovizBilgisi.SelectedIndexChanged += new System.EventHandler(this.cmbDovizBilgisi_SelectedIndexChanged);
            // 
            // txtKurBilgisi
            // 
            this.txtKurBilgisi.Location = new System.Drawing.Point(570, 140);
            this.txtKurBilgisi.Name = "txtKurBilgisi";
            this.txtKurBilgisi.Size = new System.Drawing.Size(115, 20);
            // 
            // btnSevkiyatAdresiDuzenle
            // 
            this.btnSevkiyatAdresiDuzenle.Location = new System.Drawing.Point(690, 62);
            this.btnSevkiyatAdresiDuzenle.Name = "btnSevkiyatAdresiDuzenle";
            this.btnSevkiyatAdresiDuzenle.Size = new System.Drawing.Size(30, 20);
            this.btnSevkiyatAdresiDuzenle.Text = "...";
            this.btnSevkiyatAdresiDuzenle.Click += new System.EventHandler(this.btnSevkiyatAdresiDuzenle_Click);
            // 
            // btnProjeKodu
            // 
            this.btnProjeKodu.Location = new System.Drawing.Point(690, 88);
            this.btnProjeKodu.Name = "btnProjeKodu";
            this.btnProjeKodu.Size = new System.Drawing.Size(30, 20);
            this.btnProjeKodu.Text = "...";
            this.btnProjeKodu.Click += new System.EventHandler(this.btnProjeKodu_Click);
            // 
            // btnTeslimat
            // 
            this.btnTeslimat.Location = new System.Drawing.Point(690, 114);
            this.btnTeslimat.Name = "btnTeslimat";
            this.btnTeslimat.Size = new System.Drawing.Size(30, 20);
            this.btnTeslimat.Text = "...";
            this.btnTeslimat.Click += new System.EventHandler(this.btnTeslimat_Click);
            // 
            // chkFirmalarArasiTransfer
            // 
            this.chkFirmalarArasiTransfer.Location = new System.Drawing.Point(740, 10);
            this.chkFirmalarArasiTransfer.Name = "chkFirmalarArasiTransfer";
            this.chkFirmalarArasiTransfer.Size = new System.Drawing.Size(200, 20);
            this.chkFirmalarArasiTransfer.Text = "FİRMALAR ARASI TRANSFER";
            this.chkFirmalarArasiTransfer.CheckedChanged += new System.EventHandler(this.chkFirmalarArasiTransfer_CheckedChanged);
            // 
            // chkFiyat
            // 
            this.chkFiyat.Location = new System.Drawing.Point(740, 36);
            this.chkFiyat.Name = "chkFiyat";
            this.chkFiyat.Size = new System.Drawing.Size(200, 20);
            this.chkFiyat.Text = "TARİHE GÖRE FİYAT";
            // 
            // chkUretimeGonder
            // 
            this.chkUretimeGonder.Location = new System.Drawing.Point(740, 62);
            this.chkUretimeGonder.Name = "chkUretimeGonder";
            this.chkUretimeGonder.Size = new System.Drawing.Size(200, 20);
            this.chkUretimeGonder.Text = "ÜRETİME GÖNDER";
            this.chkUretimeGonder.CheckedChanged += new System.EventHandler(this.chkUretimeGonder_CheckedChanged);
            // 
            // lblFirma
            // 
            this.lblFirma.Location = new System.Drawing.Point(740, 90);
            this.lblFirma.Name = "lblFirma";
            this.lblFirma.Size = new System.Drawing.Size(70, 20);
            this.lblFirma.Text = "FİRMA";
            // 
            // btnUretimeGonder
            // 
            this.btnUretimeGonder.Location = new System.Drawing.Point(815, 88);
            this.btnUretimeGonder.Name = "btnUretimeGonder";
            this.btnUretimeGonder.Size = new System.Drawing.Size(200, 20);
            this.btnUretimeGonder.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnUretimeGonder_ButtonClick);
            // 
            // lblAmbarr
            // 
            this.lblAmbarr.Location = new System.Drawing.Point(740, 116);
            this.lblAmbarr.Name = "lblAmbarr";
            this.lblAmbarr.Size = new System.Drawing.Size(70, 20);
            this.lblAmbarr.Text = "AMBAR";
            // 
            // btnAmbar
            // 
            this.btnAmbar.Location = new System.Drawing.Point(815, 114);
            this.btnAmbar.Name = "btnAmbar";
            this.btnAmbar.Size = new System.Drawing.Size(200, 20);
            this.btnAmbar.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnAmbar_ButtonClick);
            // 
            // lblTedarikci
            // 
            this.lblTedarikci.Location = new System.Drawing.Point(740, 142);
            this.lblTedarikci.Name = "lblTedarikci";
            this.lblTedarikci.Size = new System.Drawing.Size(70, 20);
            this.lblTedarikci.Text = "TEDARİKÇİ";
            // 
            // btnTedarikci
            // 
            this.btnTedarikci.Location = new System.Drawing.Point(815, 140);
            this.btnTedarikci.Name = "btnTedarikci";
            this.btnTedarikci.Size = new System.Drawing.Size(200, 20);
            this.btnTedarikci.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnTedarikci_ButtonClick);
            // 
            // lblBarkod
            // 
            this.lblBarkod.Location = new System.Drawing.Point(12, 170);
            this.lblBarkod.Name = "lblBarkod";
            this.lblBarkod.Size = new System.Drawing.Size(100, 20);
            this.lblBarkod.Text = "BARKOD";
            // 
            // txtBarkod
            // 
            this.txtBarkod.Location = new System.Drawing.Point(115, 168);
            this.txtBarkod.Name = "txtBarkod";
            this.txtBarkod.Size = new System.Drawing.Size(220, 20);
            this.txtBarkod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarkod_KeyDown);
            // 
            // btnTeslimatTarihiAta
            // 
            this.btnTeslimatTarihiAta.Location = new System.Drawing.Point(350, 166);
            this.btnTeslimatTarihiAta.Name = "btnTeslimatTarihiAta";
            this.btnTeslimatTarihiAta.Size = new System.Drawing.Size(160, 24);
            this.btnTeslimatTarihiAta.Text = "TESLİM TARİHİNİ ATA";
            this.btnTeslimatTarihiAta.Click += new System.EventHandler(this.btnTeslimatTarihiAta_Click);
            // 
            // btnOdemeHareketleri
            // 
            this.btnOdemeHareketleri.Location = new System.Drawing.Point(515, 166);
            this.btnOdemeHareketleri.Name = "btnOdemeHareketleri";
            this.btnOdemeHareketleri.Size = new System.Drawing.Size(170, 24);
            this.btnOdemeHareketleri.Text = "ÖDEME HAREKETLERİ";
            this.btnOdemeHareketleri.Click += new System.EventHandler(this.btnOdemeHareketleri_Click);
            // 
            // btnDosyaEkle
            // 
            this.btnDosyaEkle.Location = new System.Drawing.Point(5, 5);
            this.btnDosyaEkle.Name = "btnDosyaEkle";
            this.btnDosyaEkle.Size = new System.Drawing.Size(70, 24);
            this.btnDosyaEkle.Text = "EKLE";
            this.btnDosyaEkle.Click += new System.EventHandler(this.btnDosyaEkle_Click);
            // 
            // btnDosyaCikar
            // 
            this.btnDosyaCikar.Location = new System.Drawing.Point(80, 5);
            this.btnDosyaCikar.Name = "btnDosyaCikar";
            this.btnDosyaCikar.Size = new System.Drawing.Size(70, 24);
            this.btnDosyaCikar.Text = "ÇIKAR";
            this.btnDosyaCikar.Click += new System.EventHandler(this.btnDosyaCikar_Click);
            // 
            // btnDosyaIndir
            // 
            this.btnDosyaIndir.Location = new System.Drawing.Point(155, 5);
            this.btnDosyaIndir.Name = "btnDosyaIndir";
            this.btnDosyaIndir.Size = new System.Drawing.Size(70, 24);
            this.btnDosyaIndir.Text = "İNDİR";
            this.btnDosyaIndir.Click += new System.EventHandler(this.btnDosyaIndir_Click);
            // 
            // btnSil
            // 
            this.btnSil.Location = new System.Drawing.Point(12, 8);
            this.btnSil.Name = "btnSil";
            this.btnSil.Size = new System.Drawing.Size(110, 24);
            this.btnSil.Text = "SATIRI SİL";
            this.btnSil.Click += new System.EventHandler(this.btnSil_Click);
            // 
            // lblToplam
            // 
            this.lblToplam.Location = new System.Drawing.Point(130, 12);
            this.lblToplam.Name = "lblToplam";
            this.lblToplam.Size = new System.Drawing.Size(700, 20);
            this.lblToplam.Text = "";
            // 
            // btnKaydet
            // 
            this.btnKaydet.Location = new System.Drawing.Point(840, 8);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(110, 24);
            this.btnKaydet.Text = "KAYDET (F2)";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // btnKapat
            // 
            this.btnKapat.Location = new System.Drawing.Point(955, 8);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(110, 24);
            this.btnKapat.Text = "KAPAT";
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.lblFisNo);
            this.panelControl1.Controls.Add(this.txtFisNo);
            this.panelControl1.Controls.Add(this.lblBelgeNo);
            this.panelControl1.Controls.Add(this.txtBelgeNo);
            this.panelControl1.Controls.Add(this.lblCari);
            this.panelControl1.Controls.Add(this.btnCariHesap);
            this.panelControl1.Controls.Add(this.lblAmbar);
            this.panelControl1.Controls.Add(this.cmbAmbar);
            this.panelControl1.Controls.Add(this.lblTarih);
            this.panelControl1.Controls.Add(this.dtSiparisTarihi);
            this.panelControl1.Controls.Add(this.lblTeslimTarihi);
            this.panelControl1.Controls.Add(this.dtTeslimTarihi);
            this.panelControl1.Controls.Add(this.lblMusteriSiparisNo);
            this.panelControl1.Controls.Add(this.txtMusteriSiparisNo);
            this.panelControl1.Controls.Add(this.lblAciklama);
            this.panelControl1.Controls.Add(this.txtAciklama);
            this.panelControl1.Controls.Add(this.lblSevkiyatAdresi);
            this.panelControl1.Controls.Add(this.cmbSevkiyatAdresleri);
            this.panelControl1.Controls.Add(this.lblProje);
            this.panelControl1.Controls.Add(this.cmbProje);
            this.panelControl1.Controls.Add(this.lblTeslimat);
            this.panelControl1.Controls.Add(this.cmbTeslimat);
            this.panelControl1.Controls.Add(this.lblDoviz);
            this.panelControl1.Controls.Add(this.cmbDovizBilgisi);
            this.panelControl1.Controls.Add(this.txtKurBilgisi);
            this.panelControl1.Controls.Add(this.btnSevkiyatAdresiDuzenle);
            this.panelControl1.Controls.Add(this.btnProjeKodu);
            this.panelControl1.Controls.Add(this.btnTeslimat);
            this.panelControl1.Controls.Add(this.chkFirmalarArasiTransfer);
            this.panelControl1.Controls.Add(this.chkFiyat);
            this.panelControl1.Controls.Add(this.chkUretimeGonder);
            this.panelControl1.Controls.Add(this.lblFirma);
            this.panelControl1.Controls.Add(this.btnUretimeGonder);
            this.panelControl1.Controls.Add(this.lblAmbarr);
            this.panelControl1.Controls.Add(this.btnAmbar);
            this.panelControl1.Controls.Add(this.lblTedarikci);
            this.panelControl1.Controls.Add(this.btnTedarikci);
            this.panelControl1.Controls.Add(this.lblBarkod);
            this.panelControl1.Controls.Add(this.txtBarkod);
            this.panelControl1.Controls.Add(this.btnTeslimatTarihiAta);
            this.panelControl1.Controls.Add(this.btnOdemeHareketleri);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1084, 196);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnSil);
            this.panelControl2.Controls.Add(this.lblToplam);
            this.panelControl2.Controls.Add(this.btnKaydet);
            this.panelControl2.Controls.Add(this.btnKapat);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1084, 40);
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.btnDosyaEkle);
            this.panelControl3.Controls.Add(this.btnDosyaCikar);
            this.panelControl3.Controls.Add(this.btnDosyaIndir);
            this.panelControl3.Controls.Add(this.listView1);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(240, 400);
            // 
            // listView1
            // 
            this.listView1.Location = new System.Drawing.Point(5, 35);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(230, 360);
            this.listView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.listView1.DoubleClick += new System.EventHandler(this.listView1_DoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pcSatirSil,
            this.tsTasarımKaydet});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            // 
            // pcSatirSil
            // 
            this.pcSatirSil.Name = "pcSatirSil";
            this.pcSatirSil.Text = "SATIRI SİL";
            this.pcSatirSil.Click += new System.EventHandler(this.pcSatirSil_Click);
            // 
            // tsTasarımKaydet
            // 
            this.tsTasarımKaydet.Name = "tsTasarımKaydet";
            this.tsTasarımKaydet.Text = "TASARIMI KAYDET";
            this.tsTasarımKaydet.Click += new System.EventHandler(this.tsTasarımKaydet_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView1_KeyDown);
            this.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView1_RowCellStyle);
            this.gridView1.MasterRowExpanded += new DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventHandler(this.gridView1_MasterRowExpanded);
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            // 
            // gridControl2
            // 
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridControl2.MainView = this.gridView2;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(844, 120);
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gridControl2;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView2_CellValueChanged);
            // 
            // frmSiparisIslemleri
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1084, 636);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.gridControl2);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.KeyPreview = true;
            this.Name = "frmSiparisIslemleri";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SİPARİŞ İŞLEMLERİ";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmSiparisIslemleri_FormClosed);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSiparisIslemleri_KeyDown);
            this.Load += new System.EventHandler(this.frmSiparisIslemleri_Load);
            this.panelControl1.ResumeLayout(false);
            this.panelControl2.ResumeLayout(false);
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem pcSatirSil;
        private System.Windows.Forms.ToolStripMenuItem tsTasarımKaydet;
        private System.Windows.Forms.Label lblFisNo;
        private DevExpress.XtraEditors.TextEdit txtFisNo;
        private System.Windows.Forms.Label lblBelgeNo;
        private DevExpress.XtraEditors.TextEdit txtBelgeNo;
        private System.Windows.Forms.Label lblCari;
        private DevExpress.XtraEditors.ButtonEdit btnCariHesap;
        private System.Windows.Forms.Label lblAmbar;
        private System.Windows.Forms.ComboBox cmbAmbar;
        private System.Windows.Forms.Label lblTarih;
        private System.Windows.Forms.DateTimePicker dtSiparisTarihi;
        private System.Windows.Forms.Label lblTeslimTarihi;
        private System.Windows.Forms.DateTimePicker dtTeslimTarihi;
        private System.Windows.Forms.Label lblMusteriSiparisNo;
        private DevExpress.XtraEditors.TextEdit txtMusteriSiparisNo;
        private System.Windows.Forms.Label lblAciklama;
        private DevExpress.XtraEditors.TextEdit txtAciklama;
        private System.Windows.Forms.Label lblSevkiyatAdresi;
        private System.Windows.Forms.ComboBox cmbSevkiyatAdresleri;
        private System.Windows.Forms.Label lblProje;
        private System.Windows.Forms.ComboBox cmbProje;
        private System.Windows.Forms.Label lblTeslimat;
        private System.Windows.Forms.ComboBox cmbTeslimat;
        private System.Windows.Forms.Label lblDoviz;
        private System.Windows.Forms.ComboBox cmbDovizBilgisi;
        private DevExpress.XtraEditors.TextEdit txtKurBilgisi;
        private DevExpress.XtraEditors.SimpleButton btnSevkiyatAdresiDuzenle;
        private DevExpress.XtraEditors.SimpleButton btnProjeKodu;
        private DevExpress.XtraEditors.SimpleButton btnTeslimat;
        private DevExpress.XtraEditors.CheckEdit chkFirmalarArasiTransfer;
        private DevExpress.XtraEditors.CheckEdit chkFiyat;
        private DevExpress.XtraEditors.CheckEdit chkUretimeGonder;
        private System.Windows.Forms.Label lblFirma;
        private DevExpress.XtraEditors.ButtonEdit btnUretimeGonder;
        private System.Windows.Forms.Label lblAmbarr;
        private DevExpress.XtraEditors.ButtonEdit btnAmbar;
        private System.Windows.Forms.Label lblTedarikci;
        private DevExpress.XtraEditors.ButtonEdit btnTedarikci;
        private System.Windows.Forms.Label lblBarkod;
        private DevExpress.XtraEditors.TextEdit txtBarkod;
        private DevExpress.XtraEditors.SimpleButton btnTeslimatTarihiAta;
        private DevExpress.XtraEditors.SimpleButton btnOdemeHareketleri;
        private DevExpress.XtraEditors.SimpleButton btnDosyaEkle;
        private DevExpress.XtraEditors.SimpleButton btnDosyaCikar;
        private DevExpress.XtraEditors.SimpleButton btnDosyaIndir;
        private DevExpress.XtraEditors.SimpleButton btnSil;
        private System.Windows.Forms.Label lblToplam;
        private DevExpress.XtraEditors.SimpleButton btnKaydet;
        private DevExpress.XtraEditors.SimpleButton btnKapat;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
