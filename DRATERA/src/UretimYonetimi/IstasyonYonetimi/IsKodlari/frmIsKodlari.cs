/*
 * Shows the codes of one type in a read-only grid and opens the editor dialog to add or change
 * one. The type passed to the constructor is stored and drives both the captions set on Load and
 * the query VeriGetir runs through clsIsKodlari.Instance.IsKoduListesi. Load and each return from
 * the editor call VeriGetir, which replaces the grid's data source, hides the first column and
 * refits widths. The editor always receives either 0 or the focused row's ID together with the
 * same type, so the list and the editor work on one type.
 */
namespace DRATERA.UretimYonetimi.IstasyonYonetimi.IsKodlari
{
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraPivotGrid;
    using DevExpress.XtraPivotGrid.Data;
    using DevExpress.XtraPivotGrid.Selection;
    using MyLibrary;
    using DRATERA.UretimYonetimi.IsPlanlamasi;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    /// <summary>
    /// One form lists either stoppage or scrap codes, chosen by the type passed in. Every query and
    /// caption follows that type.
    /// </summary>
    public class frmIsKodlari : XtraForm
    {
        private IContainer components;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private BarButtonItem btnEkle;
        private BarButtonItem btnGuncelle;
        private BarButtonItem btnKapat;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private GroupControl groupControl1;
        private GridControl gridControl1;
        private GridView gridView1;
        /// <summary>
        /// Set once in the constructor and never changed, so every reload and every editor opened
        /// from this form use the same type.
        /// </summary>
        private clsIsKodlari.clsIsKoduTipi _isTipi;

        public frmIsKodlari(clsIsKodlari.clsIsKoduTipi isTipi)
        {
            this.InitializeComponent();
            // Assigning after InitializeComponent works because the Load handler that reads this
            // field runs only when the form is shown, not when it is wired.
            this._isTipi = isTipi;
        }

        private void frmIsKodlari_Load(object sender, EventArgs e)
        {
            // The designer captions still say "PERSONEL" and are always replaced here. Any value
            // other than Durus gets the scrap captions.
            if (this._isTipi == clsIsKodlari.clsIsKoduTipi.Durus)
            {
                this.Text = "DURUŞ KODLARI";
                this.groupControl1.Text = "DURUŞ KODLARI LİSTESİ";
                this.btnEkle.Caption = "DURUŞ EKLE";
                this.btnGuncelle.Caption = "DURUŞ GÜNCELLE";
            }
            else
            {
                this.Text = "HURDA KODLARI";
                this.groupControl1.Text = "HURDA KODLARI LİSTESİ";
                this.btnEkle.Caption = "HURDA EKLE";
                this.btnGuncelle.Caption = "HURDA GÜNCELLE";
            }
            this.VeriGetir();
        }

        private void btnEkle_ItemClick(object sender, ItemClickEventArgs e)
        {
            // ID 0 makes the editor insert a new row. ShowDialog blocks, so the list reloads only
            // after the editor closes.
            new frmIsKodlariIslemleri(0, _isTipi).ShowDialog();
            this.VeriGetir();
        }

        private void btnGuncelle_ItemClick(object sender, ItemClickEventArgs e)
        {
            // With no rows there is no focused row to take an ID from, so nothing opens.
            if (this.gridView1.RowCount > 0)
            {
                // Column 0 is the ID from the IsKoduListesi query. It is hidden but still read
                // here.
                new frmIsKodlariIslemleri(MyLibrary.MyExtension._ToIntegerR(this.gridView1.GetFocusedRowCellValue(this.gridView1.Columns[0])), _isTipi).ShowDialog();
                this.VeriGetir();
            }
        }

        private void btnKapat_ItemClick(object sender, ItemClickEventArgs e)
        {
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a hidden-header ribbon with add, update and close buttons above a read-only grid
        /// that fills the rest of the form, and wires the ItemClick and Load handlers.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(frmIsKodlari));
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnEkle = new BarButtonItem();
            this.btnGuncelle = new BarButtonItem();
            this.btnKapat = new BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.groupControl1 = new GroupControl();
            this.gridControl1 = new GridControl();
            this.gridView1 = new GridView();
            this.ribbonControl1.BeginInit();
            this.groupControl1.BeginInit();
            this.groupControl1.SuspendLayout();
            this.gridControl1.BeginInit();
            this.gridView1.BeginInit();
            base.SuspendLayout();
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new BarItem[] { this.ribbonControl1.ExpandCollapseItem, this.btnEkle, this.btnGuncelle, this.btnKapat });
            this.ribbonControl1.Location = new Point(0, 0);
            this.ribbonControl1.MaxItemId = 7;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { this.ribbonPage1 });
            this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl1.Size = new Size(262, 95);
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            this.btnEkle.Caption = "PERSONEL EKLE";
            this.btnEkle.Glyph = (Image)manager.GetObject("btnEkle.Glyph");
            this.btnEkle.Id = 2;
            this.btnEkle.LargeGlyph = (Image)manager.GetObject("btnEkle.LargeGlyph");
            this.btnEkle.Name = "btnEkle";
            this.btnEkle.ItemClick += new ItemClickEventHandler(this.btnEkle_ItemClick);
            this.btnGuncelle.Caption = "PERSONEL GÜNCELLE";
            this.btnGuncelle.Glyph = (Image)manager.GetObject("btnGuncelle.Glyph");
            this.btnGuncelle.Id = 3;
            this.btnGuncelle.LargeGlyph = (Image)manager.GetObject("btnGuncelle.LargeGlyph");
            this.btnGuncelle.Name = "btnGuncelle";
            this.btnGuncelle.ItemClick += new ItemClickEventHandler(this.btnGuncelle_ItemClick);
            this.btnKapat.Caption = "KAPAT";
            this.btnKapat.Glyph = (Image)manager.GetObject("btnKapat.Glyph");
            this.btnKapat.Id = 4;
            this.btnKapat.LargeGlyph = (Image)manager.GetObject("btnKapat.LargeGlyph");
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.ItemClick += new ItemClickEventHandler(this.btnKapat_ItemClick);
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { this.ribbonPageGroup1 });
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ConvertedFromBarManager";
            this.ribbonPageGroup1.AllowTextClipping = false;
            this.ribbonPageGroup1.ItemLinks.Add(this.btnEkle);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnGuncelle);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnKapat);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.ShowCaptionButton = false;
            this.ribbonPageGroup1.Text = "İŞLEMLER";
            this.groupControl1.Controls.Add(this.gridControl1);
            this.groupControl1.Dock = DockStyle.Fill;
            this.groupControl1.Location = new Point(0, 95);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new Size(262, 355);
            this.groupControl1.TabIndex = 3;
            this.groupControl1.Text = "PERSONEL LİSTESİ";
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridControl1.Location = new Point(2, 20);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.MenuManager = this.ribbonControl1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new Size(258, 333);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new BaseView[] { this.gridView1 });
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(262, 450);
            base.Controls.Add(this.groupControl1);
            base.Controls.Add(this.ribbonControl1);
            base.Icon = (Icon)manager.GetObject("$this.Icon");
            base.Name = "frmIsKodlari";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "frmIsKodlari";
            base.Load += new EventHandler(this.frmIsKodlari_Load);
            this.ribbonControl1.EndInit();
            this.groupControl1.EndInit();
            this.groupControl1.ResumeLayout(false);
            this.gridControl1.EndInit();
            this.gridView1.EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void VeriGetir()
        {
            // Each call queries again and replaces the whole data source, so rows added or changed
            // in the editor appear after it closes.
            this.gridControl1.DataSource = clsIsKodlari.Instance.IsKoduListesi(this._isTipi);
            // The ID stays in the data source but out of sight. Update reads it back from this
            // column.
            this.gridView1.Columns[0].Visible = false;
            // Runs after every reload because the new rows may need different column widths.
            this.gridView1.BestFitColumns();
        }
    }
}
