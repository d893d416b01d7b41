namespace DRATERA.SiparisYonetimi.HazirlikEvragi
{
    partial class frmEvrakAciklamasi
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
            this.txtAciklama = new DevExpress.XtraEditors.MemoEdit();
            this.btnTamam = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // txtAciklama
            // 
            this.txtAciklama.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAciklama.Location = new System.Drawing.Point(0, 0);
            this.txtAciklama.Name = "txtAciklama";
            this.txtAciklama.Size = new System.Drawing.Size(384, 124);
            this.txtAciklama.TabIndex = 0;
            // 
            // btnTamam
            // 
            this.btnTamam.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnTamam.Location = new System.Drawing.Point(0, 124);
            this.btnTamam.Name = "btnTamam";
            this.btnTamam.Size = new System.Drawing.Size(384, 37);
            this.btnTamam.TabIndex = 1;
            this.btnTamam.Text = "TAMAM";
            this.btnTamam.Click += new System.EventHandler(this.btnTamam_Click);
            // 
            // frmEvrakAciklamasi
            // 
            this.ClientSize = new System.Drawing.Size(384, 161);
            this.Controls.Add(this.txtAciklama);
            this.Controls.Add(this.btnTamam);
            this.Name = "frmEvrakAciklamasi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "EVRAK AÇIKLAMASI";
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.MemoEdit txtAciklama;
        private DevExpress.XtraEditors.SimpleButton btnTamam;
    }
}
