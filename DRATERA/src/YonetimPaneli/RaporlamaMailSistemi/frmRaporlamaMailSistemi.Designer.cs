namespace DRATERA.YonetimPaneli.RaporlamaMailSistemi
{
    partial class frmRaporlamaMailSistemi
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
            this.grpMail = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtMail = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtSifre = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtHost = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtPort = new DevExpress.XtraEditors.TextEdit();
            this.chkSsl = new DevExpress.XtraEditors.CheckEdit();
            this.chkGuvenlik = new DevExpress.XtraEditors.CheckEdit();
            this.grpKisiler = new DevExpress.XtraEditors.GroupControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.cmbAmbar = new System.Windows.Forms.ComboBox();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.cmbKullanici = new System.Windows.Forms.ComboBox();
            this.btnEkle = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnSil = new DevExpress.XtraEditors.SimpleButton();
            this.btnKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.btnKapat = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grpMail)).BeginInit();
            this.grpMail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpKisiler)).BeginInit();
            this.grpKisiler.SuspendLayout();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpMail
            // 
            this.grpMail.Controls.Add(this.labelControl1);
            this.grpMail.Controls.Add(this.txtMail);
            this.grpMail.Controls.Add(this.labelControl2);
            this.grpMail.Controls.Add(this.txtSifre);
            this.grpMail.Controls.Add(this.labelControl3);
            this.grpMail.Controls.Add(this.txtHost);
            this.grpMail.Controls.Add(this.labelControl4);
            this.grpMail.Controls.Add(this.txtPort);
            this.grpMail.Controls.Add(this.chkSsl);
            this.grpMail.Controls.Add(this.chkGuvenlik);
            this.grpMail.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpMail.Location = new System.Drawing.Point(0, 0);
            this.grpMail.Name = "grpMail";
            this.grpMail.Size = new System.Drawing.Size(584, 104);
            this.grpMail.TabIndex = 0;
            this.grpMail.Text = "MAİL BİLGİLERİ";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 29);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "MAİL ADRESİ";
            // 
            // txtMail
            // 
            this.txtMail.Location = new System.Drawing.Point(100, 26);
            this.txtMail.Name = "txtMail";
            this.txtMail.Size = new System.Drawing.Size(180, 20);
            this.txtMail.TabIndex = 1;
            this.txtMail.Tag = "MAIL_";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(300, 29);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "ŞİFRE";
            // 
            // txtSifre
            // 
            this.txtSifre.Location = new System.Drawing.Point(380, 26);
            this.txtSifre.Name = "txtSifre";
            this.txtSifre.PasswordChar = '*';
            this.txtSifre.Size = new System.Drawing.Size(180, 20);
            this.txtSifre.TabIndex = 3;
            this.txtSifre.Tag = "PASS_";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 55);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "HOST";
            // 
            // txtHost
            // 
            this.txtHost.Location = new System.Drawing.Point(100, 52);
            this.txtHost.Name = "txtHost";
            this.txtHost.Size = new System.Drawing.Size(180, 20);
            this.txtHost.TabIndex = 5;
            this.txtHost.Tag = "HOST_";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(300, 55);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "PORT";
            // 
            // txtPort
            // 
            this.txtPort.Location = new System.Drawing.Point(380, 52);
            this.txtPort.Name = "txtPort";
            this.txtPort.Size = new System.Drawing.Size(80, 20);
            this.txtPort.TabIndex = 7;
            this.txtPort.Tag = "PORT_";
            // 
            // chkSsl
            // 
            this.chkSsl.Location = new System.Drawing.Point(100, 78);
            this.chkSsl.Name = "chkSsl";
            this.chkSsl.Properties.Caption = "SSL";
            this.chkSsl.Size = new System.Drawing.Size(80, 19);
            this.chkSsl.TabIndex = 8;
            this.chkSsl.Tag = "SSL_";
            // 
            // chkGuvenlik
            // 
            this.chkGuvenlik.Location = new System.Drawing.Point(200, 78);
            this.chkGuvenlik.Name = "chkGuvenlik";
            this.chkGuvenlik.Properties.Caption = "GÜVENLİK";
            this.chkGuvenlik.Size = new System.Drawing.Size(120, 19);
            this.chkGuvenlik.TabIndex = 9;
            this.chkGuvenlik.Tag = "SECURITY_";
            // 
            // grpKisiler
            // 
            this.grpKisiler.Controls.Add(this.gridControl1);
            this.grpKisiler.Controls.Add(this.panelControl2);
            this.grpKisiler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpKisiler.Location = new System.Drawing.Point(0, 104);
            this.grpKisiler.Name = "grpKisiler";
            this.grpKisiler.Size = new System.Drawing.Size(584, 257);
            this.grpKisiler.TabIndex = 1;
            this.grpKisiler.Text = "RAPORLAMA KİŞİLERİ";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.labelControl5);
            this.panelControl2.Controls.Add(this.cmbAmbar);
            this.panelControl2.Controls.Add(this.labelControl6);
            this.panelControl2.Controls.Add(this.cmbKullanici);
            this.panelControl2.Controls.Add(this.btnEkle);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(2, 20);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(580, 36);
            this.panelControl2.TabIndex = 0;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(10, 11);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "AMBAR";
            // 
            // cmbAmbar
            // 
            this.cmbAmbar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAmbar.Location = new System.Drawing.Point(60, 8);
            this.cmbAmbar.Name = "cmbAmbar";
            this.cmbAmbar.Size = new System.Drawing.Size(170, 21);
            this.cmbAmbar.TabIndex = 1;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(240, 11);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.TabIndex = 2;
            this.labelControl6.Text = "KULLANICI";
            // 
            // cmbKullanici
            // 
            this.cmbKullanici.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKullanici.Location = new System.Drawing.Point(300, 8);
            this.cmbKullanici.Name = "cmbKullanici";
            this.cmbKullanici.Size = new System.Drawing.Size(170, 21);
            this.cmbKullanici.TabIndex = 3;
            // 
            // btnEkle
            // 
            this.btnEkle.Location = new System.Drawing.Point(480, 6);
            this.btnEkle.Name = "btnEkle";
            this.btnEkle.Size = new System.Drawing.Size(90, 23);
            this.btnEkle.TabIndex = 4;
            this.btnEkle.Text = "EKLE";
            this.btnEkle.Click += new System.EventHandler(this.btnEkle_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(2, 56);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(580, 199);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Name = "gridView1";
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnSil);
            this.panelControl1.Controls.Add(this.btnKaydet);
            this.panelControl1.Controls.Add(this.btnKapat);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 361);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(584, 40);
            this.panelControl1.TabIndex = 2;
            // 
            // btnSil
            // 
            this.btnSil.Location = new System.Drawing.Point(12, 8);
            this.btnSil.Name = "btnSil";
            this.btnSil.Size = new System.Drawing.Size(90, 23);
            this.btnSil.TabIndex = 0;
            this.btnSil.Text = "SEÇİLENİ SİL";
            this.btnSil.Click += new System.EventHandler(this.btnSil_Click);
            // 
            // btnKaydet
            // 
            this.btnKaydet.Location = new System.Drawing.Point(386, 8);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(90, 23);
            this.btnKaydet.TabIndex = 1;
            this.btnKaydet.Text = "KAYDET";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // btnKapat
            // 
            this.btnKapat.Location = new System.Drawing.Point(482, 8);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(90, 23);
            this.btnKapat.TabIndex = 2;
            this.btnKapat.Text = "KAPAT";
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // frmRaporlamaMailSistemi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 401);
            this.Controls.Add(this.grpKisiler);
            this.Controls.Add(this.grpMail);
            this.Controls.Add(this.panelControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRaporlamaMailSistemi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RAPORLAMA SİSTEMİ";
            this.Load += new System.EventHandler(this.frmRaporlamaMailSistemi_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpMail)).EndInit();
            this.grpMail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpKisiler)).EndInit();
            this.grpKisiler.ResumeLayout(false);
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl grpMail;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtMail;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtSifre;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtHost;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtPort;
        private DevExpress.XtraEditors.CheckEdit chkSsl;
        private DevExpress.XtraEditors.CheckEdit chkGuvenlik;
        private DevExpress.XtraEditors.GroupControl grpKisiler;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private System.Windows.Forms.ComboBox cmbAmbar;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private System.Windows.Forms.ComboBox cmbKullanici;
        private DevExpress.XtraEditors.SimpleButton btnEkle;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnSil;
        private DevExpress.XtraEditors.SimpleButton btnKaydet;
        private DevExpress.XtraEditors.SimpleButton btnKapat;
    }
}
