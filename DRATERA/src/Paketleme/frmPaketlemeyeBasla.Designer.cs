namespace DRATERA.Paketleme
{
    partial class frmPaketlemeyeBasla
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
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnPaketlemeyeBasla = new DevExpress.XtraEditors.SimpleButton();
            this.lblPaketNo = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(884, 421);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnPaketlemeyeBasla);
            this.panelControl1.Controls.Add(this.lblPaketNo);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(884, 40);
            this.panelControl1.TabIndex = 0;
            // 
            // btnPaketlemeyeBasla
            // 
            this.btnPaketlemeyeBasla.Location = new System.Drawing.Point(12, 8);
            this.btnPaketlemeyeBasla.Name = "btnPaketlemeyeBasla";
            this.btnPaketlemeyeBasla.Size = new System.Drawing.Size(140, 23);
            this.btnPaketlemeyeBasla.TabIndex = 0;
            this.btnPaketlemeyeBasla.Text = "PAKETLEMEYE BAŞLA";
            this.btnPaketlemeyeBasla.Click += new System.EventHandler(this.btnPaketlemeyeBasla_Click);
            // 
            // lblPaketNo
            // 
            this.lblPaketNo.Location = new System.Drawing.Point(164, 8);
            this.lblPaketNo.Name = "lblPaketNo";
            this.lblPaketNo.Size = new System.Drawing.Size(200, 23);
            this.lblPaketNo.TabIndex = 1;
            // 
            // frmPaketlemeyeBasla
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 461);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelControl1);
            this.Name = "frmPaketlemeyeBasla";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PAKETLEMEYE BAŞLA";
            this.Load += new System.EventHandler(this.frmPaketlemeyeBasla_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnPaketlemeyeBasla;
        private DevExpress.XtraEditors.LabelControl lblPaketNo;
    }
}
