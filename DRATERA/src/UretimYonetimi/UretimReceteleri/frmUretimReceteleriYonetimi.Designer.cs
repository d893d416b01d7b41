namespace DRATERA.UretimYonetimi.UretimReceteleri
{
    partial class frmUretimReceteleriYonetimi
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
            this.panelDetay = new DevExpress.XtraEditors.PanelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lblKodu = new DevExpress.XtraEditors.LabelControl();
            this.txtKodu = new DevExpress.XtraEditors.TextEdit();
            this.lblAciklamasi = new DevExpress.XtraEditors.LabelControl();
            this.txtAciklamasi = new DevExpress.XtraEditors.TextEdit();
            this.lblUrunKodu = new DevExpress.XtraEditors.LabelControl();
            this.txtUrunKodu = new DevExpress.XtraEditors.TextEdit();
            this.lblMiktar = new DevExpress.XtraEditors.LabelControl();
            this.txtMiktar = new DevExpress.XtraEditors.TextEdit();
            this.lblBirimUretimSuresi = new DevExpress.XtraEditors.LabelControl();
            this.txtBirimUretimSuresi = new DevExpress.XtraEditors.TextEdit();
            this.btnYeni = new DevExpress.XtraEditors.SimpleButton();
            this.btnSil = new DevExpress.XtraEditors.SimpleButton();
            this.btnSatirEkle = new DevExpress.XtraEditors.SimpleButton();
            this.btnKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.btnKapat = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.panelDetay.SuspendLayout();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(700, 220);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // gridControl2
            // 
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.Location = new System.Drawing.Point(0, 290);
            this.gridControl2.MainView = this.gridView2;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(700, 200);
            this.gridControl2.TabIndex = 2;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gridControl2;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // panelDetay
            // 
            this.panelDetay.Controls.Add(this.lblKodu);
            this.panelDetay.Controls.Add(this.txtKodu);
            this.panelDetay.Controls.Add(this.lblAciklamasi);
            this.panelDetay.Controls.Add(this.txtAciklamasi);
            this.panelDetay.Controls.Add(this.lblUrunKodu);
            this.panelDetay.Controls.Add(this.txtUrunKodu);
            this.panelDetay.Controls.Add(this.lblMiktar);
            this.panelDetay.Controls.Add(this.txtMiktar);
            this.panelDetay.Controls.Add(this.lblBirimUretimSuresi);
            this.panelDetay.Controls.Add(this.txtBirimUretimSuresi);
            this.panelDetay.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelDetay.Location = new System.Drawing.Point(0, 220);
            this.panelDetay.Name = "panelDetay";
            this.panelDetay.Size = new System.Drawing.Size(700, 98);
            this.panelDetay.TabIndex = 3;
            // 
            // lblKodu
            // 
            this.lblKodu.Location = new System.Drawing.Point(12, 13);
            this.lblKodu.Name = "lblKodu";
            this.lblKodu.Size = new System.Drawing.Size(100, 13);
            this.lblKodu.Text = "REÇETE KODU";
            // 
            // txtKodu
            // 
            this.txtKodu.Location = new System.Drawing.Point(122, 10);
            this.txtKodu.Name = "txtKodu";
            this.txtKodu.Size = new System.Drawing.Size(220, 20);
            this.txtKodu.TabIndex = 0;
            // 
            // lblAciklamasi
            // 
            this.lblAciklamasi.Location = new System.Drawing.Point(362, 13);
            this.lblAciklamasi.Name = "lblAciklamasi";
            this.lblAciklamasi.Size = new System.Drawing.Size(100, 13);
            this.lblAciklamasi.Text = "AÇIKLAMASI";
            // 
            // txtAciklamasi
            // 
            this.txtAciklamasi.Location = new System.Drawing.Point(472, 10);
            this.txtAciklamasi.Name = "txtAciklamasi";
            this.txtAciklamasi.Size = new System.Drawing.Size(220, 20);
            this.txtAciklamasi.TabIndex = 1;
            // 
            // lblUrunKodu
            // 
            this.lblUrunKodu.Location = new System.Drawing.Point(12, 41);
            this.lblUrunKodu.Name = "lblUrunKodu";
            this.lblUrunKodu.Size = new System.Drawing.Size(100, 13);
            this.lblUrunKodu.Text = "ÜRÜN KODU";
            // 
            // txtUrunKodu
            // 
            this.txtUrunKodu.Location = new System.Drawing.Point(122, 38);
            this.txtUrunKodu.Name = "txtUrunKodu";
            this.txtUrunKodu.Size = new System.Drawing.Size(220, 20);
            this.txtUrunKodu.TabIndex = 2;
            // 
            // lblMiktar
            // 
            this.lblMiktar.Location = new System.Drawing.Point(362, 41);
            this.lblMiktar.Name = "lblMiktar";
            this.lblMiktar.Size = new System.Drawing.Size(100, 13);
            this.lblMiktar.Text = "MİKTAR";
            // 
            // txtMiktar
            // 
            this.txtMiktar.Location = new System.Drawing.Point(472, 38);
            this.txtMiktar.Name = "txtMiktar";
            this.txtMiktar.Size = new System.Drawing.Size(220, 20);
            this.txtMiktar.TabIndex = 3;
            // 
            // lblBirimUretimSuresi
            // 
            this.lblBirimUretimSuresi.Location = new System.Drawing.Point(12, 69);
            this.lblBirimUretimSuresi.Name = "lblBirimUretimSuresi";
            this.lblBirimUretimSuresi.Size = new System.Drawing.Size(100, 13);
            this.lblBirimUretimSuresi.Text = "BİRİM SÜRE (DK)";
            // 
            // txtBirimUretimSuresi
            // 
            this.txtBirimUretimSuresi.Location = new System.Drawing.Point(122, 66);
            this.txtBirimUretimSuresi.Name = "txtBirimUretimSuresi";
            this.txtBirimUretimSuresi.Size = new System.Drawing.Size(220, 20);
            this.txtBirimUretimSuresi.TabIndex = 4;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnYeni);
            this.panelControl1.Controls.Add(this.btnSil);
            this.panelControl1.Controls.Add(this.btnSatirEkle);
            this.panelControl1.Controls.Add(this.btnKaydet);
            this.panelControl1.Controls.Add(this.btnKapat);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 490);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(700, 40);
            this.panelControl1.TabIndex = 4;
            // 
            // btnYeni
            // 
            this.btnYeni.Location = new System.Drawing.Point(12, 8);
            this.btnYeni.Name = "btnYeni";
            this.btnYeni.Size = new System.Drawing.Size(90, 23);
            this.btnYeni.TabIndex = 0;
            this.btnYeni.Text = "YENİ";
            this.btnYeni.Click += new System.EventHandler(this.btnYeni_Click);
            // 
            // btnSil
            // 
            this.btnSil.Location = new System.Drawing.Point(108, 8);
            this.btnSil.Name = "btnSil";
            this.btnSil.Size = new System.Drawing.Size(90, 23);
            this.btnSil.TabIndex = 1;
            this.btnSil.Text = "SİL";
            this.btnSil.Click += new System.EventHandler(this.btnSil_Click);
            // 
            // btnSatirEkle
            // 
            this.btnSatirEkle.Location = new System.Drawing.Point(204, 8);
            this.btnSatirEkle.Name = "btnSatirEkle";
            this.btnSatirEkle.Size = new System.Drawing.Size(90, 23);
            this.btnSatirEkle.TabIndex = 4;
            this.btnSatirEkle.Text = "SATIR EKLE";
            this.btnSatirEkle.Click += new System.EventHandler(this.btnSatirEkle_Click);
            // 
            // btnKaydet
            // 
            this.btnKaydet.Location = new System.Drawing.Point(504, 8);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(90, 23);
            this.btnKaydet.TabIndex = 2;
            this.btnKaydet.Text = "KAYDET";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // btnKapat
            // 
            this.btnKapat.Location = new System.Drawing.Point(600, 8);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(90, 23);
            this.btnKapat.TabIndex = 3;
            this.btnKapat.Text = "KAPAT";
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // frmUretimReceteleriYonetimi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 530);
            this.Controls.Add(this.gridControl2);
            this.Controls.Add(this.panelDetay);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelControl1);
            this.Name = "frmUretimReceteleriYonetimi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "REÇETELER";
            this.Load += new System.EventHandler(this.frmUretimReceteleriYonetimi_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.panelDetay.ResumeLayout(false);
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.PanelControl panelDetay;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl lblKodu;
        private DevExpress.XtraEditors.TextEdit txtKodu;
        private DevExpress.XtraEditors.LabelControl lblAciklamasi;
        private DevExpress.XtraEditors.TextEdit txtAciklamasi;
        private DevExpress.XtraEditors.LabelControl lblUrunKodu;
        private DevExpress.XtraEditors.TextEdit txtUrunKodu;
        private DevExpress.XtraEditors.LabelControl lblMiktar;
        private DevExpress.XtraEditors.TextEdit txtMiktar;
        private DevExpress.XtraEditors.LabelControl lblBirimUretimSuresi;
        private DevExpress.XtraEditors.TextEdit txtBirimUretimSuresi;
        private DevExpress.XtraEditors.SimpleButton btnYeni;
        private DevExpress.XtraEditors.SimpleButton btnSil;
        private DevExpress.XtraEditors.SimpleButton btnSatirEkle;
        private DevExpress.XtraEditors.SimpleButton btnKaydet;
        private DevExpress.XtraEditors.SimpleButton btnKapat;
    }
}
