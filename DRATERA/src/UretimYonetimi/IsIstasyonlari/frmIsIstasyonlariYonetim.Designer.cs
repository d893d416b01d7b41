namespace DRATERA.UretimYonetimi.IsIstasyonlari
{
    partial class frmIsIstasyonlariYonetim
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmIsIstasyonlariYonetim));
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnIsIstasyonuEkle = new DevExpress.XtraBars.BarButtonItem();
            this.btnIsIstasyonuGuncelle = new DevExpress.XtraBars.BarButtonItem();
            this.btnYonetimiKapat = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tABLODİZAYNIKAYDETToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.btnIsIstasyonuEkle,
            this.btnIsIstasyonuGuncelle,
            this.btnYonetimiKapat});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 4;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl1.Size = new System.Drawing.Size(488, 95);
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnIsIstasyonuEkle
            // 
            this.btnIsIstasyonuEkle.Caption = "İŞ İSTASYONU EKLE";
            this.btnIsIstasyonuEkle.Glyph = ((System.Drawing.Image)(resources.GetObject("btnIsIstasyonuEkle.Glyph")));
            this.btnIsIstasyonuEkle.Id = 1;
            this.btnIsIstasyonuEkle.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnIsIstasyonuEkle.LargeGlyph")));
            this.btnIsIstasyonuEkle.Name = "btnIsIstasyonuEkle";
            this.btnIsIstasyonuEkle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnIsIstasyonuEkle_ItemClick);
            // 
            // btnIsIstasyonuGuncelle
            // 
            this.btnIsIstasyonuGuncelle.Caption = "İŞ İSTASYONU GÜNCELLE";
            this.btnIsIstasyonuGuncelle.Glyph = ((System.Drawing.Image)(resources.GetObject("btnIsIstasyonuGuncelle.Glyph")));
            this.btnIsIstasyonuGuncelle.Id = 2;
            this.btnIsIstasyonuGuncelle.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnIsIstasyonuGuncelle.LargeGlyph")));
            this.btnIsIstasyonuGuncelle.Name = "btnIsIstasyonuGuncelle";
            this.btnIsIstasyonuGuncelle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnIsIstasyonuGuncelle_ItemClick);
            // 
            // btnYonetimiKapat
            // 
            this.btnYonetimiKapat.Caption = "YÖNETİMİ KAPAT";
            this.btnYonetimiKapat.Glyph = ((System.Drawing.Image)(resources.GetObject("btnYonetimiKapat.Glyph")));
            this.btnYonetimiKapat.Id = 3;
            this.btnYonetimiKapat.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnYonetimiKapat.LargeGlyph")));
            this.btnYonetimiKapat.Name = "btnYonetimiKapat";
            this.btnYonetimiKapat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnYonetimiKapat_ItemClick);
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
            this.ribbonPageGroup1.ItemLinks.Add(this.btnIsIstasyonuEkle);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnIsIstasyonuGuncelle);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnYonetimiKapat);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.ShowCaptionButton = false;
            this.ribbonPageGroup1.Text = "İŞLEMLER";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.gridControl1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 95);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(488, 294);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "İŞ İSTASYONLARI";
            // 
            // gridControl1
            // 
            this.gridControl1.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(2, 20);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.MenuManager = this.ribbonControl1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(484, 272);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tABLODİZAYNIKAYDETToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(206, 48);
            // 
            // tABLODİZAYNIKAYDETToolStripMenuItem
            // 
            this.tABLODİZAYNIKAYDETToolStripMenuItem.Name = "tABLODİZAYNIKAYDETToolStripMenuItem";
            this.tABLODİZAYNIKAYDETToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.tABLODİZAYNIKAYDETToolStripMenuItem.Text = "TABLO DİZAYNI KAYDET";
            this.tABLODİZAYNIKAYDETToolStripMenuItem.Click += new System.EventHandler(this.tABLODİZAYNIKAYDETToolStripMenuItem_Click);
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // frmIsIstasyonlariYonetim
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(488, 389);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.ribbonControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmIsIstasyonlariYonetim";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "İş İstasyonlari Yönetim";
            this.Load += new System.EventHandler(this.frmIsIstasyonlariYonetim_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem btnIsIstasyonuEkle;
        private DevExpress.XtraBars.BarButtonItem btnIsIstasyonuGuncelle;
        private DevExpress.XtraBars.BarButtonItem btnYonetimiKapat;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tABLODİZAYNIKAYDETToolStripMenuItem;
    }
}
