namespace DRATERA.Sevkiyat_Vol_2.Toplama
{
    partial class frmLotListesi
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnSec = new DevExpress.XtraBars.BarButtonItem();
            this.btnKapat = new DevExpress.XtraBars.BarButtonItem();
            this.lblFisNo = new DevExpress.XtraBars.BarStaticItem();
            this.lblBelgeNo = new DevExpress.XtraBars.BarStaticItem();
            this.lblUrunKodu = new DevExpress.XtraBars.BarStaticItem();
            this.lblAciklamasi = new DevExpress.XtraBars.BarStaticItem();
            this.lblLotTakipli = new DevExpress.XtraBars.BarStaticItem();
            this.lblToplanacakMkt = new DevExpress.XtraBars.BarStaticItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnSec,
            this.btnKapat,
            this.lblFisNo,
            this.lblBelgeNo,
            this.lblUrunKodu,
            this.lblAciklamasi,
            this.lblLotTakipli,
            this.lblToplanacakMkt});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 9;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl1.Size = new System.Drawing.Size(800, 95);
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnSec
            // 
            this.btnSec.Caption = "SEÇ";
            this.btnSec.Id = 1;
            this.btnSec.Name = "btnSec";
            this.btnSec.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSec_ItemClick);
            // 
            // btnKapat
            // 
            this.btnKapat.Caption = "KAPAT";
            this.btnKapat.Id = 2;
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnKapat_ItemClick);
            // 
            // lblFisNo
            // 
            this.lblFisNo.Id = 3;
            this.lblFisNo.Name = "lblFisNo";
            // 
            // lblBelgeNo
            // 
            this.lblBelgeNo.Id = 4;
            this.lblBelgeNo.Name = "lblBelgeNo";
            // 
            // lblUrunKodu
            // 
            this.lblUrunKodu.Id = 5;
            this.lblUrunKodu.Name = "lblUrunKodu";
            // 
            // lblAciklamasi
            // 
            this.lblAciklamasi.Id = 6;
            this.lblAciklamasi.Name = "lblAciklamasi";
            // 
            // lblLotTakipli
            // 
            this.lblLotTakipli.Id = 7;
            this.lblLotTakipli.Name = "lblLotTakipli";
            // 
            // lblToplanacakMkt
            // 
            this.lblToplanacakMkt.Id = 8;
            this.lblToplanacakMkt.Name = "lblToplanacakMkt";
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup2,
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnSec);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnKapat);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.ShowCaptionButton = false;
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.lblFisNo);
            this.ribbonPageGroup2.ItemLinks.Add(this.lblBelgeNo);
            this.ribbonPageGroup2.ItemLinks.Add(this.lblUrunKodu);
            this.ribbonPageGroup2.ItemLinks.Add(this.lblAciklamasi);
            this.ribbonPageGroup2.ItemLinks.Add(this.lblLotTakipli);
            this.ribbonPageGroup2.ItemLinks.Add(this.lblToplanacakMkt);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.ShowCaptionButton = false;
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 95);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.MenuManager = this.ribbonControl1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(800, 355);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // frmLotListesi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "frmLotListesi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ADRESTEKİ LOTLAR";
            this.Load += new System.EventHandler(this.frmLotListesi_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonItem btnSec;
        private DevExpress.XtraBars.BarButtonItem btnKapat;
        internal DevExpress.XtraBars.BarStaticItem lblFisNo;
        internal DevExpress.XtraBars.BarStaticItem lblBelgeNo;
        internal DevExpress.XtraBars.BarStaticItem lblUrunKodu;
        internal DevExpress.XtraBars.BarStaticItem lblAciklamasi;
        internal DevExpress.XtraBars.BarStaticItem lblLotTakipli;
        internal DevExpress.XtraBars.BarStaticItem lblToplanacakMkt;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    }
}
