namespace DRATERA.AdresYonetimi
{
    partial class frmAdresYonetimi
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
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.txtAlanAciklamasi = new DevExpress.XtraEditors.TextEdit();
            this.btnAlanEkle = new DevExpress.XtraEditors.SimpleButton();
            this.btnCaddeEkle = new DevExpress.XtraEditors.SimpleButton();
            this.btnKatEkle = new DevExpress.XtraEditors.SimpleButton();
            this.btnBolumEkle = new DevExpress.XtraEditors.SimpleButton();
            this.btnMatrisEkle = new DevExpress.XtraEditors.SimpleButton();
            this.btnYazdir = new DevExpress.XtraEditors.SimpleButton();
            this.btnKapat = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.txtAlanAciklamasi);
            this.panelControl1.Controls.Add(this.btnAlanEkle);
            this.panelControl1.Controls.Add(this.btnCaddeEkle);
            this.panelControl1.Controls.Add(this.btnKatEkle);
            this.panelControl1.Controls.Add(this.btnBolumEkle);
            this.panelControl1.Controls.Add(this.btnMatrisEkle);
            this.panelControl1.Controls.Add(this.btnYazdir);
            this.panelControl1.Controls.Add(this.btnKapat);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(900, 40);
            this.panelControl1.TabIndex = 0;
            // 
            // txtAlanAciklamasi
            // 
            this.txtAlanAciklamasi.Location = new System.Drawing.Point(6, 8);
            this.txtAlanAciklamasi.Name = "txtAlanAciklamasi";
            this.txtAlanAciklamasi.Size = new System.Drawing.Size(120, 23);
            this.txtAlanAciklamasi.TabIndex = 1;
            // 
            // btnAlanEkle
            // 
            this.btnAlanEkle.Location = new System.Drawing.Point(132, 8);
            this.btnAlanEkle.Name = "btnAlanEkle";
            this.btnAlanEkle.Size = new System.Drawing.Size(80, 23);
            this.btnAlanEkle.TabIndex = 2;
            this.btnAlanEkle.Text = "ALAN EKLE";
            this.btnAlanEkle.Click += new System.EventHandler(this.btnAlanEkle_Click);
            // 
            // btnCaddeEkle
            // 
            this.btnCaddeEkle.Location = new System.Drawing.Point(218, 8);
            this.btnCaddeEkle.Name = "btnCaddeEkle";
            this.btnCaddeEkle.Size = new System.Drawing.Size(85, 23);
            this.btnCaddeEkle.TabIndex = 3;
            this.btnCaddeEkle.Text = "CADDE EKLE";
            this.btnCaddeEkle.Click += new System.EventHandler(this.btnCaddeEkle_Click);
            // 
            // btnKatEkle
            // 
            this.btnKatEkle.Location = new System.Drawing.Point(309, 8);
            this.btnKatEkle.Name = "btnKatEkle";
            this.btnKatEkle.Size = new System.Drawing.Size(75, 23);
            this.btnKatEkle.TabIndex = 4;
            this.btnKatEkle.Text = "KAT EKLE";
            this.btnKatEkle.Click += new System.EventHandler(this.btnKatEkle_Click);
            // 
            // btnBolumEkle
            // 
            this.btnBolumEkle.Location = new System.Drawing.Point(390, 8);
            this.btnBolumEkle.Name = "btnBolumEkle";
            this.btnBolumEkle.Size = new System.Drawing.Size(85, 23);
            this.btnBolumEkle.TabIndex = 5;
            this.btnBolumEkle.Text = "BÖLÜM EKLE";
            this.btnBolumEkle.Click += new System.EventHandler(this.btnBolumEkle_Click);
            // 
            // btnMatrisEkle
            // 
            this.btnMatrisEkle.Location = new System.Drawing.Point(481, 8);
            this.btnMatrisEkle.Name = "btnMatrisEkle";
            this.btnMatrisEkle.Size = new System.Drawing.Size(130, 23);
            this.btnMatrisEkle.TabIndex = 6;
            this.btnMatrisEkle.Text = "CADDEYE MATRİS EKLE";
            this.btnMatrisEkle.Click += new System.EventHandler(this.btnMatrisEkle_Click);
            // 
            // btnYazdir
            // 
            this.btnYazdir.Location = new System.Drawing.Point(617, 8);
            this.btnYazdir.Name = "btnYazdir";
            this.btnYazdir.Size = new System.Drawing.Size(95, 23);
            this.btnYazdir.TabIndex = 7;
            this.btnYazdir.Text = "ETİKET YAZDIR";
            this.btnYazdir.Click += new System.EventHandler(this.btnYazdir_Click);
            // 
            // btnKapat
            // 
            this.btnKapat.Location = new System.Drawing.Point(718, 8);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(75, 23);
            this.btnKapat.TabIndex = 8;
            this.btnKapat.Text = "KAPAT";
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.TabIndex = 9;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // frmAdresYonetimi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 520);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelControl1);
            this.Name = "frmAdresYonetimi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ROTA YÖNETİMİ";
            this.Load += new System.EventHandler(this.frmAdresYonetimi_Load);
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.TextEdit txtAlanAciklamasi;
        private DevExpress.XtraEditors.SimpleButton btnAlanEkle;
        private DevExpress.XtraEditors.SimpleButton btnCaddeEkle;
        private DevExpress.XtraEditors.SimpleButton btnKatEkle;
        private DevExpress.XtraEditors.SimpleButton btnBolumEkle;
        private DevExpress.XtraEditors.SimpleButton btnMatrisEkle;
        private DevExpress.XtraEditors.SimpleButton btnYazdir;
        private DevExpress.XtraEditors.SimpleButton btnKapat;
    }
}
