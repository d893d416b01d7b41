namespace DRATERA.NetsisEntegrasyon
{
    partial class NetsisAktarimAnaForm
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
            this.grpBaglanti = new DevExpress.XtraEditors.GroupControl();
            this.grpEslestirme = new DevExpress.XtraEditors.GroupControl();
            this.lblSunucu = new DevExpress.XtraEditors.LabelControl();
            this.txtSunucu = new DevExpress.XtraEditors.TextEdit();
            this.lblVeritabani = new DevExpress.XtraEditors.LabelControl();
            this.txtVeritabani = new DevExpress.XtraEditors.TextEdit();
            this.lblKullanici = new DevExpress.XtraEditors.LabelControl();
            this.txtKullanici = new DevExpress.XtraEditors.TextEdit();
            this.lblSifre = new DevExpress.XtraEditors.LabelControl();
            this.txtSifre = new System.Windows.Forms.TextBox();
            this.lblNetsisKullanici = new DevExpress.XtraEditors.LabelControl();
            this.txtNetsisKullanici = new DevExpress.XtraEditors.TextEdit();
            this.lblNetsisSifre = new DevExpress.XtraEditors.LabelControl();
            this.txtNetsisSifre = new System.Windows.Forms.TextBox();
            this.lblFirma = new DevExpress.XtraEditors.LabelControl();
            this.cmbFirma = new System.Windows.Forms.ComboBox();
            this.lblSube = new DevExpress.XtraEditors.LabelControl();
            this.cmbSube = new System.Windows.Forms.ComboBox();
            this.lblAmbar = new DevExpress.XtraEditors.LabelControl();
            this.cmbAmbar = new System.Windows.Forms.ComboBox();
            this.lblNetsisFirma = new DevExpress.XtraEditors.LabelControl();
            this.cmbNetsisFirma = new System.Windows.Forms.ComboBox();
            this.lblNetsisSube = new DevExpress.XtraEditors.LabelControl();
            this.cmbNetsisSube = new System.Windows.Forms.ComboBox();
            this.lblNetsisAmbar = new DevExpress.XtraEditors.LabelControl();
            this.cmbNetsisAmbar = new System.Windows.Forms.ComboBox();
            this.btnBaglan = new DevExpress.XtraEditors.SimpleButton();
            this.btnKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.lblDurum = new DevExpress.XtraEditors.LabelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnKapat = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grpBaglanti)).BeginInit();
            this.grpBaglanti.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpEslestirme)).BeginInit();
            this.grpEslestirme.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // grpBaglanti
            // 
            this.grpBaglanti.Controls.Add(this.lblSunucu);
            this.grpBaglanti.Controls.Add(this.txtSunucu);
            this.grpBaglanti.Controls.Add(this.lblVeritabani);
            this.grpBaglanti.Controls.Add(this.txtVeritabani);
            this.grpBaglanti.Controls.Add(this.lblKullanici);
            this.grpBaglanti.Controls.Add(this.txtKullanici);
            this.grpBaglanti.Controls.Add(this.lblSifre);
            this.grpBaglanti.Controls.Add(this.txtSifre);
            this.grpBaglanti.Controls.Add(this.lblNetsisKullanici);
            this.grpBaglanti.Controls.Add(this.txtNetsisKullanici);
            this.grpBaglanti.Controls.Add(this.lblNetsisSifre);
            this.grpBaglanti.Controls.Add(this.txtNetsisSifre);
            this.grpBaglanti.Controls.Add(this.btnBaglan);
            this.grpBaglanti.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpBaglanti.Location = new System.Drawing.Point(0, 0);
            this.grpBaglanti.Name = "grpBaglanti";
            this.grpBaglanti.Size = new System.Drawing.Size(680, 150);
            this.grpBaglanti.TabIndex = 0;
            this.grpBaglanti.Text = "NETSİS BAĞLANTI BİLGİLERİ";
            // 
            // grpEslestirme
            // 
            this.grpEslestirme.Controls.Add(this.lblFirma);
            this.grpEslestirme.Controls.Add(this.cmbFirma);
            this.grpEslestirme.Controls.Add(this.lblSube);
            this.grpEslestirme.Controls.Add(this.cmbSube);
            this.grpEslestirme.Controls.Add(this.lblAmbar);
            this.grpEslestirme.Controls.Add(this.cmbAmbar);
            this.grpEslestirme.Controls.Add(this.lblNetsisFirma);
            this.grpEslestirme.Controls.Add(this.cmbNetsisFirma);
            this.grpEslestirme.Controls.Add(this.lblNetsisSube);
            this.grpEslestirme.Controls.Add(this.cmbNetsisSube);
            this.grpEslestirme.Controls.Add(this.lblNetsisAmbar);
            this.grpEslestirme.Controls.Add(this.cmbNetsisAmbar);
            this.grpEslestirme.Controls.Add(this.btnKaydet);
            this.grpEslestirme.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpEslestirme.Location = new System.Drawing.Point(0, 150);
            this.grpEslestirme.Name = "grpEslestirme";
            this.grpEslestirme.Size = new System.Drawing.Size(680, 150);
            this.grpEslestirme.TabIndex = 1;
            this.grpEslestirme.Text = "AKTARIM EŞLEŞTİRMESİ";
            // 
            // lblSunucu
            // 
            this.lblSunucu.Location = new System.Drawing.Point(10, 33);
            this.lblSunucu.Name = "lblSunucu";
            this.lblSunucu.TabIndex = 0;
            this.lblSunucu.Text = "SUNUCU";
            // 
            // txtSunucu
            // 
            this.txtSunucu.Location = new System.Drawing.Point(120, 30);
            this.txtSunucu.Name = "txtSunucu";
            this.txtSunucu.Size = new System.Drawing.Size(200, 20);
            this.txtSunucu.TabIndex = 1;
            // 
            // lblVeritabani
            // 
            this.lblVeritabani.Location = new System.Drawing.Point(10, 61);
            this.lblVeritabani.Name = "lblVeritabani";
            this.lblVeritabani.TabIndex = 2;
            this.lblVeritabani.Text = "VERİTABANI";
            // 
            // txtVeritabani
            // 
            this.txtVeritabani.Location = new System.Drawing.Point(120, 58);
            this.txtVeritabani.Name = "txtVeritabani";
            this.txtVeritabani.Size = new System.Drawing.Size(200, 20);
            this.txtVeritabani.TabIndex = 3;
            // 
            // lblKullanici
            // 
            this.lblKullanici.Location = new System.Drawing.Point(10, 89);
            this.lblKullanici.Name = "lblKullanici";
            this.lblKullanici.TabIndex = 4;
            this.lblKullanici.Text = "KULLANICI";
            // 
            // txtKullanici
            // 
            this.txtKullanici.Location = new System.Drawing.Point(120, 86);
            this.txtKullanici.Name = "txtKullanici";
            this.txtKullanici.Size = new System.Drawing.Size(200, 20);
            this.txtKullanici.TabIndex = 5;
            // 
            // lblSifre
            // 
            this.lblSifre.Location = new System.Drawing.Point(340, 33);
            this.lblSifre.Name = "lblSifre";
            this.lblSifre.TabIndex = 6;
            this.lblSifre.Text = "ŞİFRE";
            // 
            // txtSifre
            // 
            this.txtSifre.PasswordChar = '*';
            this.txtSifre.Location = new System.Drawing.Point(450, 30);
            this.txtSifre.Name = "txtSifre";
            this.txtSifre.Size = new System.Drawing.Size(200, 20);
            this.txtSifre.TabIndex = 7;
            // 
            // lblNetsisKullanici
            // 
            this.lblNetsisKullanici.Location = new System.Drawing.Point(340, 61);
            this.lblNetsisKullanici.Name = "lblNetsisKullanici";
            this.lblNetsisKullanici.TabIndex = 8;
            this.lblNetsisKullanici.Text = "NETSİS KULLANICI";
            // 
            // txtNetsisKullanici
            // 
            this.txtNetsisKullanici.Location = new System.Drawing.Point(450, 58);
            this.txtNetsisKullanici.Name = "txtNetsisKullanici";
            this.txtNetsisKullanici.Size = new System.Drawing.Size(200, 20);
            this.txtNetsisKullanici.TabIndex = 9;
            // 
            // lblNetsisSifre
            // 
            this.lblNetsisSifre.Location = new System.Drawing.Point(340, 89);
            this.lblNetsisSifre.Name = "lblNetsisSifre";
            this.lblNetsisSifre.TabIndex = 10;
            this.lblNetsisSifre.Text = "NETSİS ŞİFRE";
            // 
            // txtNetsisSifre
            // 
            this.txtNetsisSifre.PasswordChar = '*';
            this.txtNetsisSifre.Location = new System.Drawing.Point(450, 86);
            this.txtNetsisSifre.Name = "txtNetsisSifre";
            this.txtNetsisSifre.Size = new System.Drawing.Size(200, 20);
            this.txtNetsisSifre.TabIndex = 11;
            // 
            // lblFirma
            // 
            this.lblFirma.Location = new System.Drawing.Point(10, 33);
            this.lblFirma.Name = "lblFirma";
            this.lblFirma.TabIndex = 0;
            this.lblFirma.Text = "FİRMA";
            // 
            // cmbFirma
            // 
            this.cmbFirma.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFirma.Location = new System.Drawing.Point(120, 30);
            this.cmbFirma.Name = "cmbFirma";
            this.cmbFirma.Size = new System.Drawing.Size(200, 20);
            this.cmbFirma.TabIndex = 1;
            this.cmbFirma.SelectedIndexChanged += new System.EventHandler(this.cmbFirma_SelectedIndexChanged);
            // 
            // lblSube
            // 
            this.lblSube.Location = new System.Drawing.Point(10, 61);
            this.lblSube.Name = "lblSube";
            this.lblSube.TabIndex = 2;
            this.lblSube.Text = "ŞUBE";
            // 
            // cmbSube
            // 
            this.cmbSube.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSube.Location = new System.Drawing.Point(120, 58);
            this.cmbSube.Name = "cmbSube";
            this.cmbSube.Size = new System.Drawing.Size(200, 20);
            this.cmbSube.TabIndex = 3;
            this.cmbSube.SelectedIndexChanged += new System.EventHandler(this.cmbSube_SelectedIndexChanged);
            // 
            // lblAmbar
            // 
            this.lblAmbar.Location = new System.Drawing.Point(10, 89);
            this.lblAmbar.Name = "lblAmbar";
            this.lblAmbar.TabIndex = 4;
            this.lblAmbar.Text = "AMBAR";
            // 
            // cmbAmbar
            // 
            this.cmbAmbar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAmbar.Location = new System.Drawing.Point(120, 86);
            this.cmbAmbar.Name = "cmbAmbar";
            this.cmbAmbar.Size = new System.Drawing.Size(200, 20);
            this.cmbAmbar.TabIndex = 5;
            // 
            // lblNetsisFirma
            // 
            this.lblNetsisFirma.Location = new System.Drawing.Point(340, 33);
            this.lblNetsisFirma.Name = "lblNetsisFirma";
            this.lblNetsisFirma.TabIndex = 6;
            this.lblNetsisFirma.Text = "NETSİS İŞLETME";
            // 
            // cmbNetsisFirma
            // 
            this.cmbNetsisFirma.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNetsisFirma.Location = new System.Drawing.Point(450, 30);
            this.cmbNetsisFirma.Name = "cmbNetsisFirma";
            this.cmbNetsisFirma.Size = new System.Drawing.Size(200, 20);
            this.cmbNetsisFirma.TabIndex = 7;
            this.cmbNetsisFirma.SelectedIndexChanged += new System.EventHandler(this.cmbNetsisFirma_SelectedIndexChanged);
            // 
            // lblNetsisSube
            // 
            this.lblNetsisSube.Location = new System.Drawing.Point(340, 61);
            this.lblNetsisSube.Name = "lblNetsisSube";
            this.lblNetsisSube.TabIndex = 8;
            this.lblNetsisSube.Text = "NETSİS ŞUBE";
            // 
            // cmbNetsisSube
            // 
            this.cmbNetsisSube.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNetsisSube.Location = new System.Drawing.Point(450, 58);
            this.cmbNetsisSube.Name = "cmbNetsisSube";
            this.cmbNetsisSube.Size = new System.Drawing.Size(200, 20);
            this.cmbNetsisSube.TabIndex = 9;
            this.cmbNetsisSube.SelectedIndexChanged += new System.EventHandler(this.cmbNetsisSube_SelectedIndexChanged);
            // 
            // lblNetsisAmbar
            // 
            this.lblNetsisAmbar.Location = new System.Drawing.Point(340, 89);
            this.lblNetsisAmbar.Name = "lblNetsisAmbar";
            this.lblNetsisAmbar.TabIndex = 10;
            this.lblNetsisAmbar.Text = "NETSİS DEPO";
            // 
            // cmbNetsisAmbar
            // 
            this.cmbNetsisAmbar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNetsisAmbar.Location = new System.Drawing.Point(450, 86);
            this.cmbNetsisAmbar.Name = "cmbNetsisAmbar";
            this.cmbNetsisAmbar.Size = new System.Drawing.Size(200, 20);
            this.cmbNetsisAmbar.TabIndex = 11;
            // 
            // btnBaglan
            // 
            this.btnBaglan.Location = new System.Drawing.Point(450, 112);
            this.btnBaglan.Name = "btnBaglan";
            this.btnBaglan.Size = new System.Drawing.Size(200, 30);
            this.btnBaglan.TabIndex = 12;
            this.btnBaglan.Text = "BAĞLANTIYI KAYDET";
            this.btnBaglan.Click += new System.EventHandler(this.btnBaglan_Click);
            // 
            // btnKaydet
            // 
            this.btnKaydet.Location = new System.Drawing.Point(450, 112);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(200, 30);
            this.btnKaydet.TabIndex = 12;
            this.btnKaydet.Text = "EŞLEŞTİRMEYİ KAYDET";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // lblDurum
            // 
            this.lblDurum.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblDurum.Location = new System.Drawing.Point(0, 300);
            this.lblDurum.Name = "lblDurum";
            this.lblDurum.Padding = new System.Windows.Forms.Padding(5);
            this.lblDurum.TabIndex = 2;
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 325);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(680, 140);
            this.gridControl1.TabIndex = 3;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // btnKapat
            // 
            this.btnKapat.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnKapat.Location = new System.Drawing.Point(0, 465);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(680, 35);
            this.btnKapat.TabIndex = 4;
            this.btnKapat.Text = "KAPAT";
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // NetsisAktarimAnaForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(680, 500);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.lblDurum);
            this.Controls.Add(this.grpEslestirme);
            this.Controls.Add(this.grpBaglanti);
            this.Controls.Add(this.btnKapat);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NetsisAktarimAnaForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "NETSİS ENTEGRASYON";
            this.Load += new System.EventHandler(this.NetsisAktarimAnaForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpBaglanti)).EndInit();
            this.grpBaglanti.ResumeLayout(false);
            this.grpBaglanti.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpEslestirme)).EndInit();
            this.grpEslestirme.ResumeLayout(false);
            this.grpEslestirme.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.GroupControl grpBaglanti;
        private DevExpress.XtraEditors.GroupControl grpEslestirme;
        private DevExpress.XtraEditors.LabelControl lblSunucu;
        private DevExpress.XtraEditors.TextEdit txtSunucu;
        private DevExpress.XtraEditors.LabelControl lblVeritabani;
        private DevExpress.XtraEditors.TextEdit txtVeritabani;
        private DevExpress.XtraEditors.LabelControl lblKullanici;
        private DevExpress.XtraEditors.TextEdit txtKullanici;
        private DevExpress.XtraEditors.LabelControl lblSifre;
        private System.Windows.Forms.TextBox txtSifre;
        private DevExpress.XtraEditors.LabelControl lblNetsisKullanici;
        private DevExpress.XtraEditors.TextEdit txtNetsisKullanici;
        private DevExpress.XtraEditors.LabelControl lblNetsisSifre;
        private System.Windows.Forms.TextBox txtNetsisSifre;
        private DevExpress.XtraEditors.LabelControl lblFirma;
        private System.Windows.Forms.ComboBox cmbFirma;
        private DevExpress.XtraEditors.LabelControl lblSube;
        private System.Windows.Forms.ComboBox cmbSube;
        private DevExpress.XtraEditors.LabelControl lblAmbar;
        private System.Windows.Forms.ComboBox cmbAmbar;
        private DevExpress.XtraEditors.LabelControl lblNetsisFirma;
        private System.Windows.Forms.ComboBox cmbNetsisFirma;
        private DevExpress.XtraEditors.LabelControl lblNetsisSube;
        private System.Windows.Forms.ComboBox cmbNetsisSube;
        private DevExpress.XtraEditors.LabelControl lblNetsisAmbar;
        private System.Windows.Forms.ComboBox cmbNetsisAmbar;
        private DevExpress.XtraEditors.SimpleButton btnBaglan;
        private DevExpress.XtraEditors.SimpleButton btnKaydet;
        private DevExpress.XtraEditors.LabelControl lblDurum;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.SimpleButton btnKapat;
    }
}
