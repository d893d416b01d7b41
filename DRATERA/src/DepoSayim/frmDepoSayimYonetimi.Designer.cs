namespace DRATERA.DepoSayim
{
    partial class frmDepoSayimYonetimi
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
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.txtAciklama = new DevExpress.XtraEditors.TextEdit();
            this.btnYeni = new DevExpress.XtraEditors.SimpleButton();
            this.btnSayimKapat = new DevExpress.XtraEditors.SimpleButton();
            this.btnFisKes = new DevExpress.XtraEditors.SimpleButton();
            this.txtUrunKodu = new DevExpress.XtraEditors.TextEdit();
            this.txtMiktar = new DevExpress.XtraEditors.TextEdit();
            this.txtLotNo = new DevExpress.XtraEditors.TextEdit();
            this.cmbAdres = new System.Windows.Forms.ComboBox();
            this.btnSatirEkle = new DevExpress.XtraEditors.SimpleButton();
            this.btnKapat = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.txtAciklama);
            this.panelControl1.Controls.Add(this.btnYeni);
            this.panelControl1.Controls.Add(this.btnSayimKapat);
            this.panelControl1.Controls.Add(this.btnFisKes);
            this.panelControl1.Controls.Add(this.txtUrunKodu);
            this.panelControl1.Controls.Add(this.txtMiktar);
            this.panelControl1.Controls.Add(this.txtLotNo);
            this.panelControl1.Controls.Add(this.cmbAdres);
            this.panelControl1.Controls.Add(this.btnSatirEkle);
            this.panelControl1.Controls.Add(this.btnKapat);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1100, 40);
            this.panelControl1.TabIndex = 0;
            // 
            // txtAciklama
            // 
            this.txtAciklama.Location = new System.Drawing.Point(6, 8);
            this.txtAciklama.Name = "txtAciklama";
            this.txtAciklama.Size = new System.Drawing.Size(120, 23);
            this.txtAciklama.TabIndex = 1;
            // 
            // btnYeni
            // 
            this.btnYeni.Location = new System.Drawing.Point(132, 8);
            this.btnYeni.Name = "btnYeni";
            this.btnYeni.Size = new System.Drawing.Size(80, 23);
            this.btnYeni.TabIndex = 2;
            this.btnYeni.Text = "YENİ SAYIM";
            this.btnYeni.Click += new System.EventHandler(this.btnYeni_Click);
            // 
            // btnSayimKapat
            // 
            this.btnSayimKapat.Location = new System.Drawing.Point(218, 8);
            this.btnSayimKapat.Name = "btnSayimKapat";
            this.btnSayimKapat.Size = new System.Drawing.Size(90, 23);
            this.btnSayimKapat.TabIndex = 3;
            this.btnSayimKapat.Text = "SAYIMI KAPAT";
            this.btnSayimKapat.Click += new System.EventHandler(this.btnSayimKapat_Click);
            // 
            // btnFisKes
            // 
            this.btnFisKes.Location = new System.Drawing.Point(314, 8);
            this.btnFisKes.Name = "btnFisKes";
            this.btnFisKes.Size = new System.Drawing.Size(120, 23);
            this.btnFisKes.TabIndex = 4;
            this.btnFisKes.Text = "FARK FİŞLERİNİ KES";
            this.btnFisKes.Click += new System.EventHandler(this.btnFisKes_Click);
            // 
            // txtUrunKodu
            // 
            this.txtUrunKodu.Location = new System.Drawing.Point(440, 8);
            this.txtUrunKodu.Name = "txtUrunKodu";
            this.txtUrunKodu.Size = new System.Drawing.Size(100, 23);
            this.txtUrunKodu.TabIndex = 5;
            // 
            // txtMiktar
            // 
            this.txtMiktar.Location = new System.Drawing.Point(546, 8);
            this.txtMiktar.Name = "txtMiktar";
            this.txtMiktar.Size = new System.Drawing.Size(60, 23);
            this.txtMiktar.TabIndex = 6;
            // 
            // txtLotNo
            // 
            this.txtLotNo.Location = new System.Drawing.Point(612, 8);
            this.txtLotNo.Name = "txtLotNo";
            this.txtLotNo.Size = new System.Drawing.Size(90, 23);
            this.txtLotNo.TabIndex = 7;
            // 
            // cmbAdres
            // 
            this.cmbAdres.Location = new System.Drawing.Point(708, 8);
            this.cmbAdres.Name = "cmbAdres";
            this.cmbAdres.Size = new System.Drawing.Size(130, 23);
            this.cmbAdres.TabIndex = 8;
            // 
            // btnSatirEkle
            // 
            this.btnSatirEkle.Location = new System.Drawing.Point(844, 8);
            this.btnSatirEkle.Name = "btnSatirEkle";
            this.btnSatirEkle.Size = new System.Drawing.Size(80, 23);
            this.btnSatirEkle.TabIndex = 9;
            this.btnSatirEkle.Text = "SATIR EKLE";
            this.btnSatirEkle.Click += new System.EventHandler(this.btnSatirEkle_Click);
            // 
            // btnKapat
            // 
            this.btnKapat.Location = new System.Drawing.Point(930, 8);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(75, 23);
            this.btnKapat.TabIndex = 10;
            this.btnKapat.Text = "KAPAT";
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            this.cmbAdres.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1100, 200);
            this.gridControl1.TabIndex = 11;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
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
            this.gridControl2.TabIndex = 12;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gridControl2;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // frmDepoSayimYonetimi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 560);
            this.Controls.Add(this.gridControl2);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelControl1);
            this.Name = "frmDepoSayimYonetimi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DEPO SAYIM";
            this.Load += new System.EventHandler(this.frmDepoSayimYonetimi_Load);
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.TextEdit txtAciklama;
        private DevExpress.XtraEditors.SimpleButton btnYeni;
        private DevExpress.XtraEditors.SimpleButton btnSayimKapat;
        private DevExpress.XtraEditors.SimpleButton btnFisKes;
        private DevExpress.XtraEditors.TextEdit txtUrunKodu;
        private DevExpress.XtraEditors.TextEdit txtMiktar;
        private DevExpress.XtraEditors.TextEdit txtLotNo;
        private System.Windows.Forms.ComboBox cmbAdres;
        private DevExpress.XtraEditors.SimpleButton btnSatirEkle;
        private DevExpress.XtraEditors.SimpleButton btnKapat;
    }
}
