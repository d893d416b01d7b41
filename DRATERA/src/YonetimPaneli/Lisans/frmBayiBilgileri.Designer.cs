namespace DRATERA.YonetimPaneli.Lisans
{
    partial class frmBayiBilgileri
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
            this.lblBayi = new DevExpress.XtraEditors.LabelControl();
            this.txtBayi = new DevExpress.XtraEditors.TextEdit();
            this.lblMusteri = new DevExpress.XtraEditors.LabelControl();
            this.txtMusteri = new DevExpress.XtraEditors.TextEdit();
            this.lblLisansKodu = new DevExpress.XtraEditors.LabelControl();
            this.txtLisansKodu = new DevExpress.XtraEditors.TextEdit();
            this.lblAnakart = new DevExpress.XtraEditors.LabelControl();
            this.txtAnakart = new DevExpress.XtraEditors.TextEdit();
            this.lblDurum = new DevExpress.XtraEditors.LabelControl();
            this.btnTalep = new DevExpress.XtraEditors.SimpleButton();
            this.btnKapat = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblBayi
            // 
            this.lblBayi.Location = new System.Drawing.Point(15, 18);
            this.lblBayi.Name = "lblBayi";
            this.lblBayi.TabIndex = 0;
            this.lblBayi.Text = "BAYİ KODU";
            // 
            // txtBayi
            // 
            this.txtBayi.Location = new System.Drawing.Point(120, 15);
            this.txtBayi.Name = "txtBayi";
            this.txtBayi.Size = new System.Drawing.Size(300, 20);
            this.txtBayi.TabIndex = 1;
            // 
            // lblMusteri
            // 
            this.lblMusteri.Location = new System.Drawing.Point(15, 48);
            this.lblMusteri.Name = "lblMusteri";
            this.lblMusteri.TabIndex = 2;
            this.lblMusteri.Text = "MÜŞTERİ KODU";
            // 
            // txtMusteri
            // 
            this.txtMusteri.Location = new System.Drawing.Point(120, 45);
            this.txtMusteri.Name = "txtMusteri";
            this.txtMusteri.Size = new System.Drawing.Size(300, 20);
            this.txtMusteri.TabIndex = 3;
            // 
            // lblLisansKodu
            // 
            this.lblLisansKodu.Location = new System.Drawing.Point(15, 78);
            this.lblLisansKodu.Name = "lblLisansKodu";
            this.lblLisansKodu.TabIndex = 4;
            this.lblLisansKodu.Text = "LİSANS KODU";
            // 
            // txtLisansKodu
            // 
            this.txtLisansKodu.Location = new System.Drawing.Point(120, 75);
            this.txtLisansKodu.Name = "txtLisansKodu";
            this.txtLisansKodu.Size = new System.Drawing.Size(300, 20);
            this.txtLisansKodu.TabIndex = 5;
            // 
            // lblAnakart
            // 
            this.lblAnakart.Location = new System.Drawing.Point(15, 108);
            this.lblAnakart.Name = "lblAnakart";
            this.lblAnakart.TabIndex = 6;
            this.lblAnakart.Text = "ANAKART";
            // 
            // txtAnakart
            // 
            this.txtAnakart.Location = new System.Drawing.Point(120, 105);
            this.txtAnakart.Name = "txtAnakart";
            this.txtAnakart.Enabled = false;
            this.txtAnakart.Size = new System.Drawing.Size(300, 20);
            this.txtAnakart.TabIndex = 7;
            // 
            // lblDurum
            // 
            this.lblDurum.Location = new System.Drawing.Point(15, 138);
            this.lblDurum.Name = "lblDurum";
            this.lblDurum.TabIndex = 8;
            // 
            // btnTalep
            // 
            this.btnTalep.Location = new System.Drawing.Point(120, 165);
            this.btnTalep.Name = "btnTalep";
            this.btnTalep.Size = new System.Drawing.Size(145, 35);
            this.btnTalep.TabIndex = 9;
            this.btnTalep.Text = "LİSANS TALEP ET";
            this.btnTalep.Click += new System.EventHandler(this.btnTalep_Click);
            // 
            // btnKapat
            // 
            this.btnKapat.Location = new System.Drawing.Point(275, 165);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(145, 35);
            this.btnKapat.TabIndex = 10;
            this.btnKapat.Text = "KAPAT";
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // frmBayiBilgileri
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 215);
            this.Controls.Add(this.lblBayi);
            this.Controls.Add(this.txtBayi);
            this.Controls.Add(this.lblMusteri);
            this.Controls.Add(this.txtMusteri);
            this.Controls.Add(this.lblLisansKodu);
            this.Controls.Add(this.txtLisansKodu);
            this.Controls.Add(this.lblAnakart);
            this.Controls.Add(this.txtAnakart);
            this.Controls.Add(this.lblDurum);
            this.Controls.Add(this.btnTalep);
            this.Controls.Add(this.btnKapat);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBayiBilgileri";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BAYİ BİLGİLERİ";
            this.Load += new System.EventHandler(this.frmBayiBilgileri_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl lblBayi;
        private DevExpress.XtraEditors.TextEdit txtBayi;
        private DevExpress.XtraEditors.LabelControl lblMusteri;
        private DevExpress.XtraEditors.TextEdit txtMusteri;
        private DevExpress.XtraEditors.LabelControl lblLisansKodu;
        private DevExpress.XtraEditors.TextEdit txtLisansKodu;
        private DevExpress.XtraEditors.LabelControl lblAnakart;
        private DevExpress.XtraEditors.TextEdit txtAnakart;
        private DevExpress.XtraEditors.LabelControl lblDurum;
        private DevExpress.XtraEditors.SimpleButton btnTalep;
        private DevExpress.XtraEditors.SimpleButton btnKapat;
    }
}
