namespace DRATERA.Urunler.BirimSetiYonetimi
{
    partial class frmBirimsetiYonetimi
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
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnSetEkle = new DevExpress.XtraEditors.SimpleButton();
            this.btnSetSil = new DevExpress.XtraEditors.SimpleButton();
            this.btnBirimEkle = new DevExpress.XtraEditors.SimpleButton();
            this.btnBirimSil = new DevExpress.XtraEditors.SimpleButton();
            this.btnKapat = new DevExpress.XtraEditors.SimpleButton();
            this.txtSetAdi = new DevExpress.XtraEditors.TextEdit();
            this.txtBirimKodu = new DevExpress.XtraEditors.TextEdit();
            this.txtCarpan1 = new DevExpress.XtraEditors.TextEdit();
            this.txtCarpan2 = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(250, 410);
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            // 
            // gridControl2
            // 
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.MainView = this.gridView2;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(460, 410);
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView2 });
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gridControl2;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // txtSetAdi
            // 
            this.txtSetAdi.Location = new System.Drawing.Point(8, 10);
            this.txtSetAdi.Name = "txtSetAdi";
            this.txtSetAdi.Size = new System.Drawing.Size(120, 20);
            // 
            // txtBirimKodu
            // 
            this.txtBirimKodu.Location = new System.Drawing.Point(300, 10);
            this.txtBirimKodu.Name = "txtBirimKodu";
            this.txtBirimKodu.Size = new System.Drawing.Size(70, 20);
            // 
            // txtCarpan1
            // 
            this.txtCarpan1.Location = new System.Drawing.Point(374, 10);
            this.txtCarpan1.Name = "txtCarpan1";
            this.txtCarpan1.Size = new System.Drawing.Size(40, 20);
            // 
            // txtCarpan2
            // 
            this.txtCarpan2.Location = new System.Drawing.Point(418, 10);
            this.txtCarpan2.Name = "txtCarpan2";
            this.txtCarpan2.Size = new System.Drawing.Size(40, 20);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnSetEkle);
            this.panelControl1.Controls.Add(this.btnSetSil);
            this.panelControl1.Controls.Add(this.btnBirimEkle);
            this.panelControl1.Controls.Add(this.btnBirimSil);
            this.panelControl1.Controls.Add(this.btnKapat);
            this.panelControl1.Controls.Add(this.txtSetAdi);
            this.panelControl1.Controls.Add(this.txtBirimKodu);
            this.panelControl1.Controls.Add(this.txtCarpan1);
            this.panelControl1.Controls.Add(this.txtCarpan2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(600, 40);
            // 
            // btnSetEkle
            // 
            this.btnSetEkle.Location = new System.Drawing.Point(132, 8);
            this.btnSetEkle.Name = "btnSetEkle";
            this.btnSetEkle.Size = new System.Drawing.Size(80, 24);
            this.btnSetEkle.Text = "SET EKLE";
            this.btnSetEkle.Click += new System.EventHandler(this.btnSetEkle_Click);
            // 
            // btnSetSil
            // 
            this.btnSetSil.Location = new System.Drawing.Point(216, 8);
            this.btnSetSil.Name = "btnSetSil";
            this.btnSetSil.Size = new System.Drawing.Size(80, 24);
            this.btnSetSil.Text = "SET SİL";
            this.btnSetSil.Click += new System.EventHandler(this.btnSetSil_Click);
            // 
            // btnBirimEkle
            // 
            this.btnBirimEkle.Location = new System.Drawing.Point(462, 8);
            this.btnBirimEkle.Name = "btnBirimEkle";
            this.btnBirimEkle.Size = new System.Drawing.Size(90, 24);
            this.btnBirimEkle.Text = "BİRİM EKLE";
            this.btnBirimEkle.Click += new System.EventHandler(this.btnBirimEkle_Click);
            // 
            // btnBirimSil
            // 
            this.btnBirimSil.Location = new System.Drawing.Point(556, 8);
            this.btnBirimSil.Name = "btnBirimSil";
            this.btnBirimSil.Size = new System.Drawing.Size(80, 24);
            this.btnBirimSil.Text = "BİRİM SİL";
            this.btnBirimSil.Click += new System.EventHandler(this.btnBirimSil_Click);
            // 
            // btnKapat
            // 
            this.btnKapat.Location = new System.Drawing.Point(640, 8);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(70, 24);
            this.btnKapat.Text = "KAPAT";
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // frmBirimsetiYonetimi
            // 
            this.ClientSize = new System.Drawing.Size(720, 450);
            this.Controls.Add(this.gridControl2);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelControl1);
            this.Name = "frmBirimsetiYonetimi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BİRİM SETİ YÖNETİMİ";
            this.Load += new System.EventHandler(this.frmBirimsetiYonetimi_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnSetEkle;
        private DevExpress.XtraEditors.SimpleButton btnSetSil;
        private DevExpress.XtraEditors.SimpleButton btnBirimEkle;
        private DevExpress.XtraEditors.SimpleButton btnBirimSil;
        private DevExpress.XtraEditors.SimpleButton btnKapat;
        private DevExpress.XtraEditors.TextEdit txtSetAdi;
        private DevExpress.XtraEditors.TextEdit txtBirimKodu;
        private DevExpress.XtraEditors.TextEdit txtCarpan1;
        private DevExpress.XtraEditors.TextEdit txtCarpan2;
    }
}
