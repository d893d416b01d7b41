/*
 * Lists accounts in a DevExpress grid and runs the add, edit, status, delete, export, print and
 * web-login actions on them. The CariIslemi mode given to the constructor decides which rows are
 * loaded, which summary and columns are shown, and what a double-click does. Load reads the
 * parameter table first, then calls VeriGetir, which depends on those values, and then applies
 * permissions. Every action reads the focused row through fixed column positions: 0 is the ID, 1
 * the A/P status, 7 the code and 8 the title. Child forms opened here are tracked and closed
 * together with this form.
 */
namespace DRATERA.Cariler
{
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraReports.UI;
    using DevExpress.XtraSplashScreen;
    using MyLibrary;
    using DRATERA;
    using DRATERA.Cariler.Cariler;
    using DRATERA.UretimYonetimi.IstasyonYonetimi.IsKodlari;
    using DRATERA.Cariler.SevkiyatYonetimi;
    using DRATERA.Language;
    using DRATERA.Urunler.KategoriYonetimi;
    using DRATERA.Wait;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmCariYonetimi : XtraForm
    {
        /// <summary>
        /// Every child form opened through _formBilgisi is added here. Entries are never removed,
        /// so forms the user has already closed stay in the list.
        /// </summary>
        private List<Form> AcikFormlar = new List<Form>();
        /// <summary>
        /// Set from the parameter table in Load. It decides whether VeriGetir fills balances and
        /// whether the statement menu item is shown.
        /// </summary>
        private bool logoKaydi;
        private CariIslemi _nerden;
        /// <summary>
        /// Running total shared between the CustomSummaryCalculate stages of the custom column-9
        /// summary.
        /// </summary>
        private double deger;
        /// <summary>
        /// When greater than zero and firmalararasiTransfer is false, VeriGetir loads active
        /// accounts for this value instead of choosing by mode. It must be set before the form
        /// loads.
        /// </summary>
        public int WebCarisiKullaniciFirma_;
        private IContainer components;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private BarButtonItem btnCariEkle;
        private BarButtonItem btnCariGuncelle;
        private BarButtonItem btnCarileriPasifEt;
        private BarButtonItem btnCarileriAktifEt;
        private BarButtonItem btnKapat;
        private BarButtonItem btnCarileriSil;
        private GroupControl groupControl1;
        private BarButtonItem btnKategoriEkle;
        private BarButtonItem btnSevkiyatAdresleriYonetimi;
        private BarButtonItem btnExcel;
        private BarButtonItem btnYaziciCiktisi;
        private BarButtonItem btnTumExceleAktar;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private BarButtonItem btnExceldenCariAktar;
        private BarButtonItem btnWebGirisi;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem tABLODİZAYNIKAYDETToolStripMenuItem;
        private BarButtonItem btnYenile;
        private ToolStripMenuItem tsCariEkstreAl;

        public frmCariYonetimi(CariIslemi nerden)
        {
            this.InitializeComponent();
            this._nerden = nerden;
            // Load later reassigns this visibility from permission 164 alone, so this mode check
            // does not decide the final state.
            this.btnYaziciCiktisi.Visibility = (nerden == CariIslemi.SatisPersoneli) ? BarItemVisibility.Always : BarItemVisibility.Never;
        }

        /// <summary>
        /// Opens the form through clsGenel.formAc and records it, so that _formKapatici can close
        /// it when this form closes.
        /// </summary>
        private void _formBilgisi(Form frm)
        {
            clsGenel.formAc(frm);
            this.AcikFormlar.Add(frm);
        }

        /// <summary>
        /// Runs from FormClosing. It closes and then disposes each tracked form in the order they
        /// were opened.
        /// </summary>
        private void _formKapatici()
        {
            foreach (Form form in this.AcikFormlar)
            {
                form.Close();
                form.Dispose();
            }
        }

        private void btnCariEkle_ItemClick(object sender, ItemClickEventArgs e)
        {
            // An ID of 0 together with the mode as an integer opens the edit form for a new
            // account.
            this._formBilgisi(new frmCariIslemleri(0, MyExtension._ToIntegerR(this._nerden)));
        }

        private void btnCariGuncelle_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.gridView1.RowCount > 0)
            {
                // Column 0 of the focused row holds the account ID passed to the edit form.
                this._formBilgisi(new frmCariIslemleri(MyExtension._ToIntegerR(this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, this.gridView1.Columns[0])), MyExtension._ToIntegerR(this._nerden)));
            }
        }

        private void btnCarileriAktifEt_ItemClick(object sender, ItemClickEventArgs e)
        {
            if ((this.gridView1.RowCount > 0) && (MessageBox.Show("SEÇİLEN CARİ AKTİF EDİLECEKTİR.\nONAYLIYOR MUSUNUZ?", clsLang.Instance.dilGetir(3005), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes))
            {
                // The handlers pass false to activate and true to deactivate. Column 1 is updated
                // in place so the grid reflects the change without a reload.
                clsCariler.Instance.CariStatusu(MyExtension._ToIntegerR(this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, this.gridView1.Columns[0])), false);
                this.gridView1.SetRowCellValue(this.gridView1.FocusedRowHandle, this.gridView1.Columns[1], "A");
            }
        }

        private void btnCarileriPasifEt_ItemClick(object sender, ItemClickEventArgs e)
        {
            if ((this.gridView1.RowCount > 0) && (MessageBox.Show("SEÇİLEN CARİ PASİF EDİLECEKTİR.\nONAYLIYOR MUSUNUZ?", clsLang.Instance.dilGetir(3005), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes))
            {
                clsCariler.Instance.CariStatusu(MyExtension._ToIntegerR(this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, this.gridView1.Columns[0])), true);
                this.gridView1.SetRowCellValue(this.gridView1.FocusedRowHandle, this.gridView1.Columns[1], "P");
            }
        }

        private void btnCarileriSil_ItemClick(object sender, ItemClickEventArgs e)
        {
            if ((this.gridView1.RowCount > 0) && (MessageBox.Show(clsLang.Instance.dilGetir(900), clsLang.Instance.dilGetir(895), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes))
            {
                // A successful delete reloads the whole list. A false result keeps the row and
                // shows message 901.
                if (clsCariler.Instance.CariSil(MyExtension._ToIntegerR(this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, this.gridView1.Columns[0]))))
                {
                    this.VeriGetir();
                }
                else
                {
                    MessageBox.Show(clsLang.Instance.dilGetir(901), clsLang.Instance.dilGetir(895), MessageBoxButtons.OK, MessageBoxIcon.Question);
                }
            }
        }

        private void btnExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.gridView1.RowCount > 0)
            {
                clsGenel.SaveFileGridToExcel(this.gridView1);
            }
        }

        private void btnExceldenCariAktar_ItemClick(object sender, ItemClickEventArgs e)
        {
            this._formBilgisi(new DRATERA.Cariler.ExceldenOkuma.frmExceldenAktarim());
        }

        private void btnKapat_ItemClick(object sender, ItemClickEventArgs e)
        {
            base.Close();
        }

        private void btnKategoriEkle_ItemClick(object sender, ItemClickEventArgs e)
        {
            this._formBilgisi(new DRATERA.Urunler.KategoriYonetimi.frmKategoriYonetimi(clsKategoriler.KategoriTipleri.CariKategorisi));
        }

        private void btnSevkiyatAdresleriYonetimi_ItemClick(object sender, ItemClickEventArgs e)
        {
            // There is no row-count check here, and the focused row's column 0 ID is passed as is.
            this._formBilgisi(new frmSevkiyatYonetimi(MyExtension._ToIntegerR(this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, this.gridView1.Columns[0]))));
        }

        private void btnTumExceleAktar_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The export needs at least one visible row in gridView1, but what it exports does not
            // come from that grid.
            if (this.gridView1.RowCount > 0)
            {
                SplashScreenManager.ShowForm(typeof(wtGenel));
                // Reads every code and description from a per-firm table into the hidden
                // gridControl2, so the export ignores the find filter and mode of gridView1. For
                // example, a firm code 001 gives the table LANRERO_001_CARILER.
                this.gridControl2.DataSource = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT KODU, ACIKLAMASI FROM LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_CARILER", CommandType.Text, 60, out MyConnect.Instance.exp, new MyConnect.KomutArgumanlari[0]);
                this.gridView2.BestFitColumns();
                clsGenel.SaveFileGridToExcel(this.gridView2);
                SplashScreenManager.CloseForm();
            }
        }

        private void btnWebGirisi_ItemClick(object sender, ItemClickEventArgs e)
        {
            if ((this.gridView1.RowCount > 0) && (MessageBox.Show("SEÇİLEN CARİNİN WEB GİRİŞİ AÇILACAKTIR.\nONAYLIYOR MUSUNUZ?", clsLang.Instance.dilGetir(3005), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes))
            {
                // Counts existing users with TURU 3 whose UNVAN equals the focused row's title
                // (column 8). A new login is created only when the count is 0, so the duplicate
                // check is by title text, not by ID.
                if (MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "SELECT COUNT(ID) FROM LANRERO_KULLANICILAR WHERE TURU = 3 AND UNVAN = @UNVAN", CommandType.Text, 60, out MyConnect.Instance.exp, new MyConnect.KomutArgumanlari[] { new MyConnect.KomutArgumanlari { 
                    Parametre = this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, this.gridView1.Columns[8]),
                    ParametreAdi = "@UNVAN"
                 } }) == 0)
                {
                    // The first password is drawn at random and shown once; the users screen reads and changes it.
                    string sifre = Guid.NewGuid().ToString("N").Substring(0, 8);
                    // The new user copies the current user's firm, warehouse, branch and home
                    // page. It links to the account through cariID, and its user name and password
                    // both pass through SifreUygula: column 7 for the name, the random value for
                    // the password.
                    clsIsKodlari.Instance.KullaniciEkle(new clsKullanici { 
                        Admin = false,
                        ambarBilgileri = clsGenel.User.ambarBilgileri,
                        ANA_SAYFA = clsGenel.User.ANA_SAYFA,
                        DURUM = true,
                        firmaBilgileri = clsGenel.User.firmaBilgileri,
                        ID = 0,
                        cariID = MyExtension._ToIntegerR(this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, this.gridView1.Columns[0])),
                        KULLANICI_ADI = MyCrypto.Instance.SifreUygula(this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, this.gridView1.Columns[7]), "USERNAME_SALT_PLACEHOLDER"),
                        SIFRESI = MyCrypto.Instance.SifreUygula(sifre, "PASSWORD_SALT_PLACEHOLDER"),
                        UNVAN = this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, this.gridView1.Columns[8]),
                        TURU = 3,
                        subeBilgileri = clsGenel.User.subeBilgileri
                    });
                    MessageBox.Show("SEÇİLEN FİRMANIN WEB ACCOUNTU AÇILMIŞTIR.\nŞİFRE: " + sifre, clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show("SEÇİLEN FİRMANIN WEB ACCOUNTU DAHA ÖNCEDEN AÇILMIŞTIR.", clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        private void btnYaziciCiktisi_ItemClick(object sender, ItemClickEventArgs e)
        {
            rptCariBarkodYazdirma report = new rptCariBarkodYazdirma();
            // RowCount covers only the rows that pass the current filter, so the report holds only
            // what the grid shows. Columns 0, 7, 8, 13 and 14 are added as display text.
            for (int i = 0; i < this.gridView1.RowCount; i++)
            {
                report._dtsCariler1.CariListesi.AddCariListesiRow(this.gridView1.GetRowCellDisplayText(i, this.gridView1.Columns[0]), this.gridView1.GetRowCellDisplayText(i, this.gridView1.Columns[7]), this.gridView1.GetRowCellDisplayText(i, this.gridView1.Columns[8]), this.gridView1.GetRowCellDisplayText(i, this.gridView1.Columns[13]), this.gridView1.GetRowCellDisplayText(i, this.gridView1.Columns[14]));
            }
            report.ShowPreviewDialog();
        }

        private void btnYenile_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.VeriGetir();
        }

        /// <summary>
        /// In CariSecimi mode this is read by Load as the find-filter text. A double-click
        /// overwrites it with the picked title.
        /// </summary>
        public string CariBilgisi { get; set; }

        public string CariKodu { get; set; }

        /// <summary>
        /// Filled together with CariKodu and CariBilgisi just before the form closes in selection
        /// mode, so the caller reads them after the form closes.
        /// </summary>
        public int CariID { get; set; }

        /// <summary>
        /// When true, VeriGetir loads FirmaCarileriGetir and skips both the web-firm check and the
        /// mode choice.
        /// </summary>
        public bool firmalararasiTransfer { get; set; }

        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            // The statement item needs LogoCnn and frmNo from the parameter table, so it appears
            // only when logoKaydi was set.
            this.tsCariEkstreAl.Visible = this.logoKaydi;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        public void DilGetir()
        {
            // Replaces the designer captions with texts from the language table by number. It is
            // public, so it can be called again to relabel the form.
            this.Text = clsLang.Instance.dilGetir(220);
            this.btnKategoriEkle.Caption = clsLang.Instance.dilGetir(221);
            this.btnCariEkle.Caption = clsLang.Instance.dilGetir(222);
            this.btnCariGuncelle.Caption = clsLang.Instance.dilGetir(223);
            this.btnCarileriPasifEt.Caption = clsLang.Instance.dilGetir(224);
            this.btnCarileriAktifEt.Caption = clsLang.Instance.dilGetir(225);
            this.btnSevkiyatAdresleriYonetimi.Caption = clsLang.Instance.dilGetir(226);
            this.btnCarileriSil.Caption = clsLang.Instance.dilGetir(227);
            this.btnExcel.Caption = clsLang.Instance.dilGetir(228);
            this.btnYaziciCiktisi.Caption = clsLang.Instance.dilGetir(229);
            this.btnKapat.Caption = clsLang.Instance.dilGetir(230);
            this.ribbonPageGroup1.Text = clsLang.Instance.dilGetir(419);
            this.btnExceldenCariAktar.Caption = clsLang.Instance.dilGetir(2804);
            this.tABLODİZAYNIKAYDETToolStripMenuItem.Text = clsLang.Instance.dilGetir(3171);
            this.btnYenile.Caption = clsLang.Instance.dilGetir(3036);
            this.btnWebGirisi.Caption = clsLang.Instance.dilGetir(3172);
            this.btnTumExceleAktar.Caption = clsLang.Instance.dilGetir(3173);
        }

        private void frmCariYonetimi_FormClosing(object sender, FormClosingEventArgs e)
        {
            this._formKapatici();
        }

        private void frmCariYonetimi_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so F5 reaches this handler even while the grid has
            // focus.
            if (e.KeyCode == Keys.F5)
            {
                this.VeriGetir();
            }
        }

        private void frmCariYonetimi_Load(object sender, EventArgs e)
        {
            this.DilGetir();
            // In selection mode the caller's CariBilgisi is wrapped in double quotes before
            // filtering, so the find panel matches it as one phrase. For example, ACME LTD becomes
            // "ACME LTD".
            if (this._nerden == CariIslemi.CariSecimi)
            {
                this.gridView1.ApplyFindFilter(string.Concat(new object[] { "\"", this.CariBilgisi, "\"" }));
            }
            // If the table has several rows, the last one wins. If it has none, LogoCnn and frmNo
            // stay null and logoKaydi stays false.
            foreach (DataRow row in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT LOGO_CNN, FIRMA_NO, LOGO_KAYDI FROM LANRERO_LOGO_PARAMETRELERI", CommandType.Text, 60, out MyConnect.Instance.exp, new MyConnect.KomutArgumanlari[0]).Rows)
            {
                this.LogoCnn = MyCrypto.Instance.SifreyiCoz(row[0]._ToString(), "CONNECTION_KEY_PLACEHOLDER");
                this.frmNo = row[1]._ToString();
                this.logoKaydi = row[2]._ToBooleanR();
            }
            // This must come after the loop, because VeriGetir uses logoKaydi, LogoCnn and frmNo
            // to decide whether to fetch balances.
            this.VeriGetir();
            this.YetkileriKontrolEt();
        }

        private void gridView1_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            // Only the summary tagged 4 by VeriGetir in SatisPersoneli mode is handled. Apart from
            // Finalize, a stage is handled only when RowHandle is 0.
            if (((e.SummaryProcess == CustomSummaryProcess.Finalize) || (e.RowHandle == 0)) && (Convert.ToInt32((e.Item as GridSummaryItem).Tag) == 4))
            {
                if (e.SummaryProcess == CustomSummaryProcess.Start)
                {
                    this.deger = 0.0;
                }
                else if (e.SummaryProcess == CustomSummaryProcess.Calculate)
                {
                    // One pass over all filtered rows is made in the single Calculate call that
                    // passes the guard. A row whose column 10 displays "(A)" subtracts its
                    // column-9 value, and any other row adds it. For example, rows of 100 and
                    // 30(A) give 70.
                    for (int i = 0; i < this.gridView1.RowCount; i++)
                    {
                        if (this.gridView1.GetRowCellDisplayText(i, this.gridView1.Columns[10]) == "(A)")
                        {
                            this.deger -= this.gridView1.GetRowCellValue(i, this.gridView1.Columns[9])._ToDoubleR();
                        }
                        else
                        {
                            this.deger += this.gridView1.GetRowCellValue(i, this.gridView1.Columns[9])._ToDoubleR();
                        }
                    }
                }
                else if (e.SummaryProcess == CustomSummaryProcess.Finalize)
                {
                    e.TotalValue = this.deger;
                }
            }
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // Only CariSecimi, the remaining mode, picks a row. The menu and salesperson modes
            // open the edit form instead.
            if ((this._nerden != CariIslemi.CariMenusu) && (this._nerden != CariIslemi.SatisPersoneli))
            {
                // Only an active ("A") account can be picked. Otherwise message 899 is shown and
                // the form stays open.
                if (this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, this.gridView1.Columns[1])._ToString() == "A")
                {
                    this.CariID = MyExtension._ToIntegerR(this.gridView1.GetRowCellValue(this.gridView1.FocusedRowHandle, this.gridView1.Columns[0]));
                    this.CariKodu = this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, this.gridView1.Columns[7]);
                    this.CariBilgisi = this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, this.gridView1.Columns[8]);
                    base.Close();
                }
                else
                {
                    MessageBox.Show(clsLang.Instance.dilGetir(899), clsLang.Instance.dilGetir(895), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            else
            {
                this.btnCariGuncelle_ItemClick(null, null);
            }
        }

        private void gridView1_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Negative handles belong to special rows and are skipped. A row is coloured only when
            // its column-11 flag is true.
            if (((e.RowHandle > -1) && (this.gridView1.RowCount > 0)) && this.gridView1.GetRowCellValue(e.RowHandle, this.gridView1.Columns[11])._ToBooleanR())
            {
                // Column 12 is read as a packed ARGB integer. For example, -65536 is 0xFFFF0000,
                // which is opaque red.
                e.Appearance.BackColor = e.Appearance.BackColor2 = Color.FromArgb(this.gridView1.GetRowCellValue(e.RowHandle, this.gridView1.Columns[12])._ToIntegerR());
            }
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCariYonetimi));
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnCariEkle = new DevExpress.XtraBars.BarButtonItem();
            this.btnCariGuncelle = new DevExpress.XtraBars.BarButtonItem();
            this.btnCarileriPasifEt = new DevExpress.XtraBars.BarButtonItem();
            this.btnCarileriAktifEt = new DevExpress.XtraBars.BarButtonItem();
            this.btnKapat = new DevExpress.XtraBars.BarButtonItem();
            this.btnCarileriSil = new DevExpress.XtraBars.BarButtonItem();
            this.btnKategoriEkle = new DevExpress.XtraBars.BarButtonItem();
            this.btnSevkiyatAdresleriYonetimi = new DevExpress.XtraBars.BarButtonItem();
            this.btnExcel = new DevExpress.XtraBars.BarButtonItem();
            this.btnYaziciCiktisi = new DevExpress.XtraBars.BarButtonItem();
            this.btnTumExceleAktar = new DevExpress.XtraBars.BarButtonItem();
            this.btnExceldenCariAktar = new DevExpress.XtraBars.BarButtonItem();
            this.btnWebGirisi = new DevExpress.XtraBars.BarButtonItem();
            this.btnYenile = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsCariEkstreAl = new System.Windows.Forms.ToolStripMenuItem();
            this.tABLODİZAYNIKAYDETToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.btnCariEkle,
            this.btnCariGuncelle,
            this.btnCarileriPasifEt,
            this.btnCarileriAktifEt,
            this.btnKapat,
            this.btnCarileriSil,
            this.btnKategoriEkle,
            this.btnSevkiyatAdresleriYonetimi,
            this.btnExcel,
            this.btnYaziciCiktisi,
            this.btnTumExceleAktar,
            this.btnExceldenCariAktar,
            this.btnWebGirisi,
            this.btnYenile});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 15;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl1.Size = new System.Drawing.Size(993, 95);
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnCariEkle
            // 
            this.btnCariEkle.Caption = "CARİ\r\nEKLE";
            this.btnCariEkle.Glyph = ((System.Drawing.Image)(resources.GetObject("btnCariEkle.Glyph")));
            this.btnCariEkle.Id = 1;
            this.btnCariEkle.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnCariEkle.LargeGlyph")));
            this.btnCariEkle.Name = "btnCariEkle";
            this.btnCariEkle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCariEkle_ItemClick);
            // 
            // btnCariGuncelle
            // 
            this.btnCariGuncelle.Caption = "CARİ\r\nGÜNCELLE";
            this.btnCariGuncelle.Glyph = ((System.Drawing.Image)(resources.GetObject("btnCariGuncelle.Glyph")));
            this.btnCariGuncelle.Id = 2;
            this.btnCariGuncelle.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnCariGuncelle.LargeGlyph")));
            this.btnCariGuncelle.Name = "btnCariGuncelle";
            this.btnCariGuncelle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCariGuncelle_ItemClick);
            // 
            // btnCarileriPasifEt
            // 
            this.btnCarileriPasifEt.Caption = "CARİYİ PASİF ET";
            this.btnCarileriPasifEt.Glyph = ((System.Drawing.Image)(resources.GetObject("btnCarileriPasifEt.Glyph")));
            this.btnCarileriPasifEt.Id = 3;
            this.btnCarileriPasifEt.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnCarileriPasifEt.LargeGlyph")));
            this.btnCarileriPasifEt.Name = "btnCarileriPasifEt";
            this.btnCarileriPasifEt.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCarileriPasifEt_ItemClick);
            // 
            // btnCarileriAktifEt
            // 
            this.btnCarileriAktifEt.Caption = "CARİYİ AKTİF ET";
            this.btnCarileriAktifEt.Glyph = ((System.Drawing.Image)(resources.GetObject("btnCarileriAktifEt.Glyph")));
            this.btnCarileriAktifEt.Id = 4;
            this.btnCarileriAktifEt.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnCarileriAktifEt.LargeGlyph")));
            this.btnCarileriAktifEt.Name = "btnCarileriAktifEt";
            this.btnCarileriAktifEt.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCarileriAktifEt_ItemClick);
            // 
            // btnKapat
            // 
            this.btnKapat.Caption = "YÖNETİMİ\r\nKAPAT";
            this.btnKapat.Glyph = ((System.Drawing.Image)(resources.GetObject("btnKapat.Glyph")));
            this.btnKapat.Id = 5;
            this.btnKapat.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnKapat.LargeGlyph")));
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnKapat_ItemClick);
            // 
            // btnCarileriSil
            // 
            this.btnCarileriSil.Caption = "CARİYİ\r\nSİL";
            this.btnCarileriSil.Glyph = ((System.Drawing.Image)(resources.GetObject("btnCarileriSil.Glyph")));
            this.btnCarileriSil.Id = 6;
            this.btnCarileriSil.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnCarileriSil.LargeGlyph")));
            this.btnCarileriSil.Name = "btnCarileriSil";
            this.btnCarileriSil.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCarileriSil_ItemClick);
            // 
            // btnKategoriEkle
            // 
            this.btnKategoriEkle.Caption = "KATEGORİ YÖNETİMİ";
            this.btnKategoriEkle.Glyph = ((System.Drawing.Image)(resources.GetObject("btnKategoriEkle.Glyph")));
            this.btnKategoriEkle.Id = 7;
            this.btnKategoriEkle.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnKategoriEkle.LargeGlyph")));
            this.btnKategoriEkle.Name = "btnKategoriEkle";
            this.btnKategoriEkle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnKategoriEkle_ItemClick);
            // 
            // btnSevkiyatAdresleriYonetimi
            // 
            this.btnSevkiyatAdresleriYonetimi.Caption = "SEVKİYAT ADRESLERİ YÖNETİMİ";
            this.btnSevkiyatAdresleriYonetimi.Glyph = ((System.Drawing.Image)(resources.GetObject("btnSevkiyatAdresleriYonetimi.Glyph")));
            this.btnSevkiyatAdresleriYonetimi.Id = 8;
            this.btnSevkiyatAdresleriYonetimi.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnSevkiyatAdresleriYonetimi.LargeGlyph")));
            this.btnSevkiyatAdresleriYonetimi.Name = "btnSevkiyatAdresleriYonetimi";
            this.btnSevkiyatAdresleriYonetimi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSevkiyatAdresleriYonetimi_ItemClick);
            // 
            // btnExcel
            // 
            this.btnExcel.Caption = "EXCELE AKTAR";
            this.btnExcel.Glyph = ((System.Drawing.Image)(resources.GetObject("btnExcel.Glyph")));
            this.btnExcel.Id = 9;
            this.btnExcel.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnExcel.LargeGlyph")));
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExcel_ItemClick);
            // 
            // btnYaziciCiktisi
            // 
            this.btnYaziciCiktisi.Caption = "CARI BARKOD YAZICI";
            this.btnYaziciCiktisi.Glyph = ((System.Drawing.Image)(resources.GetObject("btnYaziciCiktisi.Glyph")));
            this.btnYaziciCiktisi.Id = 10;
            this.btnYaziciCiktisi.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnYaziciCiktisi.LargeGlyph")));
            this.btnYaziciCiktisi.Name = "btnYaziciCiktisi";
            this.btnYaziciCiktisi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnYaziciCiktisi_ItemClick);
            // 
            // btnTumExceleAktar
            // 
            this.btnTumExceleAktar.Caption = "TÜM CARİLERİ EXCELE AKTAR";
            this.btnTumExceleAktar.Glyph = ((System.Drawing.Image)(resources.GetObject("btnTumExceleAktar.Glyph")));
            this.btnTumExceleAktar.Id = 11;
            this.btnTumExceleAktar.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnTumExceleAktar.LargeGlyph")));
            this.btnTumExceleAktar.Name = "btnTumExceleAktar";
            this.btnTumExceleAktar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTumExceleAktar_ItemClick);
            // 
            // btnExceldenCariAktar
            // 
            this.btnExceldenCariAktar.Caption = "EXCELDEN CARİ AKTAR";
            this.btnExceldenCariAktar.Glyph = ((System.Drawing.Image)(resources.GetObject("btnExceldenCariAktar.Glyph")));
            this.btnExceldenCariAktar.Id = 12;
            this.btnExceldenCariAktar.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnExceldenCariAktar.LargeGlyph")));
            this.btnExceldenCariAktar.Name = "btnExceldenCariAktar";
            this.btnExceldenCariAktar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExceldenCariAktar_ItemClick);
            // 
            // btnWebGirisi
            // 
            this.btnWebGirisi.Caption = "WEB CARİSİ OLARAK AÇ";
            this.btnWebGirisi.Glyph = ((System.Drawing.Image)(resources.GetObject("btnWebGirisi.Glyph")));
            this.btnWebGirisi.Id = 13;
            this.btnWebGirisi.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnWebGirisi.LargeGlyph")));
            this.btnWebGirisi.Name = "btnWebGirisi";
            this.btnWebGirisi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnWebGirisi_ItemClick);
            // 
            // btnYenile
            // 
            this.btnYenile.Caption = "EKRANI YENİLE (F5)";
            this.btnYenile.Glyph = ((System.Drawing.Image)(resources.GetObject("btnYenile.Glyph")));
            this.btnYenile.Id = 14;
            this.btnYenile.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnYenile.LargeGlyph")));
            this.btnYenile.Name = "btnYenile";
            this.btnYenile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnYenile_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ConvertedFromBarManager";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.AllowTextClipping = false;
            this.ribbonPageGroup1.ItemLinks.Add(this.btnYenile);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnKategoriEkle);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnCariEkle);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnCariGuncelle);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnCarileriPasifEt);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnCarileriAktifEt);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnWebGirisi);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnSevkiyatAdresleriYonetimi);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnCarileriSil);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnExcel);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnTumExceleAktar);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnExceldenCariAktar);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnYaziciCiktisi);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnKapat);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.ShowCaptionButton = false;
            this.ribbonPageGroup1.Text = "İŞLEMLER";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.gridControl1);
            this.groupControl1.Controls.Add(this.gridControl2);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 95);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(993, 358);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "CARİ LİSTESİ";
            // 
            // gridControl1
            // 
            this.gridControl1.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(2, 20);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.MenuManager = this.ribbonControl1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(989, 336);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsCariEkstreAl,
            this.tABLODİZAYNIKAYDETToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(203, 48);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // tsCariEkstreAl
            // 
            this.tsCariEkstreAl.Name = "tsCariEkstreAl";
            this.tsCariEkstreAl.Size = new System.Drawing.Size(202, 22);
            this.tsCariEkstreAl.Text = "CARİ EKSTRE AL";
            this.tsCariEkstreAl.Click += new System.EventHandler(this.tsCariEkstreAl_Click);
            // 
            // tABLODİZAYNIKAYDETToolStripMenuItem
            // 
            this.tABLODİZAYNIKAYDETToolStripMenuItem.Name = "tABLODİZAYNIKAYDETToolStripMenuItem";
            this.tABLODİZAYNIKAYDETToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.tABLODİZAYNIKAYDETToolStripMenuItem.Text = "TABLO DİZAYNI KAYDET";
            this.tABLODİZAYNIKAYDETToolStripMenuItem.Click += new System.EventHandler(this.tABLODİZAYNIKAYDETToolStripMenuItem_Click);
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsFind.AlwaysVisible = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView1_RowStyle);
            this.gridView1.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.gridView1_CustomSummaryCalculate);
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // gridControl2
            // 
            this.gridControl2.Location = new System.Drawing.Point(237, 85);
            this.gridControl2.MainView = this.gridView2;
            this.gridControl2.MenuManager = this.ribbonControl1;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(400, 200);
            this.gridControl2.TabIndex = 3;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gridControl2;
            this.gridView2.Name = "gridView2";
            // 
            // frmCariYonetimi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(993, 453);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.ribbonControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCariYonetimi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CARİ YÖNETİMİ";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCariYonetimi_FormClosing);
            this.Load += new System.EventHandler(this.frmCariYonetimi_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmCariYonetimi_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Decrypted connection string from the parameter table. It is passed to the balance lookup
        /// and to the statement form.
        /// </summary>
        private string LogoCnn { get; set; }

        private string frmNo { get; set; }

        private void tABLODİZAYNIKAYDETToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Saves the current grid layout under number 11, the same number that VeriGetir passes
            // to viewGetir when it reloads.
            this.gridView1.SaveLayoutToXml(clsLayoutXml.Instance.newLayOutSave(11));
        }

        private void tsCariEkstreAl_Click(object sender, EventArgs e)
        {
            int cariId = MyExtension._ToIntegerR(this.gridView1.GetFocusedRowCellValue(this.gridView1.Columns[0]));
            string cariKodu = MyExtension._ToString(this.gridView1.GetFocusedRowCellValue(this.gridView1.Columns[7]));
            // The statement form is modal and receives the connection and firm number read in
            // Load, together with the focused row's ID and code (column 7).
            new DRATERA.Cariler.HesapEkstresi.frmHesapEkstresi(this.LogoCnn, this.frmNo, cariKodu, cariId).ShowDialog();
        }

        public void VeriGetir()
        {
            SplashScreenManager.ShowForm(typeof(wtGenel));
            SplashScreenManager.Default.SetWaitFormCaption("Lütfen Bekleyin");
            SplashScreenManager.Default.SetWaitFormDescription("Cariler Çekiliyor.");
            // Data source priority is firmalararasiTransfer first, then WebCarisiKullaniciFirma_,
            // then the mode: all accounts for the menu, active ones for selection, and
            // SalesmanCariGetir for the salesperson mode.
            if (this.firmalararasiTransfer)
            {
                this.gridControl1.DataSource = clsCariler.Instance.FirmaCarileriGetir();
            }
            else if (this.WebCarisiKullaniciFirma_ > 0)
            {
                this.gridControl1.DataSource = clsCariler.Instance.AktifCariGetir(this.WebCarisiKullaniciFirma_);
            }
            else
            {
                this.gridControl1.DataSource = (this._nerden == CariIslemi.CariMenusu) ? clsCariler.Instance.CariGetir() : ((this._nerden == CariIslemi.CariSecimi) ? clsCariler.Instance.AktifCariGetir() : clsCariler.Instance.SalesmanCariGetir());
            }
            GridColumn column = this.gridView1.Columns[0];
            GridColumn column2 = this.gridView1.Columns[3];
            GridColumn column3 = this.gridView1.Columns[4];
            GridColumn column4 = this.gridView1.Columns[5];
            // Columns 0, 3, 4, 5, 11 and 12 are hidden on every load. They are still read by the
            // handlers and by RowStyle.
            this.gridView1.Columns[11].Visible = this.gridView1.Columns[12].Visible = column4.Visible = column3.Visible = column2.Visible = column.Visible = false;
            if (this._nerden == CariIslemi.SatisPersoneli)
            {
                this.gridView1.Columns[9].Summary.Clear();
                // Adds a custom summary whose value comes from gridView1_CustomSummaryCalculate.
                // The tag set next is what that handler matches.
                this.gridView1.Columns[9].Summary.Add(SummaryItemType.Custom, this.gridView1.Columns[9].FieldName, "{0:n}");
                (this.gridView1.Columns[9].Summary[0] as GridSummaryItem).Tag = 4;
                // The salesperson mode moves column 13 to visible position 3.
                this.gridView1.Columns[13].VisibleIndex = 3;
            }
            else if (this.logoKaydi)
            {
                // One lookup per filtered row by the code in column 7.
                for (int i = 0; i < this.gridView1.RowCount; i++)
                {
                    Tuple<double, double> tuple = clsLogoBakiyeleri.Instance.LogoCariBakiye(this.LogoCnn, this.frmNo, this.gridView1.GetRowCellDisplayText(i, this.gridView1.Columns[7]));
                    // The sign of Item2 is split into a positive amount in column 9 and a side
                    // marker in column 10, "A" when negative and "B" otherwise. For example,
                    // -250.5 is stored as 250.5 with "A".
                    this.gridView1.SetRowCellValue(i, this.gridView1.Columns[9], (tuple.Item2 < 0.0) ? (tuple.Item2 * -1.0) : tuple.Item2);
                    this.gridView1.SetRowCellValue(i, this.gridView1.Columns[10], (tuple.Item2 < 0.0) ? "A" : "B");
                    // Item1 goes into column 13, which is then formatted as a number like column
                    // 9.
                    this.gridView1.SetRowCellValue(i, this.gridView1.Columns[13], tuple.Item1);
                }
                this.gridView1.Columns[9].DisplayFormat.FormatType = this.gridView1.Columns[13].DisplayFormat.FormatType = FormatType.Numeric;
                this.gridView1.Columns[9].DisplayFormat.FormatString = this.gridView1.Columns[13].DisplayFormat.FormatString = "{0:n}";
            }
            else
            {
                GridColumn column5 = this.gridView1.Columns[9];
                // Without the parameter flag there are no balances, so the amount and side columns
                // are hidden.
                this.gridView1.Columns[10].Visible = column5.Visible = false;
            }
            this.gridView1.BestFitColumns();
            // Runs after BestFitColumns, so the stored layout number 11 is applied last.
            clsLayoutXml.Instance.viewGetir(this.gridView1, 11);
            SplashScreenManager.CloseForm();
        }

        private void YetkileriKontrolEt()
        {
            // Each button is shown only when the user holds its permission number, 153 to 164 in
            // ribbon order.
            this.btnKategoriEkle.Visibility = clsGenel.User.Yetlimi(153) ? BarItemVisibility.Always : BarItemVisibility.Never;
            this.btnCariEkle.Visibility = clsGenel.User.Yetlimi(154) ? BarItemVisibility.Always : BarItemVisibility.Never;
            this.btnCariGuncelle.Visibility = clsGenel.User.Yetlimi(155) ? BarItemVisibility.Always : BarItemVisibility.Never;
            this.btnCarileriPasifEt.Visibility = clsGenel.User.Yetlimi(156) ? BarItemVisibility.Always : BarItemVisibility.Never;
            this.btnCarileriAktifEt.Visibility = clsGenel.User.Yetlimi(157) ? BarItemVisibility.Always : BarItemVisibility.Never;
            this.btnWebGirisi.Visibility = clsGenel.User.Yetlimi(158) ? BarItemVisibility.Always : BarItemVisibility.Never;
            this.btnSevkiyatAdresleriYonetimi.Visibility = clsGenel.User.Yetlimi(159) ? BarItemVisibility.Always : BarItemVisibility.Never;
            this.btnCarileriSil.Visibility = clsGenel.User.Yetlimi(160) ? BarItemVisibility.Always : BarItemVisibility.Never;
            this.btnExcel.Visibility = clsGenel.User.Yetlimi(161) ? BarItemVisibility.Always : BarItemVisibility.Never;
            this.btnTumExceleAktar.Visibility = clsGenel.User.Yetlimi(162) ? BarItemVisibility.Always : BarItemVisibility.Never;
            this.btnExceldenCariAktar.Visibility = clsGenel.User.Yetlimi(163) ? BarItemVisibility.Always : BarItemVisibility.Never;
            this.btnYaziciCiktisi.Visibility = clsGenel.User.Yetlimi(164) ? BarItemVisibility.Always : BarItemVisibility.Never;
        }

        /// <summary>
        /// Passed to the constructor. It picks the data source in VeriGetir and the double-click
        /// behaviour, and it is sent as an integer to the account edit form.
        /// </summary>
        public enum CariIslemi
        {
            CariMenusu,
            CariSecimi,
            SatisPersoneli
        }
    }
}
