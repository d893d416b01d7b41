namespace DRATERA.YonetimPaneli
{
    partial class frmDataAktarim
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
            this.lblKaynak = new DevExpress.XtraEditors.LabelControl();
            this.cmbKaynak = new System.Windows.Forms.ComboBox();
            this.lblHedef = new DevExpress.XtraEditors.LabelControl();
            this.cmbHedef = new System.Windows.Forms.ComboBox();
            this.lblTarih = new DevExpress.XtraEditors.LabelControl();
            this.dtTarih = new System.Windows.Forms.DateTimePicker();
            this.btnDevret = new DevExpress.XtraEditors.SimpleButton();
            this.btnKapat = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblKaynak
            // 
            this.lblKaynak.Location = new System.Drawing.Point(12, 15);
            this.lblKaynak.Name = "lblKaynak";
            this.lblKaynak.Size = new System.Drawing.Size(90, 13);
            this.lblKaynak.Text = "KAYNAK FİRMA";
            // 
            // cmbKaynak
            // 
            this.cmbKaynak.DisplayMember = "FIRMA";
            this.cmbKaynak.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKaynak.Location = new System.Drawing.Point(110, 12);
            this.cmbKaynak.Name = "cmbKaynak";
            this.cmbKaynak.Size = new System.Drawing.Size(250, 21);
            this.cmbKaynak.TabIndex = 0;
            this.cmbKaynak.ValueMember = "ID";
            // 
            // lblHedef
            // 
            this.lblHedef.Location = new System.Drawing.Point(12, 44);
            this.lblHedef.Name = "lblHedef";
            this.lblHedef.Size = new System.Drawing.Size(90, 13);
            this.lblHedef.Text = "HEDEF FİRMA";
            // 
            // cmbHedef
            // 
            this.cmbHedef.DisplayMember = "FIRMA";
            this.cmbHedef.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHedef.Location = new System.Drawing.Point(110, 41);
            this.cmbHedef.Name = "cmbHedef";
            this.cmbHedef.Size = new System.Drawing.Size(250, 21);
            this.cmbHedef.TabIndex = 1;
            this.cmbHedef.ValueMember = "ID";
            // 
            // lblTarih
            // 
            this.lblTarih.Location = new System.Drawing.Point(12, 73);
            this.lblTarih.Name = "lblTarih";
            this.lblTarih.Size = new System.Drawing.Size(90, 13);
            this.lblTarih.Text = "DEVİR TARİHİ";
            // 
            // dtTarih
            // 
            this.dtTarih.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtTarih.Location = new System.Drawing.Point(110, 70);
            this.dtTarih.Name = "dtTarih";
            this.dtTarih.Size = new System.Drawing.Size(100, 21);
            this.dtTarih.TabIndex = 2;
            // 
            // btnDevret
            // 
            this.btnDevret.Location = new System.Drawing.Point(174, 105);
            this.btnDevret.Name = "btnDevret";
            this.btnDevret.Size = new System.Drawing.Size(90, 23);
            this.btnDevret.TabIndex = 3;
            this.btnDevret.Text = "DEVRET";
            this.btnDevret.Click += new System.EventHandler(this.btnDevret_Click);
            // 
            // btnKapat
            // 
            this.btnKapat.Location = new System.Drawing.Point(270, 105);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(90, 23);
            this.btnKapat.TabIndex = 4;
            this.btnKapat.Text = "KAPAT";
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // frmDataAktarim
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(374, 140);
            this.Controls.Add(this.lblKaynak);
            this.Controls.Add(this.cmbKaynak);
            this.Controls.Add(this.lblHedef);
            this.Controls.Add(this.cmbHedef);
            this.Controls.Add(this.lblTarih);
            this.Controls.Add(this.dtTarih);
            this.Controls.Add(this.btnDevret);
            this.Controls.Add(this.btnKapat);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDataAktarim";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FİRMA DEVİR İŞLEMİ";
            this.Load += new System.EventHandler(this.frmDataAktarim_Load);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.LabelControl lblKaynak;
        private System.Windows.Forms.ComboBox cmbKaynak;
        private DevExpress.XtraEditors.LabelControl lblHedef;
        private System.Windows.Forms.ComboBox cmbHedef;
        private DevExpress.XtraEditors.LabelControl lblTarih;
        private System.Windows.Forms.DateTimePicker dtTarih;
        private DevExpress.XtraEditors.SimpleButton btnDevret;
        private DevExpress.XtraEditors.SimpleButton btnKapat;
    }
}
