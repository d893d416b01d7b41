namespace DRATERA.Wait
{
    partial class wtGenel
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
            this.lblAciklama = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // lblAciklama
            // 
            this.lblAciklama.Location = new System.Drawing.Point(12, 20);
            this.lblAciklama.Name = "lblAciklama";
            this.lblAciklama.Size = new System.Drawing.Size(276, 20);
            this.lblAciklama.TabIndex = 0;
            // 
            // wtGenel
            // 
            this.ClientSize = new System.Drawing.Size(300, 60);
            this.Controls.Add(this.lblAciklama);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "wtGenel";
            this.ShowInTaskbar = false;
            this.Text = "Lütfen Bekleyin";
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblAciklama;
    }
}
