namespace DRATERA.TalepYonetimi.AmbarlararasiTalep
{
    partial class frmIptalNedeni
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
            this.txtNeden = new System.Windows.Forms.TextBox();
            this.btnOnayla = new DevExpress.XtraEditors.SimpleButton();
            this.btnVazgec = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // txtNeden
            // 
            this.txtNeden.Location = new System.Drawing.Point(12, 12);
            this.txtNeden.MaxLength = 500;
            this.txtNeden.Multiline = true;
            this.txtNeden.Name = "txtNeden";
            this.txtNeden.Size = new System.Drawing.Size(360, 90);
            // 
            // btnOnayla
            // 
            this.btnOnayla.Location = new System.Drawing.Point(156, 110);
            this.btnOnayla.Name = "btnOnayla";
            this.btnOnayla.Size = new System.Drawing.Size(105, 25);
            this.btnOnayla.Text = "ONAYLA";
            this.btnOnayla.Click += new System.EventHandler(this.btnOnayla_Click);
            // 
            // btnVazgec
            // 
            this.btnVazgec.Location = new System.Drawing.Point(267, 110);
            this.btnVazgec.Name = "btnVazgec";
            this.btnVazgec.Size = new System.Drawing.Size(105, 25);
            this.btnVazgec.Text = "VAZGEÇ";
            this.btnVazgec.Click += new System.EventHandler(this.btnVazgec_Click);
            // 
            // frmIptalNedeni
            // 
            this.ClientSize = new System.Drawing.Size(384, 145);
            this.Controls.Add(this.txtNeden);
            this.Controls.Add(this.btnOnayla);
            this.Controls.Add(this.btnVazgec);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmIptalNedeni";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "İPTAL NEDENİ";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox txtNeden;
        private DevExpress.XtraEditors.SimpleButton btnOnayla;
        private DevExpress.XtraEditors.SimpleButton btnVazgec;
    }
}
