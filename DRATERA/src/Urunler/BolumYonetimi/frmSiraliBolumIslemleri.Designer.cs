using System.Windows.Forms;

namespace DRATERA.Urunler.BolumYonetimi
{
    partial class frmSiraliBolumIslemleri
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

      
        private DevExpress.XtraEditors.SimpleButton btnKapat;
        private DevExpress.XtraEditors.SimpleButton btnKaydet;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.ComboBox cmbKatBilgisi;
        private DevExpress.XtraEditors.TextEdit txtCaddeKodu;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.ComboBox cmbCaddeBilgisi;
        private System.Windows.Forms.ComboBox cmbAlanBilgisi;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private System.Windows.Forms.ComboBox cmbKapiBilgisi;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txtAdet;
        private DevExpress.XtraEditors.TextEdit txtBaslangic;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit txtDerinlik;
        private DevExpress.XtraEditors.TextEdit txtBoy;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit txtEn;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl2;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSiraliBolumIslemleri));
            this.btnKapat = new DevExpress.XtraEditors.SimpleButton();
            this.btnKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.txtAdet = new DevExpress.XtraEditors.TextEdit();
            this.txtDerinlik = new DevExpress.XtraEditors.TextEdit();
            this.txtBoy = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txtEn = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txtBaslangic = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.cmbCaddeBilgisi = new System.Windows.Forms.ComboBox();
            this.cmbAlanBilgisi = new System.Windows.Forms.ComboBox();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.cmbKapiBilgisi = new System.Windows.Forms.ComboBox();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.cmbKatBilgisi = new System.Windows.Forms.ComboBox();
            this.txtCaddeKodu = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDerinlik.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBoy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBaslangic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCaddeKodu.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnKapat
            // 
            this.btnKapat.Location = new System.Drawing.Point(157, 226);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(75, 23);
            this.btnKapat.TabIndex = 2;
            this.btnKapat.Text = "KAPAT";
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // btnKaydet
            // 
            this.btnKaydet.Location = new System.Drawing.Point(65, 226);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(75, 23);
            this.btnKaydet.TabIndex = 1;
            this.btnKaydet.Text = "KAYDET";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.txtAdet);
            this.groupControl1.Controls.Add(this.txtDerinlik);
            this.groupControl1.Controls.Add(this.txtBoy);
            this.groupControl1.Controls.Add(this.labelControl10);
            this.groupControl1.Controls.Add(this.txtEn);
            this.groupControl1.Controls.Add(this.labelControl9);
            this.groupControl1.Controls.Add(this.txtBaslangic);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Controls.Add(this.cmbCaddeBilgisi);
            this.groupControl1.Controls.Add(this.cmbAlanBilgisi);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.cmbKapiBilgisi);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.cmbKatBilgisi);
            this.groupControl1.Controls.Add(this.txtCaddeKodu);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Location = new System.Drawing.Point(12, 10);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(273, 210);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "BÖLÜM BİLGİLERİ";
            // 
            // txtAdet
            // 
            this.txtAdet.Location = new System.Drawing.Point(189, 157);
            this.txtAdet.Name = "txtAdet";
            this.txtAdet.Properties.Mask.EditMask = "d";
            this.txtAdet.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtAdet.Size = new System.Drawing.Size(75, 20);
            this.txtAdet.TabIndex = 16;
            // 
            // txtDerinlik
            // 
            this.txtDerinlik.Location = new System.Drawing.Point(216, 183);
            this.txtDerinlik.Name = "txtDerinlik";
            this.txtDerinlik.Properties.Mask.EditMask = "d";
            this.txtDerinlik.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtDerinlik.Size = new System.Drawing.Size(48, 20);
            this.txtDerinlik.TabIndex = 19;
            // 
            // txtBoy
            // 
            this.txtBoy.Location = new System.Drawing.Point(111, 183);
            this.txtBoy.Name = "txtBoy";
            this.txtBoy.Properties.Mask.EditMask = "d";
            this.txtBoy.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtBoy.Size = new System.Drawing.Size(48, 20);
            this.txtBoy.TabIndex = 18;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(164, 186);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(46, 13);
            this.labelControl10.TabIndex = 8;
            this.labelControl10.Text = "DERİNLİK";
            // 
            // txtEn
            // 
            this.txtEn.Location = new System.Drawing.Point(28, 183);
            this.txtEn.Name = "txtEn";
            this.txtEn.Properties.Mask.EditMask = "d";
            this.txtEn.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtEn.Size = new System.Drawing.Size(48, 20);
            this.txtEn.TabIndex = 17;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(85, 186);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(20, 13);
            this.labelControl9.TabIndex = 7;
            this.labelControl9.Text = "BOY";
            // 
            // txtBaslangic
            // 
            this.txtBaslangic.Location = new System.Drawing.Point(80, 157);
            this.txtBaslangic.Name = "txtBaslangic";
            this.txtBaslangic.Properties.Mask.EditMask = "d";
            this.txtBaslangic.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtBaslangic.Size = new System.Drawing.Size(71, 20);
            this.txtBaslangic.TabIndex = 14;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(9, 186);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(13, 13);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "EN";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(157, 160);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(26, 13);
            this.labelControl7.TabIndex = 15;
            this.labelControl7.Text = "ADET";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(9, 160);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(56, 13);
            this.labelControl8.TabIndex = 5;
            this.labelControl8.Text = "BAŞLANGIÇ";
            // 
            // cmbCaddeBilgisi
            // 
            this.cmbCaddeBilgisi.DisplayMember = "CDD";
            this.cmbCaddeBilgisi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCaddeBilgisi.FormattingEnabled = true;
            this.cmbCaddeBilgisi.Location = new System.Drawing.Point(80, 50);
            this.cmbCaddeBilgisi.Name = "cmbCaddeBilgisi";
            this.cmbCaddeBilgisi.Size = new System.Drawing.Size(184, 21);
            this.cmbCaddeBilgisi.TabIndex = 10;
            this.cmbCaddeBilgisi.ValueMember = "ID";
            this.cmbCaddeBilgisi.SelectedIndexChanged += new System.EventHandler(this.cmbCaddeBilgisi_SelectedIndexChanged);
            // 
            // cmbAlanBilgisi
            // 
            this.cmbAlanBilgisi.DisplayMember = "ALL";
            this.cmbAlanBilgisi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAlanBilgisi.FormattingEnabled = true;
            this.cmbAlanBilgisi.Location = new System.Drawing.Point(80, 23);
            this.cmbAlanBilgisi.Name = "cmbAlanBilgisi";
            this.cmbAlanBilgisi.Size = new System.Drawing.Size(184, 21);
            this.cmbAlanBilgisi.TabIndex = 9;
            this.cmbAlanBilgisi.ValueMember = "ID";
            this.cmbAlanBilgisi.SelectedIndexChanged += new System.EventHandler(this.cmbAlanBilgisi_SelectedIndexChanged);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(9, 26);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(57, 13);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "ALAN KODU";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(9, 53);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(65, 13);
            this.labelControl5.TabIndex = 1;
            this.labelControl5.Text = "CADDE KODU";
            // 
            // cmbKapiBilgisi
            // 
            this.cmbKapiBilgisi.DisplayMember = "KPP";
            this.cmbKapiBilgisi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKapiBilgisi.FormattingEnabled = true;
            this.cmbKapiBilgisi.Location = new System.Drawing.Point(80, 77);
            this.cmbKapiBilgisi.Name = "cmbKapiBilgisi";
            this.cmbKapiBilgisi.Size = new System.Drawing.Size(184, 21);
            this.cmbKapiBilgisi.TabIndex = 11;
            this.cmbKapiBilgisi.ValueMember = "ID";
            this.cmbKapiBilgisi.SelectedIndexChanged += new System.EventHandler(this.cmbKapiBilgisi_SelectedIndexChanged);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(9, 80);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(54, 13);
            this.labelControl6.TabIndex = 2;
            this.labelControl6.Text = "KAPI KODU";
            // 
            // cmbKatBilgisi
            // 
            this.cmbKatBilgisi.DisplayMember = "KTT";
            this.cmbKatBilgisi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKatBilgisi.FormattingEnabled = true;
            this.cmbKatBilgisi.Location = new System.Drawing.Point(80, 104);
            this.cmbKatBilgisi.Name = "cmbKatBilgisi";
            this.cmbKatBilgisi.Size = new System.Drawing.Size(184, 21);
            this.cmbKatBilgisi.TabIndex = 12;
            this.cmbKatBilgisi.ValueMember = "ID";
            this.cmbKatBilgisi.SelectedIndexChanged += new System.EventHandler(this.cmbKatBilgisi_SelectedIndexChanged);
            // 
            // txtCaddeKodu
            // 
            this.txtCaddeKodu.Enabled = false;
            this.txtCaddeKodu.Location = new System.Drawing.Point(80, 131);
            this.txtCaddeKodu.Name = "txtCaddeKodu";
            this.txtCaddeKodu.Size = new System.Drawing.Size(184, 20);
            this.txtCaddeKodu.TabIndex = 13;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(9, 107);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(50, 13);
            this.labelControl3.TabIndex = 3;
            this.labelControl3.Text = "KAT KODU";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(9, 134);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(65, 13);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "BÖLÜM KODU";
            // 
            // frmSiraliBolumIslemleri
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(297, 261);
            this.Controls.Add(this.btnKapat);
            this.Controls.Add(this.btnKaydet);
            this.Controls.Add(this.groupControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(313, 300);
            this.MinimizeBox = false;
            this.Name = "frmSiraliBolumIslemleri";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmBolumIslemleri_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDerinlik.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBoy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBaslangic.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCaddeKodu.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
