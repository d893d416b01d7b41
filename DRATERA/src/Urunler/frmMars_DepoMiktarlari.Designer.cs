namespace DRATERA.Urunler
{
    partial class frmMars_DepoMiktarlari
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMars_DepoMiktarlari));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip();
            this.tsAdresli = new System.Windows.Forms.ToolStripMenuItem();
            this.tsOzetAdresListesi = new System.Windows.Forms.ToolStripMenuItem();
            this.tsFisHareketleri = new System.Windows.Forms.ToolStripMenuItem();
            this.tsLotHareketleri = new System.Windows.Forms.ToolStripMenuItem();
            this.tsCariliLotHareketleri = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnVazgec = new DevExpress.XtraEditors.SimpleButton();
            this.tsTabloTasariminiKaydet = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.gridControl1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(706, 353);
            this.groupControl1.TabIndex = 3;
            this.groupControl1.Text = "DEPO MİKTAR LİSTESİ";
            // 
            // gridControl1
            // 
            this.gridControl1.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(2, 20);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(702, 331);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsAdresli,
            this.tsOzetAdresListesi,
            this.tsFisHareketleri,
            this.tsLotHareketleri,
            this.tsCariliLotHareketleri,
            this.tsTabloTasariminiKaydet});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(220, 136);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // tsAdresli
            // 
            this.tsAdresli.Name = "tsAdresli";
            this.tsAdresli.Size = new System.Drawing.Size(219, 22);
            this.tsAdresli.Text = "DETAYLI ADRES LİSTESİ";
            this.tsAdresli.Click += new System.EventHandler(this.tsAdresli_Click);
            // 
            // tsOzetAdresListesi
            // 
            this.tsOzetAdresListesi.Name = "tsOzetAdresListesi";
            this.tsOzetAdresListesi.Size = new System.Drawing.Size(219, 22);
            this.tsOzetAdresListesi.Text = "ÖZET ADRES LİSTESİ";
            this.tsOzetAdresListesi.Click += new System.EventHandler(this.tsOzetAdresListesi_Click);
            // 
            // tsFisHareketleri
            // 
            this.tsFisHareketleri.Name = "tsFisHareketleri";
            this.tsFisHareketleri.Size = new System.Drawing.Size(219, 22);
            this.tsFisHareketleri.Text = "FİŞ HAREKETLERİ";
            this.tsFisHareketleri.Click += new System.EventHandler(this.tsFisHareketleri_Click);
            // 
            // tsLotHareketleri
            // 
            this.tsLotHareketleri.Name = "tsLotHareketleri";
            this.tsLotHareketleri.Size = new System.Drawing.Size(219, 22);
            this.tsLotHareketleri.Text = "LOT HAREKETLERİ";
            this.tsLotHareketleri.Click += new System.EventHandler(this.tsLotHareketleri_Click);
            // 
            // tsCariliLotHareketleri
            // 
            this.tsCariliLotHareketleri.Name = "tsCariliLotHareketleri";
            this.tsCariliLotHareketleri.Size = new System.Drawing.Size(219, 22);
            this.tsCariliLotHareketleri.Text = "CARİLİ LOT HAREKETLERİ";
            this.tsCariliLotHareketleri.Click += new System.EventHandler(this.tsCariliLotHareketleri_Click);
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView1_RowCellStyle);
            // 
            // btnVazgec
            // 
            this.btnVazgec.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnVazgec.Appearance.Options.UseFont = true;
            this.btnVazgec.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnVazgec.Location = new System.Drawing.Point(0, 353);
            this.btnVazgec.Name = "btnVazgec";
            this.btnVazgec.Size = new System.Drawing.Size(706, 38);
            this.btnVazgec.TabIndex = 2;
            this.btnVazgec.Text = "KAPAT";
            this.btnVazgec.Click += new System.EventHandler(this.btnVazgec_Click);
            // 
            // tsTabloTasariminiKaydet
            // 
            this.tsTabloTasariminiKaydet.Name = "tsTabloTasariminiKaydet";
            this.tsTabloTasariminiKaydet.Size = new System.Drawing.Size(219, 22);
            this.tsTabloTasariminiKaydet.Text = "TABLO TASARIMINI KAYDET";
            this.tsTabloTasariminiKaydet.Click += new System.EventHandler(this.tsTabloTasariminiKaydet_Click);
            // 
            // frmMars_DepoMiktarlari
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(706, 391);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.btnVazgec);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMars_DepoMiktarlari";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DEPO MİKTARLARI";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmDepoMiktarlari_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.SimpleButton btnVazgec;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsAdresli;
        private System.Windows.Forms.ToolStripMenuItem tsFisHareketleri;
        private System.Windows.Forms.ToolStripMenuItem tsLotHareketleri;
        private System.Windows.Forms.ToolStripMenuItem tsCariliLotHareketleri;
        private System.Windows.Forms.ToolStripMenuItem tsOzetAdresListesi;
        private System.Windows.Forms.ToolStripMenuItem tsTabloTasariminiKaydet;
    }
}
