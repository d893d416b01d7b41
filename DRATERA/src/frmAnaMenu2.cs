/*
 * Main menu window that applies company and user settings when it is built, then keeps two
 * status-bar lines current from a timer. The constructor creates the open-form list, builds the
 * controls, selects the SAP system when SAP integration is on, shows the company logo if one
 * exists, appends the assembly version to the title, fills the theme list with every skin
 * registered in SkinManager.Default and preselects the user's saved one, and reads the last backup
 * time. tmrZaman_Tick then rebuilds both status lines from clsGenel.User and the connection
 * settings, runs the order warning check when it is enabled, and calls AcikFormlariGosterme. The
 * constructor and the tick share sonYedekZamani and the static clsGenel.User. Database calls
 * report errors through the exp field on the shared MyConnect instance.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using MyLibrary;
using DevExpress.XtraNavBar;
using DevExpress.XtraReports.UI;
using ExcelDataReader;
using DevExpress.Skins;
using DevExpress.XtraBars;
using DevExpress.XtraSplashScreen;
using DevExpress.LookAndFeel;
using DevExpress.XtraDashboard;
using DRATERA.Repositories;
using MyLibrary.UpdateForm;
using DRATERA.Raporlar;
using Tulpep.NotificationWindow;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraEditors.Controls;
using static DRATERA.clsGenel;
using DevExpress.Utils.Serializing;
using System.Collections.Concurrent;
using DevExpress.XtraPrinting;
using DRATERA.Raporlar.AnaEkranRaporlari;
using System.Xml.Serialization;
using DevExpress.XtraGrid.Views.Layout;

namespace DRATERA
{
    public partial class frmAnaMenu2 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Keeps the form passed to the constructor, assigned after the theme has been chosen.
        /// </summary>
        Form _frm;
        bool HepsiAcildi;
        bool oturumuKapat;
        /// <summary>
        /// Time of the last database backup, read once in the constructor. It is nullable: when no
        /// time comes back, the first status line shows language text 3082 in place of a date and
        /// time.
        /// </summary>
        DateTime? sonYedekZamani;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Navigation.AccordionControlElement grpStokYonetimi;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnRouteYonetimi;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnUrunYonetimi;
        private DevExpress.XtraBars.Navigation.AccordionControlElement grpUretimMerkezi;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnReceteler;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnUretimEmirleri;
        /// <summary>
        /// A Windows Forms timer, so its Tick handler, tmrZaman_Tick, runs on the UI thread and can
        /// write the status labels directly.
        /// </summary>
        private System.Windows.Forms.Timer tmrZaman;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnCariYonetimi;
        private DevExpress.XtraBars.Navigation.AccordionControlElement grpSiparisYonetimi;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnSatinalmaSiparisi;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnSatisSiparisi;
        private DevExpress.XtraBars.Navigation.AccordionControlElement rpgStokIslemleri;
        private DevExpress.XtraBars.Navigation.AccordionControlElement bsGirisFisi;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnDevirFisi;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnUretimFisi;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnSatinalmaIrsaliyesi;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnKonsinyeIadesi;
        private DevExpress.XtraBars.Navigation.AccordionControlElement bsCikisFisi;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnFireFisi;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnSarfFisi;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnSatisIrsaliyesi;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnKonsinyeCikisi;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnKonsinyeFaturasi;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnDepoSayim;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnRezerv;
        private DevExpress.XtraBars.Navigation.AccordionControlElement frmAmbarTransferi;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnEnvanterRaporu;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnStokEkstresi;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnSeriLotSorgulama;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnKonsinyeRaporu;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnRezervStokRaporu;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnProjeBazindaSatinalmaRaporu;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnStokYonetimiRaporlar;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnProjeBazindaSatinalmaMaliyeti;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnProjeBazindaTumGirisCikislar;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnCariBazindaTumGirisCikislar;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnCariYonetimRaporlar;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnCariHesapEkstresi;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnCariHesapBADurumRaporu;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnSiparisYonetimiRaporlar;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnSevkEdilmemisSatisSiparisleri;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnKismiSevkEdilmisSatisSiparisleri;
        private DevExpress.XtraEditors.SplitContainerControl splAnaEkranRaporlari;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl3;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl4;
        private DevExpress.XtraEditors.GroupControl grpSolUst;
        private System.Windows.Forms.BindingSource dtKritikStokBindingSource;
        private DRATERA.Raporlar.AnaEkranRaporlari.dtsAnaEkran dtsAnaEkran;
        private DevExpress.XtraEditors.GroupControl grpSagUst;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnSevkedilmeyiBekleyenKayitlariYenile;
        private DevExpress.XtraEditors.SimpleButton btnOturumuKapat;
        private DevExpress.XtraEditors.SimpleButton btnSistemiKapat;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Filled in the constructor with every registered skin name, then preselected with the
        /// skin stored for the current user.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbTheme;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnSayimFazlasi;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnSayimEksigi;
        private DevExpress.XtraBars.Navigation.AccordionControlElement grpCariYonetimi;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnIsIstasyonIslemleri;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnUretimEmriHareketler;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnCariYonetimAnaKayitlar;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnStokYonetimiAnaKayitlar;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnSiparisYonetimiHareketler;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnAmbarIadesi;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnIsIstasyonlari;
        private System.Windows.Forms.StatusStrip statusStrip1;
        /// <summary>
        /// Rewritten on every tmrZaman tick with the date, time, server, database and last-backup
        /// text.
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel tsZaman1;
        private System.Windows.Forms.StatusStrip statusStrip2;
        /// <summary>
        /// Rewritten on every tmrZaman tick with the user's title and the company, branch and
        /// warehouse taken from clsGenel.User.
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel tsZaman2;
        private System.Windows.Forms.Timer tmrYazici;
        private System.Windows.Forms.PictureBox pictureYerli;
        private DevExpress.XtraBars.Navigation.AccordionControlElement rpgPaketlemeModulu;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnPaketlemeyeBasla;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnSiparistakibi;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnResimliSatisFiyati;
        private DevExpress.XtraBars.Navigation.AccordionControlElement acrTalepYonetimi;
        private DevExpress.XtraBars.Navigation.AccordionControlElement acrTalepTipleri;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnAmbarlararasiTalepYonetimi;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnLotRaporlari;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnSktRaporu;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnOzetStokHareketi;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnSatisIadeIrsaliyesi;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnSatinalmaIadesi;
        private DevExpress.XtraBars.Navigation.AccordionControlElement rpgKonsinyeYonetimi;
        private DevExpress.XtraBars.Navigation.AccordionControlElement grdDepoSayimYonetimi;
        private DevExpress.XtraBars.Navigation.AccordionControlElement rpgRezervYonetimi;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnIsIstasyonGrupları;
        private DevExpress.XtraBars.Navigation.AccordionControlElement grpSevkiyatRaporlari;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnAdresBazliUrunler;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnAdresBazliLotluUrun;
        private DevExpress.XtraBars.Navigation.AccordionControlElement grpAdresRaporlari;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnUrunAdresYonetimi;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnSevkiyatPlanlamaDurumRaporu;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnAcikSipariserRaporu;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnFasonGiris;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnFasonCikis;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnFasonRaporu;
        private DevExpress.XtraBars.Navigation.AccordionControlElement grdIadeFisleri;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnFasonGirisIade;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnFasonCikisIade;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnVirmanFis;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnVirmanFisleri;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnSevkiyataHazirSiparislerDetayli;
        /// <summary>
        /// This and the other System.Timers.Timer fields raise Elapsed rather than Tick. Unless a
        /// SynchronizingObject is set, that event runs on a thread-pool thread, not on the UI
        /// thread like tmrZaman and tmrYazici.
        /// </summary>
        private System.Timers.Timer tmrKullaniciAktif;
        private System.Timers.Timer tmr10saniye;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnAcikSiparisSatir;
        private System.Timers.Timer tmrLisansWeb;
        private System.Timers.Timer baglantiyokTimer;
        private DevExpress.XtraBars.Navigation.AccordionControlElement bsFasonYonetim;
        private DevExpress.XtraBars.Navigation.AccordionControlElement bsDepoFisleri;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnDepoGirisFisi;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnDepoCikisFisi;
        private DevExpress.XtraBars.Navigation.AccordionControlElement rdgRaporlar;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnAmbarTalepSevkiyatRpou;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnAdresKopyalama;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnEnvanterRaporuBasic;
        private System.Timers.Timer tmrTalepKontrol;
        private DevExpress.XtraBars.Alerter.AlertControl alertcontrol;
        private DevExpress.XtraBars.Navigation.AccordionControlElement grpAmbarTransferYonetimi;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnAmbarlararasiIadeTalepYonetimi;
        private DevExpress.XtraBars.Navigation.AccordionControlElement rpgIsletme;
        private DevExpress.XtraBars.Navigation.AccordionControlElement rpgTanimlar;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnKayipZayiListesi;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnAdresYonetimiOzet;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnAdresKaydiOlmayanKayitlar;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnAmbarBazliLotMiktarlari;
        private DevExpress.XtraBars.Navigation.AccordionControlElement grpEnvanterRaporlari;
        private DevExpress.XtraBars.Navigation.AccordionControlElement grpStokRaporlari;
        private DevExpress.XtraBars.Navigation.AccordionControlElement grpProjeRaporlari;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnAdresTransferleri;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnTarihArasiGirisCikisRaporu;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnTedarikciTeslimRaporu;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnSayimAnaKayit;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnSayimHareketleri;
        private DevExpress.XtraBars.Navigation.AccordionControlElement grpSayimRaporlari;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnIsletmeYonetimi;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnPersonelYonetimi;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnIsletmeParametreleri;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnAlanMasaYonetimi;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnIsletmeUrunleri;
        private DevExpress.XtraBars.Navigation.AccordionControlElement rpgKayitlar;
        private DevExpress.XtraBars.Navigation.AccordionControlElement rpgRaporlar;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnIndirimTipi;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnGiftKartIslemleri;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnSadakatKartIslemleri;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnFirmaBazliStokKiyaslama;
        /// <summary>
        /// The only AccordionControl field. The AccordionControlElement fields are the kind of item
        /// such a control shows as groups and entries.
        /// </summary>
        private DevExpress.XtraBars.Navigation.AccordionControl grp;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnTerminalYonetimi;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnPersonelRaporlari;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnOdemeTipleri;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnSatisFisleri;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnRezervasyonYonetimi;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnFireIslemleri;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnSilinensatirlarRapor;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnSilinenSipSatir;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnKasaIslemleri;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnTalepIslemleri;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnFisbazindaIkramlar;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnUrunBazindaIkramlar;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnUrunBazliEskiFiyatlar;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnIsletmeHaberler;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnPersonelKasasi;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnIstasyonPersonelleri;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnIsPlanlamasi;
        private DevExpress.XtraBars.Navigation.AccordionControlElement grpRaporlar;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnIsIstasyonuKapasiteRaporu;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnIsPlaniDurumRaporu;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnIptalSebepleri;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnKasaAvansIslemleri;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnOdemesizKayitlar;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnSatinalmaFaturasi;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnSatisFaturasi;
        private DevExpress.XtraBars.Navigation.AccordionControlElement grpFinansYonetimi;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnBankaHesapYonetimi;
        private DevExpress.XtraBars.Navigation.AccordionControlElement grpFinasnTanimlar;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnKasaYonetimi;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnFinansIslemler;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnBankaTransferIslemleri;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnSatirMasrafYonetimi;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnSatirHizmetYonetimi;
        private DevExpress.XtraBars.Navigation.AccordionControlElement grpDepoGirisCikisFisleri;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnIsletmeDepoGirisFisi;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnIsletmeDepoCikisFisi;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnMasaPerformansRaporu;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnEnCokSatanUrunler;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnEnAzSatanUrunler;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnKategorikSatisRaporu;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnPersonelSatisPerformans;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnKasaRaporu;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnEnYuksekSatisRaporu;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnAdisyonRaporu;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnDurusKodlari;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnHurdaKodlari;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnVardiyaKodlari;
        private System.Timers.Timer tmrUretimPlaniGirildi;
        private System.Windows.Forms.ComboBox cmbCalistigiAmbar;
        private System.Windows.Forms.Label lblCalistigiAmbar;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnCariLotVirmani;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnSapDepoSayim;
        private DevExpress.XtraBars.Navigation.AccordionControlElement grpSevkiyatModulu;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnSevkiyatFisleri;
        private DevExpress.XtraBars.Navigation.AccordionControlElement grpCariHareketler;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnCariHareketler;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnFasonYonetimi;
        private DevExpress.XtraBars.Navigation.AccordionControlElement grpFasonRaporlari;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnFasonMiktarRaporu;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnAdreslerArasiTransferFisi;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private System.Windows.Forms.TextBox txtVeri;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.SimpleButton btnEkraniYenile;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private System.Windows.Forms.CheckBox chkMamul;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private System.Windows.Forms.TextBox txtUrunListesi;
        private DevExpress.XtraEditors.SimpleButton btnUrunleriGetir;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsAmbarlaraGoreDepoMiktari;
        private DevExpress.XtraEditors.SimpleButton btnDetayAc;
        private DevExpress.XtraGrid.GridControl gridControl3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private System.Windows.Forms.TextBox txtVeriArama2;
        private DevExpress.XtraEditors.SimpleButton btnSatisSiparisleri;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.SimpleButton btnKritikStokYenile;
        private System.Windows.Forms.ContextMenuStrip cmsSiparis;
        private System.Windows.Forms.ToolStripMenuItem tsSecilenleriPersoneleAta;
        private System.Windows.Forms.ToolStripMenuItem tsSecilenleriManuelKapat;
        private System.Windows.Forms.ToolStripMenuItem tsSiparisiYazdir;
        private System.Windows.Forms.ToolStripMenuItem tsHazirlikEvraginiGetir;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnLogoRaporlari;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnLogoMaliyetAnalizi;
        private System.Timers.Timer tmrAnaEkranRaporlari;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnUrunAdresleri;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement1;
        private System.Windows.Forms.CheckBox chkOto3;
        private System.Windows.Forms.CheckBox chkOto2;
        private System.Windows.Forms.CheckBox chkOto4;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement2;
        private System.Windows.Forms.ToolStripMenuItem tsLotListesi;
        private System.Windows.Forms.ToolStripMenuItem tsDetayliLotListesi;
        private System.Windows.Forms.CheckBox chkSadeceSecilenDepo;
        private System.Windows.Forms.ToolStripMenuItem tsSevkiyatiPersoneldenGeriAl;
        private DevExpress.XtraGrid.GridControl gridControl4;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private System.Windows.Forms.RadioButton rdGelenler;
        private System.Windows.Forms.RadioButton rdGonderilenler;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.SimpleButton btnUrunListExcel;
        private System.Windows.Forms.CheckBox chkOto1;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnSktKayitlari;
        private DevExpress.XtraEditors.SimpleButton btnAdresListesiExcel;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnMarsOto;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnCariBazliUretimRaporu;
        private DevExpress.XtraBars.Navigation.AccordionControlElement btnHizliTransfer;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraEditors.GroupControl grpAcikEkranlar;
        /// <summary>
        /// Keeps its designer image unless the company record carries a logo, which the constructor
        /// puts in its place.
        /// </summary>
        private System.Windows.Forms.PictureBox pcLogo;

        /// <summary>
        /// Builds the menu for the user already stored in clsGenel.User, so that user and its
        /// company, parameters and ID must be loaded before this runs. The steps run in a fixed
        /// order. The list comes first, then the controls. The SAP choice, logo, title and themes
        /// all write into controls, and the saved skin can only be matched once the skin names are
        /// in the list. The backup time is read last and then reused by every status-line refresh.
        /// </summary>
        public frmAnaMenu2(Form frm)
        {
            // Created before InitializeComponent, so the list exists before any control setup runs
            // and is never null for later users of it.
            AcikFormlar = new List<Form>();
            InitializeComponent();
            // The SAP system is chosen only when the SAP_Entegrasyonu flag is set. Otherwise the
            // SAP singleton's SecilenSistem is left as it was.
            if (clsGenel.User.genelParametreler.SAP_Entegrasyonu)
            {
                // The stored SAP_Sistem value is cast straight to the SistemSecimi enum. The
                // number saved in the parameters must therefore match one of that enum's values,
                // since a cast does not check the range.
                MelreRio.clsSAPGenel.Instance.SecilenSistem = (MelreRio.clsSAPGenel.SistemSecimi)clsGenel.User.genelParametreler.SAP_Sistem;
            }
            // Guarded so that a company with no logo keeps the picture box's existing image
            // instead of getting a null one.
            if(clsGenel.User.firmaBilgileri.FirmaLogosu != null)
            {
                pcLogo.Image = clsGenel.User.firmaBilgileri.FirmaLogosu;
            }
            // Adds to whatever title the designer set, giving for example "<title> - Version:
            // <assembly version>".
            this.Text += " - Version: " + VersiyonGuncelleme.Instance.GetAssemblyVersion();
            // Every skin registered with SkinManager.Default is offered by name. This has to
            // finish before the saved skin is selected, because selecting by item only finds names
            // already in the list.
            foreach (SkinContainer skinContainer in SkinManager.Default.Skins)
            {
                cmbTheme.Items.Add(skinContainer.SkinName);
            }

            // The user's saved skin is read from LANRERO_KULLANICILAR by user ID with a 60 second
            // command timeout.
            cmbTheme.SelectedItem = MyLibrary.MyConnect.Instance.ExecuteScalar(clsGenel.MyConnect, "SELECT SKINS FROM LANRERO_KULLANICILAR WHERE ID = " + clsGenel.User.ID + "", CommandType.Text, 60, out MyLibrary.MyConnect.Instance.exp).ToString();
            // Stored only after the theme has been selected.
            _frm = frm;
            // Read a single time, so a backup taken while this window is open is not shown until a
            // new menu window is built. Any error goes to the exp field on the shared MyConnect
            // instance, which is passed by ref and can be overwritten by the next call that uses
            // it.
            sonYedekZamani = MyLibrary.MyConnect.Instance.SonBackupAlmaZamani(clsGenel.MyConnect, ref MyLibrary.MyConnect.Instance.exp);
        }

        /// <summary>
        /// Created at the top of the constructor, before the controls exist.
        /// </summary>
        List<Form> AcikFormlar;
        /// <summary>
        /// On each tick, both status labels are rebuilt from current values, the order warning runs
        /// when enabled, and AcikFormlariGosterme is called. Work is repeated at the timer's rate:
        /// the connection string is parsed twice and the language texts are looked up again on
        /// every tick.
        /// </summary>
        private void tmrZaman_Tick(object sender, EventArgs e)
        {
            // All steps share one try, so an exception in any step skips the steps after it for
            // this tick only. For example, if clsGenel.User.subeBilgileri were null, the second
            // label would keep its old text, and neither the warning check nor
            // AcikFormlariGosterme would run until a tick succeeds.
            try
            {
                // Builds the first status line on every tick, for example "<long date> - <long
                // time> || SERVER\DB || <label 3081> : <backup date>-<backup time>". The server
                // and database come from the parsed connection string, read twice per tick. The
                // backup part is read from sonYedekZamani, which is loaded only once in the constructor, so
                // it does not change while this window stays open. A null sonYedekZamani shows language text
                // 3082 in its place.
                tsZaman1.Text = DateTime.Now.ToLongDateString() + " - " + DateTime.Now.ToLongTimeString() + " || " + MyLibrary.MyConnect.Instance.ConnectionString(clsGenel.MyConnect).DataSource + "\\" + MyLibrary.MyConnect.Instance.ConnectionString(clsGenel.MyConnect).Database + " || " + DRATERA.Language.clsLang.Instance.dilGetir(3081) + " : " + (sonYedekZamani == null ? DRATERA.Language.clsLang.Instance.dilGetir(3082) : MyExtension._ToDateTimeR(sonYedekZamani).ToLongDateString() + "-" + MyExtension._ToDateTimeR(sonYedekZamani).ToLongTimeString());

                // The text follows the pattern "<3005> : UNVAN || <3083> : company || <3084> :
                // branch || <3085> : warehouse". It uses the warehouse's Duzgun2 text and is read
                // from clsGenel.User on each tick, so a change to the user's company, branch or
                // warehouse shows up on the next tick.
                tsZaman2.Text = DRATERA.Language.clsLang.Instance.dilGetir(3005) + " : " + clsGenel.User.UNVAN + " || " + DRATERA.Language.clsLang.Instance.dilGetir(3083) + " : " + clsGenel.User.firmaBilgileri.Aciklamasi + " || " + DRATERA.Language.clsLang.Instance.dilGetir(3084) + " : " + clsGenel.User.subeBilgileri.Aciklamasi +
                                   " || " + DRATERA.Language.clsLang.Instance.dilGetir(3085) + " : " + clsGenel.User.ambarBilgileri.Duzgun2;

                // The order warning depends on the UyariMekanizmasi general parameter. When the
                // parameter is off, SiparisinizVar is not called at all.
                if (clsGenel.User.genelParametreler.UyariMekanizmasi)
                {
                    // The check is asked again on every tick, so it runs as often as the timer
                    // fires while the parameter is on.
                    if (clsUyarilar.Instance.SiparisinizVar())
                    {
                        // Runs on the UI thread, because this is a Windows Forms timer tick.
                        clsUyarilar.Instance.UyariMekanizmasi();
                    }
                }
             
                // Runs only after both labels and the warning step have completed without an
                // exception in this tick.
                AcikFormlariGosterme();
            }
            catch (Exception Ex)
            {
                // The exception is caught here and the tick ends quietly. Nothing is shown to the
                // user, and the next tick starts again from the first label.
                string Err = Ex.Message;
            }
        }

        /// <summary>
        /// The handler has the System.Timers Elapsed signature. Each time the event fires, the
        /// whole application is shut down. There is no check of state beforehand.
        /// </summary>
        private void timer10saniye_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                // Application.Exit asks every message loop to end and closes all open forms of the
                // application, not only this menu window. The catch around it means an exception
                // thrown from here is swallowed rather than raised on the timer thread.
                Application.Exit();
            }
            catch (Exception Ex)
            {
                string Err = Ex.Message;
            }
        }
    }
}
