namespace DRATERA.SevkiyatModulu
{
    partial class frmSevkiyatIslemleri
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
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.btnKapat = new DevExpress.XtraEditors.SimpleButton();
            this.cmbAmbar = new System.Windows.Forms.ComboBox();
            this.lbl0 = new DevExpress.XtraEditors.LabelControl();
            this.txtSevkiyatNo = new DevExpress.XtraEditors.TextEdit();
            this.lbl1 = new DevExpress.XtraEditors.LabelControl();
            this.dtTarih = new System.Windows.Forms.DateTimePicker();
            this.lbl2 = new DevExpress.XtraEditors.LabelControl();
            this.dtSevkiyatTarihi = new System.Windows.Forms.DateTimePicker();
            this.lbl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtAciklama = new DevExpress.XtraEditors.TextEdit();
            this.lbl4 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.panelControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(634, 361);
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
            this.panelControl1.Controls.Add(this.btnKaydet);
            this.panelControl1.Controls.Add(this.btnKapat);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(634, 40);
            this.panelControl1.TabIndex = 2;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.lbl0);
            this.panelControl2.Controls.Add(this.cmbAmbar);
            this.panelControl2.Controls.Add(this.lbl1);
            this.panelControl2.Controls.Add(this.txtSevkiyatNo);
            this.panelControl2.Controls.Add(this.lbl2);
            this.panelControl2.Controls.Add(this.dtTarih);
            this.panelControl2.Controls.Add(this.lbl3);
            this.panelControl2.Controls.Add(this.dtSevkiyatTarihi);
            this.panelControl2.Controls.Add(this.lbl4);
            this.panelControl2.Controls.Add(this.txtAciklama);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(634, 147);
            this.panelControl2.TabIndex = 0;
            // 
            // lbl0
            // 
            this.lbl0.Location = new System.Drawing.Point(12, 15);
            this.lbl0.Name = "lbl0";
            this.lbl0.Text = "AMBAR";
            // 
            // cmbAmbar
            // 
            this.cmbAmbar.Location = new System.Drawing.Point(130, 12);
            this.cmbAmbar.Name = "cmbAmbar";
            this.cmbAmbar.Size = new System.Drawing.Size(250, 21);
            this.cmbAmbar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lbl1
            // 
            this.lbl1.Location = new System.Drawing.Point(12, 42);
            this.lbl1.Name = "lbl1";
            this.lbl1.Text = "SEVKİYAT NO";
            // 
            // txtSevkiyatNo
            // 
            this.txtSevkiyatNo.Location = new System.Drawing.Point(130, 39);
            this.txtSevkiyatNo.Name = "txtSevkiyatNo";
            this.txtSevkiyatNo.Size = new System.Drawing.Size(250, 21);
            // 
            // lbl2
            // 
            this.lbl2.Location = new System.Drawing.Point(12, 69);
            this.lbl2.Name = "lbl2";
            this.lbl2.Text = "TARİH";
            // 
            // dtTarih
            // 
            this.dtTarih.Location = new System.Drawing.Point(130, 66);
            this.dtTarih.Name = "dtTarih";
            this.dtTarih.Size = new System.Drawing.Size(250, 21);
            // 
            // lbl3
            // 
            this.lbl3.Location = new System.Drawing.Point(12, 96);
            this.lbl3.Name = "lbl3";
            this.lbl3.Text = "SEVKİYAT TARİHİ";
            // 
            // dtSevkiyatTarihi
            // 
            this.dtSevkiyatTarihi.Location = new System.Drawing.Point(130, 93);
            this.dtSevkiyatTarihi.Name = "dtSevkiyatTarihi";
            this.dtSevkiyatTarihi.Size = new System.Drawing.Size(250, 21);
            // 
            // lbl4
            // 
            this.lbl4.Location = new System.Drawing.Point(12, 123);
            this.lbl4.Name = "lbl4";
            this.lbl4.Text = "AÇIKLAMA";
            // 
            // txtAciklama
            // 
            this.txtAciklama.Location = new System.Drawing.Point(130, 120);
            this.txtAciklama.Name = "txtAciklama";
            this.txtAciklama.Size = new System.Drawing.Size(250, 21);
            // 
            // btnKaydet
            // 
            this.btnKaydet.Location = new System.Drawing.Point(12, 8);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(90, 23);
            this.btnKaydet.TabIndex = 0;
            this.btnKaydet.Text = "KAYDET";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // btnKapat
            // 
            this.btnKapat.Location = new System.Drawing.Point(108, 8);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(90, 23);
            this.btnKapat.TabIndex = 1;
            this.btnKapat.Text = "KAPAT";
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // frmSevkiyatIslemleri
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(634, 401);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Name = "frmSevkiyatIslemleri";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SEVKİYAT FİŞİ";
            this.Load += new System.EventHandler(this.frmSevkiyatIslemleri_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnKaydet;
        private DevExpress.XtraEditors.SimpleButton btnKapat;
        private System.Windows.Forms.ComboBox cmbAmbar;
        private DevExpress.XtraEditors.LabelControl lbl0;
        private DevExpress.XtraEditors.TextEdit txtSevkiyatNo;
        private DevExpress.XtraEditors.LabelControl lbl1;
        private System.Windows.Forms.DateTimePicker dtTarih;
        private DevExpress.XtraEditors.LabelControl lbl2;
        private System.Windows.Forms.DateTimePicker dtSevkiyatTarihi;
        private DevExpress.XtraEditors.LabelControl lbl3;
        private DevExpress.XtraEditors.TextEdit txtAciklama;
        private DevExpress.XtraEditors.LabelControl lbl4;
    }
}
