namespace DRATERA.Urunler.CaddeYonetimi
{
    partial class frmCaddeIslemleri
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCaddeIslemleri));
            this.btnKapat = new DevExpress.XtraEditors.SimpleButton();
            this.btnKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.cmbAlanBilgisi = new System.Windows.Forms.ComboBox();
            this.txtCaddeAciklamasi = new DevExpress.XtraEditors.TextEdit();
            this.txtCaddeKodu = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCaddeAciklamasi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCaddeKodu.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnKapat
            // 
            this.btnKapat.Location = new System.Drawing.Point(157, 144);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(75, 23);
            this.btnKapat.TabIndex = 2;
            this.btnKapat.Text = "KAPAT";
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // btnKaydet
            // 
            this.btnKaydet.Location = new System.Drawing.Point(65, 144);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(75, 23);
            this.btnKaydet.TabIndex = 1;
            this.btnKaydet.Text = "KAYDET";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.cmbAlanBilgisi);
            this.groupControl1.Controls.Add(this.txtCaddeAciklamasi);
            this.groupControl1.Controls.Add(this.txtCaddeKodu);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Location = new System.Drawing.Point(12, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(273, 126);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "CADDE BİLGİLERİ";
            // 
            // cmbAlanBilgisi
            // 
            this.cmbAlanBilgisi.DisplayMember = "ALL";
            this.cmbAlanBilgisi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAlanBilgisi.FormattingEnabled = true;
            this.cmbAlanBilgisi.Location = new System.Drawing.Point(76, 36);
            this.cmbAlanBilgisi.Name = "cmbAlanBilgisi";
            this.cmbAlanBilgisi.Size = new System.Drawing.Size(187, 21);
            this.cmbAlanBilgisi.TabIndex = 3;
            this.cmbAlanBilgisi.ValueMember = "ID";
            this.cmbAlanBilgisi.SelectedIndexChanged += new System.EventHandler(this.cmbAlanBilgisi_SelectedIndexChanged);
            // 
            // txtCaddeAciklamasi
            // 
            this.txtCaddeAciklamasi.Location = new System.Drawing.Point(76, 89);
            this.txtCaddeAciklamasi.Name = "txtCaddeAciklamasi";
            this.txtCaddeAciklamasi.Size = new System.Drawing.Size(187, 20);
            this.txtCaddeAciklamasi.TabIndex = 5;
            // 
            // txtCaddeKodu
            // 
            this.txtCaddeKodu.Enabled = false;
            this.txtCaddeKodu.Location = new System.Drawing.Point(76, 63);
            this.txtCaddeKodu.Name = "txtCaddeKodu";
            this.txtCaddeKodu.Size = new System.Drawing.Size(187, 20);
            this.txtCaddeKodu.TabIndex = 4;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(9, 39);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(57, 13);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "ALAN KODU";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(9, 66);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(65, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "CADDE KODU";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(9, 92);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(61, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "AÇIKLAMASI";
            // 
            // frmCaddeIslemleri
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(297, 175);
            this.Controls.Add(this.btnKapat);
            this.Controls.Add(this.btnKaydet);
            this.Controls.Add(this.groupControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(313, 214);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(313, 214);
            this.Name = "frmCaddeIslemleri";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CADDE BİLGİLERİ";
            this.Load += new System.EventHandler(this.frmCaddeIslemleri_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCaddeAciklamasi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCaddeKodu.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.SimpleButton btnKapat;
        private DevExpress.XtraEditors.SimpleButton btnKaydet;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.TextEdit txtCaddeAciklamasi;
        private DevExpress.XtraEditors.TextEdit txtCaddeKodu;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.ComboBox cmbAlanBilgisi;
        private DevExpress.XtraEditors.LabelControl labelControl3;
    }
}
