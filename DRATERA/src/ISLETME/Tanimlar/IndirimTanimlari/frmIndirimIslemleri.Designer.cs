namespace DRATERA.ISLETME.Tanimlar.IndirimTanimlari
{
    partial class frmIndirimIslemleri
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmIndirimIslemleri));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.dtBas1 = new System.Windows.Forms.DateTimePicker();
            this.dtBas2 = new System.Windows.Forms.DateTimePicker();
            this.cmbKategori = new System.Windows.Forms.ComboBox();
            this.rgKosul = new DevExpress.XtraEditors.RadioGroup();
            this.rgIngTuru = new DevExpress.XtraEditors.RadioGroup();
            this.txtKosulTutari = new System.Windows.Forms.TextBox();
            this.rgIndTipi = new DevExpress.XtraEditors.RadioGroup();
            this.txtOrani = new System.Windows.Forms.TextBox();
            this.lblKosulTutari = new System.Windows.Forms.Label();
            this.lblCombo = new System.Windows.Forms.Label();
            this.lblIndirim = new System.Windows.Forms.Label();
            this.txtAciklamasi = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.btnKapat = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgKosul.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgIngTuru.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgIndTipi.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.dtBas1);
            this.groupControl1.Controls.Add(this.dtBas2);
            this.groupControl1.Controls.Add(this.cmbKategori);
            this.groupControl1.Controls.Add(this.rgKosul);
            this.groupControl1.Controls.Add(this.rgIngTuru);
            this.groupControl1.Controls.Add(this.txtKosulTutari);
            this.groupControl1.Controls.Add(this.rgIndTipi);
            this.groupControl1.Controls.Add(this.txtOrani);
            this.groupControl1.Controls.Add(this.lblKosulTutari);
            this.groupControl1.Controls.Add(this.lblCombo);
            this.groupControl1.Controls.Add(this.lblIndirim);
            this.groupControl1.Controls.Add(this.txtAciklamasi);
            this.groupControl1.Controls.Add(this.label4);
            this.groupControl1.Controls.Add(this.label1);
            this.groupControl1.Location = new System.Drawing.Point(12, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(281, 285);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "İNDİRİM BİLGİLERİ";
            // 
            // dtBas1
            // 
            this.dtBas1.CustomFormat = "dd/MM/yyyy";
            this.dtBas1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtBas1.Location = new System.Drawing.Point(94, 50);
            this.dtBas1.Name = "dtBas1";
            this.dtBas1.Size = new System.Drawing.Size(83, 21);
            this.dtBas1.TabIndex = 3;
            // 
            // dtBas2
            // 
            this.dtBas2.CustomFormat = "dd/MM/yyyy";
            this.dtBas2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtBas2.Location = new System.Drawing.Point(193, 50);
            this.dtBas2.Name = "dtBas2";
            this.dtBas2.Size = new System.Drawing.Size(83, 21);
            this.dtBas2.TabIndex = 4;
            // 
            // cmbKategori
            // 
            this.cmbKategori.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKategori.FormattingEnabled = true;
            this.cmbKategori.Location = new System.Drawing.Point(9, 125);
            this.cmbKategori.Name = "cmbKategori";
            this.cmbKategori.Size = new System.Drawing.Size(267, 21);
            this.cmbKategori.TabIndex = 7;
            this.cmbKategori.Visible = false;
            // 
            // rgKosul
            // 
            this.rgKosul.EditValue = ((short)(0));
            this.rgKosul.Location = new System.Drawing.Point(9, 152);
            this.rgKosul.Name = "rgKosul";
            this.rgKosul.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(0)), "KOŞULSUZ"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(1)), "KOŞULLU")});
            this.rgKosul.Size = new System.Drawing.Size(267, 28);
            this.rgKosul.TabIndex = 8;
            this.rgKosul.SelectedIndexChanged += new System.EventHandler(this.rgKosul_SelectedIndexChanged);
            // 
            // rgIngTuru
            // 
            this.rgIngTuru.EditValue = ((short)(0));
            this.rgIngTuru.Location = new System.Drawing.Point(9, 213);
            this.rgIngTuru.Name = "rgIngTuru";
            this.rgIngTuru.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(0)), "YÜZDESEL"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(1)), "PARASAL")});
            this.rgIngTuru.Size = new System.Drawing.Size(267, 28);
            this.rgIngTuru.TabIndex = 11;
            this.rgIngTuru.SelectedIndexChanged += new System.EventHandler(this.rgIngTuru_SelectedIndexChanged);
            // 
            // txtKosulTutari
            // 
            this.txtKosulTutari.Location = new System.Drawing.Point(159, 186);
            this.txtKosulTutari.Name = "txtKosulTutari";
            this.txtKosulTutari.Size = new System.Drawing.Size(52, 21);
            this.txtKosulTutari.TabIndex = 10;
            this.txtKosulTutari.Visible = false;
            // 
            // rgIndTipi
            // 
            this.rgIndTipi.EditValue = ((short)(0));
            this.rgIndTipi.Location = new System.Drawing.Point(9, 77);
            this.rgIndTipi.Name = "rgIndTipi";
            this.rgIndTipi.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(0)), "NORMAL İNDİRİM"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(1)), "KATEGORİK İNDİRİM")});
            this.rgIndTipi.Size = new System.Drawing.Size(267, 29);
            this.rgIndTipi.TabIndex = 5;
            this.rgIndTipi.SelectedIndexChanged += new System.EventHandler(this.radioGroup1_SelectedIndexChanged);
            this.rgIndTipi.EditValueChanged += new System.EventHandler(this.radioGroup1_EditValueChanged);
            // 
            // txtOrani
            // 
            this.txtOrani.Location = new System.Drawing.Point(159, 247);
            this.txtOrani.Name = "txtOrani";
            this.txtOrani.Size = new System.Drawing.Size(52, 21);
            this.txtOrani.TabIndex = 13;
            // 
            // lblKosulTutari
            // 
            this.lblKosulTutari.AutoSize = true;
            this.lblKosulTutari.Location = new System.Drawing.Point(69, 189);
            this.lblKosulTutari.Name = "lblKosulTutari";
            this.lblKosulTutari.Size = new System.Drawing.Size(79, 13);
            this.lblKosulTutari.TabIndex = 9;
            this.lblKosulTutari.Text = "KOŞUL TUTARI";
            this.lblKosulTutari.Visible = false;
            // 
            // lblCombo
            // 
            this.lblCombo.AutoSize = true;
            this.lblCombo.Location = new System.Drawing.Point(111, 109);
            this.lblCombo.Name = "lblCombo";
            this.lblCombo.Size = new System.Drawing.Size(58, 13);
            this.lblCombo.TabIndex = 6;
            this.lblCombo.Text = "KATEGORİ";
            this.lblCombo.Visible = false;
            // 
            // lblIndirim
            // 
            this.lblIndirim.AutoSize = true;
            this.lblIndirim.Location = new System.Drawing.Point(69, 250);
            this.lblIndirim.Name = "lblIndirim";
            this.lblIndirim.Size = new System.Drawing.Size(84, 13);
            this.lblIndirim.TabIndex = 12;
            this.lblIndirim.Text = "İNDİRİM ORANI";
            // 
            // txtAciklamasi
            // 
            this.txtAciklamasi.Location = new System.Drawing.Point(80, 23);
            this.txtAciklamasi.Name = "txtAciklamasi";
            this.txtAciklamasi.Size = new System.Drawing.Size(196, 21);
            this.txtAciklamasi.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 56);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(82, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "TARİH ARALIĞI";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "AÇIKLAMASI";
            // 
            // btnKaydet
            // 
            this.btnKaydet.Location = new System.Drawing.Point(67, 303);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(75, 23);
            this.btnKaydet.TabIndex = 1;
            this.btnKaydet.Text = "KAYDET";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // btnKapat
            // 
            this.btnKapat.Location = new System.Drawing.Point(162, 303);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(75, 23);
            this.btnKapat.TabIndex = 2;
            this.btnKapat.Text = "KAPAT";
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // frmIndirimIslemleri
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(305, 338);
            this.Controls.Add(this.btnKapat);
            this.Controls.Add(this.btnKaydet);
            this.Controls.Add(this.groupControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmIndirimIslemleri";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "İNDİRİM İŞLEMLERİ";
            this.Load += new System.EventHandler(this.frmIndirimIslemleri_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgKosul.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgIngTuru.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgIndTipi.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.TextBox txtOrani;
        private System.Windows.Forms.Label lblIndirim;
        private System.Windows.Forms.TextBox txtAciklamasi;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SimpleButton btnKaydet;
        private DevExpress.XtraEditors.SimpleButton btnKapat;
        private DevExpress.XtraEditors.RadioGroup rgIndTipi;
        private System.Windows.Forms.ComboBox cmbKategori;
        private System.Windows.Forms.Label lblCombo;
        private DevExpress.XtraEditors.RadioGroup rgKosul;
        private DevExpress.XtraEditors.RadioGroup rgIngTuru;
        private System.Windows.Forms.TextBox txtKosulTutari;
        private System.Windows.Forms.Label lblKosulTutari;
        private System.Windows.Forms.DateTimePicker dtBas1;
        private System.Windows.Forms.DateTimePicker dtBas2;
        private System.Windows.Forms.Label label4;
    }
}
