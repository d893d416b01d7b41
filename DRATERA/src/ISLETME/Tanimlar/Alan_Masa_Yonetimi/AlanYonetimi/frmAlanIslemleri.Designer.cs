namespace DRATERA.ISLETME.Tanimlar.Alan_Masa_Yonetimi.AlanYonetimi
{
    partial class frmAlanIslemleri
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAlanIslemleri));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.txtAlanKodu = new System.Windows.Forms.TextBox();
            this.chkPasifeAl = new System.Windows.Forms.CheckBox();
            this.txtAlanAciklamasi = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btnKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.btnKapat = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlanAciklamasi.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.txtAlanKodu);
            this.groupControl1.Controls.Add(this.chkPasifeAl);
            this.groupControl1.Controls.Add(this.txtAlanAciklamasi);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Location = new System.Drawing.Point(12, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(273, 104);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "ALAN BİLGİLERİ";
            // 
            // txtAlanKodu
            // 
            this.txtAlanKodu.Location = new System.Drawing.Point(72, 29);
            this.txtAlanKodu.MaxLength = 1;
            this.txtAlanKodu.Name = "txtAlanKodu";
            this.txtAlanKodu.Size = new System.Drawing.Size(56, 21);
            this.txtAlanKodu.TabIndex = 1;
            // 
            // chkPasifeAl
            // 
            this.chkPasifeAl.AutoSize = true;
            this.chkPasifeAl.Location = new System.Drawing.Point(72, 82);
            this.chkPasifeAl.Name = "chkPasifeAl";
            this.chkPasifeAl.Size = new System.Drawing.Size(76, 17);
            this.chkPasifeAl.TabIndex = 5;
            this.chkPasifeAl.Text = "PASİFE AL";
            this.chkPasifeAl.UseVisualStyleBackColor = true;
            // 
            // txtAlanAciklamasi
            // 
            this.txtAlanAciklamasi.Location = new System.Drawing.Point(72, 55);
            this.txtAlanAciklamasi.Name = "txtAlanAciklamasi";
            this.txtAlanAciklamasi.Size = new System.Drawing.Size(196, 20);
            this.txtAlanAciklamasi.TabIndex = 4;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(134, 32);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(99, 13);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "ÖRN. TERAS İÇİN: T";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(5, 32);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(57, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "ALAN KODU";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(5, 58);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(61, 13);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "AÇIKLAMASI";
            // 
            // btnKaydet
            // 
            this.btnKaydet.Location = new System.Drawing.Point(65, 122);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(75, 23);
            this.btnKaydet.TabIndex = 1;
            this.btnKaydet.Text = "KAYDET";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // btnKapat
            // 
            this.btnKapat.Location = new System.Drawing.Point(157, 122);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(75, 23);
            this.btnKapat.TabIndex = 2;
            this.btnKapat.Text = "KAPAT";
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // frmAlanIslemleri
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(297, 153);
            this.Controls.Add(this.btnKapat);
            this.Controls.Add(this.btnKaydet);
            this.Controls.Add(this.groupControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAlanIslemleri";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmAlanIslemleri_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlanAciklamasi.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.TextEdit txtAlanAciklamasi;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton btnKaydet;
        private DevExpress.XtraEditors.SimpleButton btnKapat;
        private System.Windows.Forms.CheckBox chkPasifeAl;
        private System.Windows.Forms.TextBox txtAlanKodu;
        private DevExpress.XtraEditors.LabelControl labelControl3;
    }
}
