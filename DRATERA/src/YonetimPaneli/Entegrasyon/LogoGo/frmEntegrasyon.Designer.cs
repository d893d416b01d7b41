namespace DRATERA.YonetimPaneli.Entegrasyon.LogoGo
{
    partial class frmEntegrasyon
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
            this.lblKullanici = new DevExpress.XtraEditors.LabelControl();
            this.txtKullanici = new DevExpress.XtraEditors.TextEdit();
            this.lblSifre = new DevExpress.XtraEditors.LabelControl();
            this.txtSifre = new System.Windows.Forms.TextBox();
            this.lblKontrolPeriyodu = new DevExpress.XtraEditors.LabelControl();
            this.txtKontrolPeriyodu = new DevExpress.XtraEditors.TextEdit();
            this.lblLogoCnn = new DevExpress.XtraEditors.LabelControl();
            this.txtLogoCnn = new DevExpress.XtraEditors.TextEdit();
            this.lblFirmaNo = new DevExpress.XtraEditors.LabelControl();
            this.txtFirmaNo = new DevExpress.XtraEditors.TextEdit();
            this.chkLogoKaydi = new DevExpress.XtraEditors.CheckEdit();
            this.btnKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.btnKapat = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblKullanici
            // 
            this.lblKullanici.Location = new System.Drawing.Point(15, 18);
            this.lblKullanici.Name = "lblKullanici";
            this.lblKullanici.TabIndex = 0;
            this.lblKullanici.Text = "KULLANICI";
            // 
            // txtKullanici
            // 
            this.txtKullanici.Location = new System.Drawing.Point(140, 15);
            this.txtKullanici.Name = "txtKullanici";
            this.txtKullanici.Size = new System.Drawing.Size(300, 20);
            this.txtKullanici.TabIndex = 1;
            // 
            // lblSifre
            // 
            this.lblSifre.Location = new System.Drawing.Point(15, 48);
            this.lblSifre.Name = "lblSifre";
            this.lblSifre.TabIndex = 2;
            this.lblSifre.Text = "ŞİFRE";
            // 
            // txtSifre
            // 
            this.txtSifre.Location = new System.Drawing.Point(140, 45);
            this.txtSifre.Name = "txtSifre";
            this.txtSifre.PasswordChar = '*';
            this.txtSifre.Size = new System.Drawing.Size(300, 20);
            this.txtSifre.TabIndex = 3;
            // 
            // lblKontrolPeriyodu
            // 
            this.lblKontrolPeriyodu.Location = new System.Drawing.Point(15, 78);
            this.lblKontrolPeriyodu.Name = "lblKontrolPeriyodu";
            this.lblKontrolPeriyodu.TabIndex = 4;
            this.lblKontrolPeriyodu.Text = "KONTROL PERİYODU";
            // 
            // txtKontrolPeriyodu
            // 
            this.txtKontrolPeriyodu.Location = new System.Drawing.Point(140, 75);
            this.txtKontrolPeriyodu.Name = "txtKontrolPeriyodu";
            this.txtKontrolPeriyodu.Size = new System.Drawing.Size(60, 20);
            this.txtKontrolPeriyodu.TabIndex = 5;
            // 
            // lblLogoCnn
            // 
            this.lblLogoCnn.Location = new System.Drawing.Point(15, 108);
            this.lblLogoCnn.Name = "lblLogoCnn";
            this.lblLogoCnn.TabIndex = 6;
            this.lblLogoCnn.Text = "LOGO BAĞLANTISI";
            // 
            // txtLogoCnn
            // 
            this.txtLogoCnn.Location = new System.Drawing.Point(140, 105);
            this.txtLogoCnn.Name = "txtLogoCnn";
            this.txtLogoCnn.Size = new System.Drawing.Size(300, 20);
            this.txtLogoCnn.TabIndex = 7;
            // 
            // lblFirmaNo
            // 
            this.lblFirmaNo.Location = new System.Drawing.Point(15, 138);
            this.lblFirmaNo.Name = "lblFirmaNo";
            this.lblFirmaNo.TabIndex = 8;
            this.lblFirmaNo.Text = "FİRMA NO";
            // 
            // txtFirmaNo
            // 
            this.txtFirmaNo.EditValue = "001";
            this.txtFirmaNo.Location = new System.Drawing.Point(140, 135);
            this.txtFirmaNo.Name = "txtFirmaNo";
            this.txtFirmaNo.Size = new System.Drawing.Size(60, 20);
            this.txtFirmaNo.TabIndex = 9;
            // 
            // chkLogoKaydi
            // 
            this.chkLogoKaydi.Location = new System.Drawing.Point(140, 165);
            this.chkLogoKaydi.Name = "chkLogoKaydi";
            this.chkLogoKaydi.Size = new System.Drawing.Size(300, 20);
            this.chkLogoKaydi.TabIndex = 10;
            this.chkLogoKaydi.Properties.Caption = "LOGO KAYDI";
            // 
            // btnKaydet
            // 
            this.btnKaydet.Location = new System.Drawing.Point(140, 195);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(145, 35);
            this.btnKaydet.TabIndex = 11;
            this.btnKaydet.Text = "KAYDET";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // btnKapat
            // 
            this.btnKapat.Location = new System.Drawing.Point(295, 195);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(145, 35);
            this.btnKapat.TabIndex = 12;
            this.btnKapat.Text = "KAPAT";
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // frmEntegrasyon
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 245);
            this.Controls.Add(this.lblKullanici);
            this.Controls.Add(this.txtKullanici);
            this.Controls.Add(this.lblSifre);
            this.Controls.Add(this.txtSifre);
            this.Controls.Add(this.lblKontrolPeriyodu);
            this.Controls.Add(this.txtKontrolPeriyodu);
            this.Controls.Add(this.lblLogoCnn);
            this.Controls.Add(this.txtLogoCnn);
            this.Controls.Add(this.lblFirmaNo);
            this.Controls.Add(this.txtFirmaNo);
            this.Controls.Add(this.chkLogoKaydi);
            this.Controls.Add(this.btnKaydet);
            this.Controls.Add(this.btnKapat);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEntegrasyon";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LOGO ENTEGRASYON";
            this.Load += new System.EventHandler(this.frmEntegrasyon_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl lblKullanici;
        private DevExpress.XtraEditors.TextEdit txtKullanici;
        private DevExpress.XtraEditors.LabelControl lblSifre;
        private System.Windows.Forms.TextBox txtSifre;
        private DevExpress.XtraEditors.LabelControl lblKontrolPeriyodu;
        private DevExpress.XtraEditors.TextEdit txtKontrolPeriyodu;
        private DevExpress.XtraEditors.LabelControl lblLogoCnn;
        private DevExpress.XtraEditors.TextEdit txtLogoCnn;
        private DevExpress.XtraEditors.LabelControl lblFirmaNo;
        private DevExpress.XtraEditors.TextEdit txtFirmaNo;
        private DevExpress.XtraEditors.CheckEdit chkLogoKaydi;
        private DevExpress.XtraEditors.SimpleButton btnKaydet;
        private DevExpress.XtraEditors.SimpleButton btnKapat;
    }
}
