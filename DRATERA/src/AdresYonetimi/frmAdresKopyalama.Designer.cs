namespace DRATERA.AdresYonetimi
{
    partial class frmAdresKopyalama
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
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cmbKaynakAmbar = new System.Windows.Forms.ComboBox();
            this.cmbHedefAmbar = new System.Windows.Forms.ComboBox();
            this.btnKopyala = new DevExpress.XtraEditors.SimpleButton();
            this.btnKapat = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.cmbKaynakAmbar);
            this.panelControl1.Controls.Add(this.cmbHedefAmbar);
            this.panelControl1.Controls.Add(this.btnKopyala);
            this.panelControl1.Controls.Add(this.btnKapat);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(700, 40);
            this.panelControl1.TabIndex = 0;
            // 
            // cmbKaynakAmbar
            // 
            this.cmbKaynakAmbar.Location = new System.Drawing.Point(6, 8);
            this.cmbKaynakAmbar.Name = "cmbKaynakAmbar";
            this.cmbKaynakAmbar.Size = new System.Drawing.Size(200, 23);
            this.cmbKaynakAmbar.TabIndex = 1;
            // 
            // cmbHedefAmbar
            // 
            this.cmbHedefAmbar.Location = new System.Drawing.Point(212, 8);
            this.cmbHedefAmbar.Name = "cmbHedefAmbar";
            this.cmbHedefAmbar.Size = new System.Drawing.Size(200, 23);
            this.cmbHedefAmbar.TabIndex = 2;
            // 
            // btnKopyala
            // 
            this.btnKopyala.Location = new System.Drawing.Point(418, 8);
            this.btnKopyala.Name = "btnKopyala";
            this.btnKopyala.Size = new System.Drawing.Size(80, 23);
            this.btnKopyala.TabIndex = 3;
            this.btnKopyala.Text = "KOPYALA";
            this.btnKopyala.Click += new System.EventHandler(this.btnKopyala_Click);
            // 
            // btnKapat
            // 
            this.btnKapat.Location = new System.Drawing.Point(504, 8);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(75, 23);
            this.btnKapat.TabIndex = 4;
            this.btnKapat.Text = "KAPAT";
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            this.cmbKaynakAmbar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKaynakAmbar.SelectedIndexChanged += new System.EventHandler(this.cmbKaynakAmbar_SelectedIndexChanged);
            this.cmbHedefAmbar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.TabIndex = 5;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // frmAdresKopyalama
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 460);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelControl1);
            this.Name = "frmAdresKopyalama";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ADRES KOPYALAMA";
            this.Load += new System.EventHandler(this.frmAdresKopyalama_Load);
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.ComboBox cmbKaynakAmbar;
        private System.Windows.Forms.ComboBox cmbHedefAmbar;
        private DevExpress.XtraEditors.SimpleButton btnKopyala;
        private DevExpress.XtraEditors.SimpleButton btnKapat;
    }
}
