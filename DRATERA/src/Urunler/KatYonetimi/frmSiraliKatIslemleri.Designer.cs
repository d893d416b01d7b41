namespace DRATERA.Urunler.KatYonetimi
{
    partial class frmSiraliKatIslemleri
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSiraliKatIslemleri));
            this.btnKapat = new DevExpress.XtraEditors.SimpleButton();
            this.btnKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.txtAdet = new DevExpress.XtraEditors.TextEdit();
            this.txtBaslangic = new DevExpress.XtraEditors.TextEdit();
            this.cmbCaddeBilgisi = new System.Windows.Forms.ComboBox();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.cmbAlanBilgisi = new System.Windows.Forms.ComboBox();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.cmbKapiBilgisi = new System.Windows.Forms.ComboBox();
            this.txtKapiKodu = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBaslangic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKapiKodu.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnKapat
            // 
            this.btnKapat.Location = new System.Drawing.Point(157, 173);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(75, 23);
            this.btnKapat.TabIndex = 2;
            this.btnKapat.Text = "KAPAT";
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // btnKaydet
            // 
            this.btnKaydet.Location = new System.Drawing.Point(65, 173);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(75, 23);
            this.btnKaydet.TabIndex = 1;
            this.btnKaydet.Text = "KAYDET";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.txtAdet);
            this.groupControl1.Controls.Add(this.txtBaslangic);
            this.groupControl1.Controls.Add(this.cmbCaddeBilgisi);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.cmbAlanBilgisi);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.cmbKapiBilgisi);
            this.groupControl1.Controls.Add(this.txtKapiKodu);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Location = new System.Drawing.Point(12, 10);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(273, 157);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "KAT BİLGİLERİ";
            // 
            // txtAdet
            // 
            this.txtAdet.Location = new System.Drawing.Point(193, 130);
            this.txtAdet.Name = "txtAdet";
            this.txtAdet.Properties.Mask.EditMask = "d";
            this.txtAdet.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtAdet.Size = new System.Drawing.Size(75, 20);
            this.txtAdet.TabIndex = 13;
            // 
            // txtBaslangic
            // 
            this.txtBaslangic.Location = new System.Drawing.Point(84, 130);
            this.txtBaslangic.Name = "txtBaslangic";
            this.txtBaslangic.Properties.Mask.EditMask = "d";
            this.txtBaslangic.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtBaslangic.Size = new System.Drawing.Size(71, 20);
            this.txtBaslangic.TabIndex = 11;
            // 
            // cmbCaddeBilgisi
            // 
            this.cmbCaddeBilgisi.DisplayMember = "CDD";
            this.cmbCaddeBilgisi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCaddeBilgisi.FormattingEnabled = true;
            this.cmbCaddeBilgisi.Location = new System.Drawing.Point(84, 50);
            this.cmbCaddeBilgisi.Name = "cmbCaddeBilgisi";
            this.cmbCaddeBilgisi.Size = new System.Drawing.Size(184, 21);
            this.cmbCaddeBilgisi.TabIndex = 6;
            this.cmbCaddeBilgisi.ValueMember = "ID";
            this.cmbCaddeBilgisi.SelectedIndexChanged += new System.EventHandler(this.cmbCaddeBilgisi_SelectedIndexChanged);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(161, 133);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(26, 13);
            this.labelControl6.TabIndex = 12;
            this.labelControl6.Text = "ADET";
            // 
            // cmbAlanBilgisi
            // 
            this.cmbAlanBilgisi.DisplayMember = "ALL";
            this.cmbAlanBilgisi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAlanBilgisi.FormattingEnabled = true;
            this.cmbAlanBilgisi.Location = new System.Drawing.Point(84, 23);
            this.cmbAlanBilgisi.Name = "cmbAlanBilgisi";
            this.cmbAlanBilgisi.Size = new System.Drawing.Size(184, 21);
            this.cmbAlanBilgisi.TabIndex = 5;
            this.cmbAlanBilgisi.ValueMember = "ID";
            this.cmbAlanBilgisi.SelectedIndexChanged += new System.EventHandler(this.cmbAlanBilgisi_SelectedIndexChanged);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(13, 133);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(56, 13);
            this.labelControl7.TabIndex = 10;
            this.labelControl7.Text = "BAŞLANGIÇ";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(13, 26);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(57, 13);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "ALAN KODU";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(13, 53);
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
            this.cmbKapiBilgisi.Location = new System.Drawing.Point(84, 77);
            this.cmbKapiBilgisi.Name = "cmbKapiBilgisi";
            this.cmbKapiBilgisi.Size = new System.Drawing.Size(184, 21);
            this.cmbKapiBilgisi.TabIndex = 7;
            this.cmbKapiBilgisi.ValueMember = "ID";
            this.cmbKapiBilgisi.SelectedIndexChanged += new System.EventHandler(this.cmbKapiBilgisi_SelectedIndexChanged);
            // 
            // txtKapiKodu
            // 
            this.txtKapiKodu.Enabled = false;
            this.txtKapiKodu.Location = new System.Drawing.Point(84, 104);
            this.txtKapiKodu.Name = "txtKapiKodu";
            this.txtKapiKodu.Size = new System.Drawing.Size(184, 20);
            this.txtKapiKodu.TabIndex = 8;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(13, 80);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(54, 13);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "KAPI KODU";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(13, 107);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(50, 13);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "KAT KODU";
            // 
            // frmSiraliKatIslemleri
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(297, 204);
            this.Controls.Add(this.btnKapat);
            this.Controls.Add(this.btnKaydet);
            this.Controls.Add(this.groupControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(313, 243);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(313, 243);
            this.Name = "frmSiraliKatIslemleri";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmKatIslemleri_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBaslangic.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKapiKodu.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnKapat;
        private DevExpress.XtraEditors.SimpleButton btnKaydet;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.ComboBox cmbKapiBilgisi;
        private DevExpress.XtraEditors.TextEdit txtKapiKodu;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.ComboBox cmbAlanBilgisi;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private System.Windows.Forms.ComboBox cmbCaddeBilgisi;
        private DevExpress.XtraEditors.TextEdit txtAdet;
        private DevExpress.XtraEditors.TextEdit txtBaslangic;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
    }
}
