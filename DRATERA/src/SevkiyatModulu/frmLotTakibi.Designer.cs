namespace DRATERA.SevkiyatModulu
{
    partial class frmLotTakibi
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLotTakibi));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnKapat = new DevExpress.XtraEditors.SimpleButton();
            this.btnSecilenLotlarinCiktisiniAl = new DevExpress.XtraEditors.SimpleButton();
            this.btnSecilenLotlarinFisCiktilariniAl = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Controls.Add(this.gridControl1);
            this.groupControl1.Location = new System.Drawing.Point(12, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(809, 380);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "LOT TAKİP DETAYLARI";
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(2, 20);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(805, 358);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.MasterRowExpanded += new DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventHandler(this.gridView1_MasterRowExpanded);
            this.gridView1.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanging);
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // btnKapat
            // 
            this.btnKapat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKapat.Location = new System.Drawing.Point(746, 398);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(75, 23);
            this.btnKapat.TabIndex = 1;
            this.btnKapat.Text = "KAPAT";
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // btnSecilenLotlarinCiktisiniAl
            // 
            this.btnSecilenLotlarinCiktisiniAl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSecilenLotlarinCiktisiniAl.Location = new System.Drawing.Point(525, 398);
            this.btnSecilenLotlarinCiktisiniAl.Name = "btnSecilenLotlarinCiktisiniAl";
            this.btnSecilenLotlarinCiktisiniAl.Size = new System.Drawing.Size(215, 23);
            this.btnSecilenLotlarinCiktisiniAl.TabIndex = 1;
            this.btnSecilenLotlarinCiktisiniAl.Text = "SEÇİLEN LOTLARIN ÇIKTISINI AL";
            this.btnSecilenLotlarinCiktisiniAl.Click += new System.EventHandler(this.btnSecilenLotlarinCiktisiniAl_Click);
            // 
            // btnSecilenLotlarinFisCiktilariniAl
            // 
            this.btnSecilenLotlarinFisCiktilariniAl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSecilenLotlarinFisCiktilariniAl.Location = new System.Drawing.Point(304, 398);
            this.btnSecilenLotlarinFisCiktilariniAl.Name = "btnSecilenLotlarinFisCiktilariniAl";
            this.btnSecilenLotlarinFisCiktilariniAl.Size = new System.Drawing.Size(215, 23);
            this.btnSecilenLotlarinFisCiktilariniAl.TabIndex = 1;
            this.btnSecilenLotlarinFisCiktilariniAl.Text = "SEÇİLEN LOTLARIN FİŞ ÇIKTISINI AL";
            this.btnSecilenLotlarinFisCiktilariniAl.Click += new System.EventHandler(this.btnSecilenLotlarinFisCiktilariniAl_Click);
            // 
            // frmLotTakibi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(833, 433);
            this.Controls.Add(this.btnSecilenLotlarinFisCiktilariniAl);
            this.Controls.Add(this.btnSecilenLotlarinCiktisiniAl);
            this.Controls.Add(this.btnKapat);
            this.Controls.Add(this.groupControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmLotTakibi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LOT TAKİBİ";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmLotTakibi_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.SimpleButton btnKapat;
        private DevExpress.XtraEditors.SimpleButton btnSecilenLotlarinCiktisiniAl;
        private DevExpress.XtraEditors.SimpleButton btnSecilenLotlarinFisCiktilariniAl;
    }
}
