namespace DRATERA.Finans.Tanimlar.BankaTanimi
{
    partial class frmBankaIslemleri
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBankaIslemleri));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.chkKasaDurumu = new DevExpress.XtraEditors.CheckEdit();
            this.txtOzelKod = new DevExpress.XtraEditors.TextEdit();
            this.txtKasaAciklamasi = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtKasaKodu = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.btnKapat = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkKasaDurumu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOzelKod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKasaAciklamasi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKasaKodu.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.chkKasaDurumu);
            this.groupControl1.Controls.Add(this.txtOzelKod);
            this.groupControl1.Controls.Add(this.txtKasaAciklamasi);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.txtKasaKodu);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Location = new System.Drawing.Point(12, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(351, 143);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "BANKA BİLGİLERİ";
            // 
            // chkKasaDurumu
            // 
            this.chkKasaDurumu.EditValue = true;
            this.chkKasaDurumu.Location = new System.Drawing.Point(25, 114);
            this.chkKasaDurumu.Name = "chkKasaDurumu";
            this.chkKasaDurumu.Properties.Caption = "BANKA DURUMU AKTİF";
            this.chkKasaDurumu.Size = new System.Drawing.Size(128, 19);
            this.chkKasaDurumu.TabIndex = 6;
            // 
            // txtOzelKod
            // 
            this.txtOzelKod.Location = new System.Drawing.Point(110, 88);
            this.txtOzelKod.Name = "txtOzelKod";
            this.txtOzelKod.Size = new System.Drawing.Size(232, 20);
            this.txtOzelKod.TabIndex = 5;
            // 
            // txtKasaAciklamasi
            // 
            this.txtKasaAciklamasi.Location = new System.Drawing.Point(110, 62);
            this.txtKasaAciklamasi.Name = "txtKasaAciklamasi";
            this.txtKasaAciklamasi.Size = new System.Drawing.Size(232, 20);
            this.txtKasaAciklamasi.TabIndex = 4;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(5, 91);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(49, 13);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "ÖZEL KOD";
            // 
            // txtKasaKodu
            // 
            this.txtKasaKodu.Location = new System.Drawing.Point(110, 36);
            this.txtKasaKodu.Name = "txtKasaKodu";
            this.txtKasaKodu.Size = new System.Drawing.Size(232, 20);
            this.txtKasaKodu.TabIndex = 3;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(5, 65);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(61, 13);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "AÇIKLAMASI";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(5, 39);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(64, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "BANKA KODU";
            // 
            // btnKaydet
            // 
            this.btnKaydet.Location = new System.Drawing.Point(51, 161);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(75, 23);
            this.btnKaydet.TabIndex = 1;
            this.btnKaydet.Text = "KAYDET";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // btnKapat
            // 
            this.btnKapat.Location = new System.Drawing.Point(159, 161);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(75, 23);
            this.btnKapat.TabIndex = 2;
            this.btnKapat.Text = "KAPAT";
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // frmBankaIslemleri
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(366, 196);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.btnKaydet);
            this.Controls.Add(this.btnKapat);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBankaIslemleri";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BANKA BİLGİLERİ";
            this.Load += new System.EventHandler(this.frmBankaIslemleri_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkKasaDurumu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOzelKod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKasaAciklamasi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKasaKodu.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.CheckEdit chkKasaDurumu;
        private DevExpress.XtraEditors.TextEdit txtKasaAciklamasi;
        private DevExpress.XtraEditors.TextEdit txtKasaKodu;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnKaydet;
        private DevExpress.XtraEditors.SimpleButton btnKapat;
        private DevExpress.XtraEditors.TextEdit txtOzelKod;
        private DevExpress.XtraEditors.LabelControl labelControl3;
    }
}
