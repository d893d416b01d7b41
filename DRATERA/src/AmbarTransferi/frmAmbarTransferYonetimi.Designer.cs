using MyLibrary;
using DRATERA.Language;
namespace DRATERA.AmbarTransferi
{
    partial class frmAmbarTransferYonetimi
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAmbarTransferYonetimi));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsSecileniSapyeGonder = new System.Windows.Forms.ToolStripMenuItem();
            this.tsKayipZayiDetaylari = new System.Windows.Forms.ToolStripMenuItem();
            this.tsDurumunuAktarilmadiyaCevir = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMalKabulunuSil = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMalTransferiniSil = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnFisiGuncelle = new DevExpress.XtraBars.BarButtonItem();
            this.btnYazdir = new DevExpress.XtraBars.BarButtonItem();
            this.btnKapat = new DevExpress.XtraBars.BarButtonItem();
            this.btnExcel = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.btnRaporla = new DevExpress.XtraBars.BarButtonItem();
            this.rgAmbarTransferTipi = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemRadioGroup1 = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.btnToplama = new DevExpress.XtraBars.BarButtonItem();
            this.btnDagitma = new DevExpress.XtraBars.BarButtonItem();
            this.btnTopluDagitma = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
            this.txtArama = new DevExpress.XtraBars.BarEditItem();
            this._txtArama = new DevExpress.XtraEditors.Repository.RepositoryItemSearchControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtArama)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.gridControl1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 95);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1087, 354);
            this.groupControl1.TabIndex = 4;
            this.groupControl1.Text = "TRANSFER LİSTESİ";
            // 
            // gridControl1
            // 
            this.gridControl1.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(2, 20);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.MenuManager = this.ribbonControl1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1083, 332);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsSecileniSapyeGonder,
            this.tsKayipZayiDetaylari,
            this.tsDurumunuAktarilmadiyaCevir,
            this.tsMalKabulunuSil,
            this.tsMalTransferiniSil});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.ShowImageMargin = false;
            this.contextMenuStrip1.Size = new System.Drawing.Size(242, 114);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // tsSecileniSapyeGonder
            // 
            this.tsSecileniSapyeGonder.Name = "tsSecileniSapyeGonder";
            this.tsSecileniSapyeGonder.Size = new System.Drawing.Size(241, 22);
            this.tsSecileniSapyeGonder.Text = "SEÇİLENİ SAP\'YE GÖNDER";
            this.tsSecileniSapyeGonder.Click += new System.EventHandler(this.tsSecileniSapyeGonder_Click);
            // 
            // tsKayipZayiDetaylari
            // 
            this.tsKayipZayiDetaylari.Name = "tsKayipZayiDetaylari";
            this.tsKayipZayiDetaylari.Size = new System.Drawing.Size(241, 22);
            this.tsKayipZayiDetaylari.Text = "KAYIP/ZAYİ TUTANAĞI";
            this.tsKayipZayiDetaylari.Click += new System.EventHandler(this.tsKayipZayiDetaylari_Click);
            // 
            // tsDurumunuAktarilmadiyaCevir
            // 
            this.tsDurumunuAktarilmadiyaCevir.Name = "tsDurumunuAktarilmadiyaCevir";
            this.tsDurumunuAktarilmadiyaCevir.Size = new System.Drawing.Size(241, 22);
            this.tsDurumunuAktarilmadiyaCevir.Text = "DURUMUNU AKTARILMADIYA ÇEVİR";
            this.tsDurumunuAktarilmadiyaCevir.Click += new System.EventHandler(this.tsDurumunuAktarilmadiyaCevir_Click);
            // 
            // tsMalKabulunuSil
            // 
            this.tsMalKabulunuSil.Name = "tsMalKabulunuSil";
            this.tsMalKabulunuSil.Size = new System.Drawing.Size(241, 22);
            this.tsMalKabulunuSil.Text = "MAL KABULÜNÜ SİL";
            this.tsMalKabulunuSil.Click += new System.EventHandler(this.tsMalKabulunuSil_Click);
            // 
            // tsMalTransferiniSil
            // 
            this.tsMalTransferiniSil.Name = "tsMalTransferiniSil";
            this.tsMalTransferiniSil.Size = new System.Drawing.Size(241, 22);
            this.tsMalTransferiniSil.Text = "MAL TRANSFERİNİ SİL";
            this.tsMalTransferiniSil.Click += new System.EventHandler(this.tsMalTransferiniSil_Click);
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanging);
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            this.gridView1.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView1_RowClick);
            this.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView1_RowCellStyle);
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.btnFisiGuncelle,
            this.btnYazdir,
            this.btnKapat,
            this.btnExcel,
            this.barStaticItem1,
            this.barStaticItem2,
            this.btnRaporla,
            this.rgAmbarTransferTipi,
            this.btnToplama,
            this.btnDagitma,
            this.btnTopluDagitma,
            this.barStaticItem3,
            this.txtArama});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 27;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemRadioGroup1,
            this._txtArama});
            this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.ShowOnMultiplePages;
            this.ribbonControl1.Size = new System.Drawing.Size(1087, 95);
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnFisiGuncelle
            // 
            this.btnFisiGuncelle.Caption = "TRANSFERİ GÖRÜNTÜLE";
            this.btnFisiGuncelle.Glyph = ((System.Drawing.Image)(resources.GetObject("btnFisiGuncelle.Glyph")));
            this.btnFisiGuncelle.Id = 2;
            this.btnFisiGuncelle.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnFisiGuncelle.LargeGlyph")));
            this.btnFisiGuncelle.Name = "btnFisiGuncelle";
            this.btnFisiGuncelle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFisiGuncelle_ItemClick);
            // 
            // btnYazdir
            // 
            this.btnYazdir.Caption = "YAZDIR";
            this.btnYazdir.Glyph = ((System.Drawing.Image)(resources.GetObject("btnYazdir.Glyph")));
            this.btnYazdir.Id = 4;
            this.btnYazdir.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnYazdir.LargeGlyph")));
            this.btnYazdir.Name = "btnYazdir";
            this.btnYazdir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnYazdir_ItemClick);
            // 
            // btnKapat
            // 
            this.btnKapat.Caption = "YÖNETİMİ KAPAT";
            this.btnKapat.Glyph = ((System.Drawing.Image)(resources.GetObject("btnKapat.Glyph")));
            this.btnKapat.Id = 5;
            this.btnKapat.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnKapat.LargeGlyph")));
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnKapat_ItemClick);
            // 
            // btnExcel
            // 
            this.btnExcel.Caption = "EXCEL";
            this.btnExcel.Glyph = ((System.Drawing.Image)(resources.GetObject("btnExcel.Glyph")));
            this.btnExcel.Id = 8;
            this.btnExcel.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnExcel.LargeGlyph")));
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExcel_ItemClick);
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "İLK TARİH";
            this.barStaticItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("barStaticItem1.Glyph")));
            this.barStaticItem1.Id = 9;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.Caption = "SON TARİH                                     ";
            this.barStaticItem2.Glyph = ((System.Drawing.Image)(resources.GetObject("barStaticItem2.Glyph")));
            this.barStaticItem2.Id = 10;
            this.barStaticItem2.Name = "barStaticItem2";
            this.barStaticItem2.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // btnRaporla
            // 
            this.btnRaporla.Caption = "RAPORLA (F5)";
            this.btnRaporla.Glyph = ((System.Drawing.Image)(resources.GetObject("btnRaporla.Glyph")));
            this.btnRaporla.Id = 11;
            this.btnRaporla.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnRaporla.LargeGlyph")));
            this.btnRaporla.Name = "btnRaporla";
            this.btnRaporla.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRaporla_ItemClick);
            // 
            // rgAmbarTransferTipi
            // 
            this.rgAmbarTransferTipi.Edit = this.repositoryItemRadioGroup1;
            this.rgAmbarTransferTipi.EditHeight = 150;
            this.rgAmbarTransferTipi.EditValue = 0;
            this.rgAmbarTransferTipi.EditWidth = 120;
            this.rgAmbarTransferTipi.Id = 14;
            this.rgAmbarTransferTipi.Name = "rgAmbarTransferTipi";
            // 
            // repositoryItemRadioGroup1
            // 
            this.repositoryItemRadioGroup1.Columns = 1;
            this.repositoryItemRadioGroup1.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "TÜMÜ"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "GÖNDERİLENLER"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "GELENLER")});
            this.repositoryItemRadioGroup1.Name = "repositoryItemRadioGroup1";
            // 
            // btnToplama
            // 
            this.btnToplama.Caption = "TOPLAMA İŞLEMİ";
            this.btnToplama.Glyph = ((System.Drawing.Image)(resources.GetObject("btnToplama.Glyph")));
            this.btnToplama.Id = 21;
            this.btnToplama.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnToplama.LargeGlyph")));
            this.btnToplama.Name = "btnToplama";
            this.btnToplama.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnToplama_ItemClick);
            // 
            // btnDagitma
            // 
            this.btnDagitma.Caption = "DAĞITMA İŞLEMİ";
            this.btnDagitma.Glyph = ((System.Drawing.Image)(resources.GetObject("btnDagitma.Glyph")));
            this.btnDagitma.Id = 22;
            this.btnDagitma.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnDagitma.LargeGlyph")));
            this.btnDagitma.Name = "btnDagitma";
            this.btnDagitma.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDagitma_ItemClick);
            // 
            // btnTopluDagitma
            // 
            this.btnTopluDagitma.Caption = "TOPLU DAĞITMA İŞLEMİ";
            this.btnTopluDagitma.Glyph = ((System.Drawing.Image)(resources.GetObject("btnTopluDagitma.Glyph")));
            this.btnTopluDagitma.Id = 24;
            this.btnTopluDagitma.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnTopluDagitma.LargeGlyph")));
            this.btnTopluDagitma.Name = "btnTopluDagitma";
            this.btnTopluDagitma.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTopluDagitma_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup4,
            this.ribbonPageGroup5,
            this.ribbonPageGroup1,
            this.ribbonPageGroup2,
            this.ribbonPageGroup3});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ConvertedFromBarManager";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.AllowTextClipping = false;
            this.ribbonPageGroup4.ItemLinks.Add(this.barStaticItem1);
            this.ribbonPageGroup4.ItemLinks.Add(this.barStaticItem2);
            this.ribbonPageGroup4.ItemLinks.Add(this.rgAmbarTransferTipi, true);
            this.ribbonPageGroup4.ItemLinks.Add(this.btnRaporla);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.ShowCaptionButton = false;
            this.ribbonPageGroup4.Text = "PARAMETRELER";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnFisiGuncelle);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnToplama);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnDagitma);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnTopluDagitma);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.ShowCaptionButton = false;
            this.ribbonPageGroup1.Text = "İŞLEMLER";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.AllowTextClipping = false;
            this.ribbonPageGroup2.ItemLinks.Add(this.btnYazdir);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnExcel);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.ShowCaptionButton = false;
            this.ribbonPageGroup2.Text = "LİSTE";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.AllowTextClipping = false;
            this.ribbonPageGroup3.ItemLinks.Add(this.btnKapat);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.ShowCaptionButton = false;
            this.ribbonPageGroup3.Text = "KAPAT";
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.CustomFormat = "dd/MM/yyyy";
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker2.Location = new System.Drawing.Point(100, 39);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(93, 21);
            this.dateTimePicker2.TabIndex = 6;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.CustomFormat = "dd/MM/yyyy";
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker1.Location = new System.Drawing.Point(100, 12);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(93, 21);
            this.dateTimePicker1.TabIndex = 7;
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.AllowTextClipping = false;
            this.ribbonPageGroup5.ItemLinks.Add(this.barStaticItem3);
            this.ribbonPageGroup5.ItemLinks.Add(this.txtArama);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.ShowCaptionButton = false;
            this.ribbonPageGroup5.Text = "ARAMA";
            // 
            // barStaticItem3
            // 
            this.barStaticItem3.Caption = "FİŞ NO";
            this.barStaticItem3.Id = 25;
            this.barStaticItem3.Name = "barStaticItem3";
            this.barStaticItem3.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // txtArama
            // 
            this.txtArama.Edit = this._txtArama;
            this.txtArama.EditWidth = 100;
            this.txtArama.Id = 26;
            this.txtArama.Name = "txtArama";
            // 
            // _txtArama
            // 
            this._txtArama.AutoHeight = false;
            this._txtArama.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this._txtArama.Name = "_txtArama";
            this._txtArama.KeyDown += new System.Windows.Forms.KeyEventHandler(this._txtArama_KeyDown);
            // 
            // frmAmbarTransferYonetimi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1087, 449);
            this.Controls.Add(this.dateTimePicker2);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.ribbonControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmAmbarTransferYonetimi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AMBAR TRANSFERİ YÖNETİMİ";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAmbarTransferYonetimi_FormClosing);
            this.Load += new System.EventHandler(this.frmAmbarTransferYonetimi_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAmbarTransferYonetimi_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtArama)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraBars.BarButtonItem btnFisiGuncelle;
        private DevExpress.XtraBars.BarButtonItem btnYazdir;
        private DevExpress.XtraBars.BarButtonItem btnKapat;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.BarButtonItem btnExcel;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem2;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private DevExpress.XtraBars.BarButtonItem btnRaporla;
        private DevExpress.XtraBars.BarEditItem rgAmbarTransferTipi;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroup1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsKayipZayiDetaylari;
        private System.Windows.Forms.ToolStripMenuItem tsDurumunuAktarilmadiyaCevir;
        private DevExpress.XtraBars.BarButtonItem btnToplama;
        private DevExpress.XtraBars.BarButtonItem btnDagitma;
        private System.Windows.Forms.ToolStripMenuItem tsMalKabulunuSil;
        private System.Windows.Forms.ToolStripMenuItem tsMalTransferiniSil;
        private System.Windows.Forms.ToolStripMenuItem tsSecileniSapyeGonder;
        private DevExpress.XtraBars.BarButtonItem btnTopluDagitma;
        private DevExpress.XtraBars.BarStaticItem barStaticItem3;
        private DevExpress.XtraBars.BarEditItem txtArama;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchControl _txtArama;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
    }
}
