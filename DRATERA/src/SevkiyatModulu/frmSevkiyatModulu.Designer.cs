using DRATERA.Language;

namespace DRATERA.SevkiyatModulu
{
    partial class frmSevkiyatModulu
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSevkiyatModulu));
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.brIlkDate = new DevExpress.XtraBars.BarStaticItem();
            this.brSonDate = new DevExpress.XtraBars.BarStaticItem();
            this.btnRaporla = new DevExpress.XtraBars.BarButtonItem();
            this.btnSevkiyatFisiEkle = new DevExpress.XtraBars.BarButtonItem();
            this.btnSevkiyatFisiGuncelle = new DevExpress.XtraBars.BarButtonItem();
            this.btnKapat = new DevExpress.XtraBars.BarButtonItem();
            this.btnSevkiyatFisiniSil = new DevExpress.XtraBars.BarButtonItem();
            this.btnSevkiyatPersoneliniDegistir = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip();
            this.tsUrunBarkodlariniBas = new System.Windows.Forms.ToolStripMenuItem();
            this.tsLotBarkodlariniBas = new System.Windows.Forms.ToolStripMenuItem();
            this.tsEkranTasariminiKaydet = new System.Windows.Forms.ToolStripMenuItem();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this._dt1Tarih = new System.Windows.Forms.DateTimePicker();
            this._dt2Tarih = new System.Windows.Forms.DateTimePicker();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.brIlkDate,
            this.brSonDate,
            this.btnRaporla,
            this.btnSevkiyatFisiEkle,
            this.btnSevkiyatFisiGuncelle,
            this.btnKapat,
            this.btnSevkiyatFisiniSil,
            this.btnSevkiyatPersoneliniDegistir});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 11;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl1.Size = new System.Drawing.Size(899, 95);
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // brIlkDate
            // 
            this.brIlkDate.Caption = "İLK TARİH                                         ";
            this.brIlkDate.Glyph = ((System.Drawing.Image)(resources.GetObject("brIlkDate.Glyph")));
            this.brIlkDate.Id = 2;
            this.brIlkDate.Name = "brIlkDate";
            this.brIlkDate.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // brSonDate
            // 
            this.brSonDate.Caption = "SON TARİH";
            this.brSonDate.Glyph = ((System.Drawing.Image)(resources.GetObject("brSonDate.Glyph")));
            this.brSonDate.Id = 3;
            this.brSonDate.Name = "brSonDate";
            this.brSonDate.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // btnRaporla
            // 
            this.btnRaporla.Caption = "RAPORLA";
            this.btnRaporla.Glyph = ((System.Drawing.Image)(resources.GetObject("btnRaporla.Glyph")));
            this.btnRaporla.Id = 4;
            this.btnRaporla.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnRaporla.LargeGlyph")));
            this.btnRaporla.Name = "btnRaporla";
            this.btnRaporla.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRaporla_ItemClick);
            // 
            // btnSevkiyatFisiEkle
            // 
            this.btnSevkiyatFisiEkle.Caption = "SEVKİYAT FİŞİ EKLE";
            this.btnSevkiyatFisiEkle.Glyph = ((System.Drawing.Image)(resources.GetObject("btnSevkiyatFisiEkle.Glyph")));
            this.btnSevkiyatFisiEkle.Id = 5;
            this.btnSevkiyatFisiEkle.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnSevkiyatFisiEkle.LargeGlyph")));
            this.btnSevkiyatFisiEkle.Name = "btnSevkiyatFisiEkle";
            this.btnSevkiyatFisiEkle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSevkiyatFisiEkle_ItemClick);
            // 
            // btnSevkiyatFisiGuncelle
            // 
            this.btnSevkiyatFisiGuncelle.Caption = "SEVKİYAT FİŞİ GÜNCELLE";
            this.btnSevkiyatFisiGuncelle.Glyph = ((System.Drawing.Image)(resources.GetObject("btnSevkiyatFisiGuncelle.Glyph")));
            this.btnSevkiyatFisiGuncelle.Id = 6;
            this.btnSevkiyatFisiGuncelle.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnSevkiyatFisiGuncelle.LargeGlyph")));
            this.btnSevkiyatFisiGuncelle.Name = "btnSevkiyatFisiGuncelle";
            this.btnSevkiyatFisiGuncelle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSevkiyatFisiGuncelle_ItemClick);
            // 
            // btnKapat
            // 
            this.btnKapat.Caption = "KAPAT";
            this.btnKapat.Glyph = ((System.Drawing.Image)(resources.GetObject("btnKapat.Glyph")));
            this.btnKapat.Id = 7;
            this.btnKapat.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnKapat.LargeGlyph")));
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnKapat_ItemClick);
            // 
            // btnSevkiyatFisiniSil
            // 
            this.btnSevkiyatFisiniSil.Caption = "SEVKİYAT FİŞİNİ SİL";
            this.btnSevkiyatFisiniSil.Glyph = ((System.Drawing.Image)(resources.GetObject("btnSevkiyatFisiniSil.Glyph")));
            this.btnSevkiyatFisiniSil.Id = 8;
            this.btnSevkiyatFisiniSil.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnSevkiyatFisiniSil.LargeGlyph")));
            this.btnSevkiyatFisiniSil.Name = "btnSevkiyatFisiniSil";
            this.btnSevkiyatFisiniSil.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSevkiyatFisiniSil_ItemClick);
            // 
            // btnSevkiyatPersoneliniDegistir
            // 
            this.btnSevkiyatPersoneliniDegistir.Caption = "SEVKİYAT PERSONELİNİ DEĞİŞTİR";
            this.btnSevkiyatPersoneliniDegistir.Glyph = ((System.Drawing.Image)(resources.GetObject("btnSevkiyatPersoneliniDegistir.Glyph")));
            this.btnSevkiyatPersoneliniDegistir.Id = 9;
            this.btnSevkiyatPersoneliniDegistir.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnSevkiyatPersoneliniDegistir.LargeGlyph")));
            this.btnSevkiyatPersoneliniDegistir.Name = "btnSevkiyatPersoneliniDegistir";
            this.btnSevkiyatPersoneliniDegistir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSevkiyatPersoneliniDegistir_ItemClick);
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
            this.ribbonPageGroup1.ItemLinks.Add(this.brIlkDate);
            this.ribbonPageGroup1.ItemLinks.Add(this.brSonDate);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnRaporla);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnSevkiyatFisiEkle, true);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnSevkiyatFisiGuncelle);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnSevkiyatFisiniSil);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnSevkiyatPersoneliniDegistir);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnKapat);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.ShowCaptionButton = false;
            this.ribbonPageGroup1.Text = "İŞLEMLER";
            // 
            // groupControl1
            // 
            this.groupControl1.ContextMenuStrip = this.contextMenuStrip1;
            this.groupControl1.Controls.Add(this.gridControl1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 95);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(899, 367);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "SEVKİYAT BEKLEYEN SATIŞ SİPARİŞLERİ";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsUrunBarkodlariniBas,
            this.tsLotBarkodlariniBas,
            this.tsEkranTasariminiKaydet});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(218, 70);
            // 
            // tsUrunBarkodlariniBas
            // 
            this.tsUrunBarkodlariniBas.Name = "tsUrunBarkodlariniBas";
            this.tsUrunBarkodlariniBas.Size = new System.Drawing.Size(217, 22);
            this.tsUrunBarkodlariniBas.Text = "ÜRÜN BARKODLARINI BAS";
            this.tsUrunBarkodlariniBas.Click += new System.EventHandler(this.tsUrunBarkodlariniBas_Click);
            // 
            // tsLotBarkodlariniBas
            // 
            this.tsLotBarkodlariniBas.Name = "tsLotBarkodlariniBas";
            this.tsLotBarkodlariniBas.Size = new System.Drawing.Size(217, 22);
            this.tsLotBarkodlariniBas.Text = "LOT BARKODLARINI BAS";
            this.tsLotBarkodlariniBas.Click += new System.EventHandler(this.tsLotBarkodlariniBas_Click);
            // 
            // tsEkranTasariminiKaydet
            // 
            this.tsEkranTasariminiKaydet.Name = "tsEkranTasariminiKaydet";
            this.tsEkranTasariminiKaydet.Size = new System.Drawing.Size(217, 22);
            this.tsEkranTasariminiKaydet.Text = "TABLO DİZAYNINI KAYDET";
            this.tsEkranTasariminiKaydet.Click += new System.EventHandler(this.tsTabloDizaynKaydet_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(2, 20);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.MenuManager = this.ribbonControl1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(895, 345);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // _dt1Tarih
            // 
            this._dt1Tarih.CustomFormat = "dd/MM/yyyy";
            this._dt1Tarih.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this._dt1Tarih.Location = new System.Drawing.Point(105, 12);
            this._dt1Tarih.Name = "_dt1Tarih";
            this._dt1Tarih.Size = new System.Drawing.Size(95, 21);
            this._dt1Tarih.TabIndex = 2;
            // 
            // _dt2Tarih
            // 
            this._dt2Tarih.CustomFormat = "dd/MM/yyyy";
            this._dt2Tarih.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this._dt2Tarih.Location = new System.Drawing.Point(105, 39);
            this._dt2Tarih.Name = "_dt2Tarih";
            this._dt2Tarih.Size = new System.Drawing.Size(95, 21);
            this._dt2Tarih.TabIndex = 2;
            // 
            // frmSevkiyatModulu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(899, 462);
            this.Controls.Add(this._dt2Tarih);
            this.Controls.Add(this._dt1Tarih);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.ribbonControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmSevkiyatModulu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SEVKİYAT MODÜLÜ";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSevkiyatModulu_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSevkiyatModulu_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarStaticItem brIlkDate;
        private DevExpress.XtraBars.BarStaticItem brSonDate;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.DateTimePicker _dt1Tarih;
        private System.Windows.Forms.DateTimePicker _dt2Tarih;
        private DevExpress.XtraBars.BarButtonItem btnRaporla;
        private DevExpress.XtraBars.BarButtonItem btnSevkiyatFisiEkle;
        private DevExpress.XtraBars.BarButtonItem btnSevkiyatFisiGuncelle;
        private DevExpress.XtraBars.BarButtonItem btnKapat;
        private DevExpress.XtraBars.BarButtonItem btnSevkiyatFisiniSil;
        private DevExpress.XtraBars.BarButtonItem btnSevkiyatPersoneliniDegistir;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsUrunBarkodlariniBas;
        private System.Windows.Forms.ToolStripMenuItem tsLotBarkodlariniBas;
        private System.Windows.Forms.ToolStripMenuItem tsEkranTasariminiKaydet;
    }
}
