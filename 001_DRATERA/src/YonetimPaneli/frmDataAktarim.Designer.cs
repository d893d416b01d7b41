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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnKapat = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 20);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(400, 40);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Bu sürümde bir firmadan diğerine devredilecek veri tanımlı değildir.";
            // 
            // btnKapat
            // 
            this.btnKapat.Location = new System.Drawing.Point(368, 70);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(90, 23);
            this.btnKapat.TabIndex = 1;
            this.btnKapat.Text = "KAPAT";
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // frmDataAktarim
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(470, 105);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.btnKapat);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDataAktarim";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FİRMA DEVİR İŞLEMİ";
            this.Load += new System.EventHandler(this.frmDataAktarim_Load);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnKapat;
    }
}
