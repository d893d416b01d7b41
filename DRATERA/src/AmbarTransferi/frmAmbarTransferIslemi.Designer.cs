namespace DRATERA.AmbarTransferi
{
    partial class frmAmbarTransferIslemi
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
            this.lblFisNo = new DevExpress.XtraEditors.LabelControl();
            this.txtFisNo = new DevExpress.XtraEditors.TextEdit();
            this.lblBelgeNo = new DevExpress.XtraEditors.LabelControl();
            this.txtBelgeNo = new DevExpress.XtraEditors.TextEdit();
            this.lblTarih = new DevExpress.XtraEditors.LabelControl();
            this.dtTarih = new System.Windows.Forms.DateTimePicker();
            this.lblAlan = new DevExpress.XtraEditors.LabelControl();
            this.cmbAlan = new System.Windows.Forms.ComboBox();
            this.lblGonderen = new DevExpress.XtraEditors.LabelControl();
            this.cmbGonderen = new System.Windows.Forms.ComboBox();
            this.lblAciklama = new DevExpress.XtraEditors.LabelControl();
            this.txtAciklama = new DevExpress.XtraEditors.TextEdit();
            this.lblKod = new DevExpress.XtraEditors.LabelControl();
            this.txtKod = new DevExpress.XtraEditors.TextEdit();
            this.lblLotNo = new DevExpress.XtraEditors.LabelControl();
            this.txtLotNo = new DevExpress.XtraEditors.TextEdit();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.btnKapat = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.panelControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.lblFisNo);
            this.panelControl1.Controls.Add(this.txtFisNo);
            this.panelControl1.Controls.Add(this.lblBelgeNo);
            this.panelControl1.Controls.Add(this.txtBelgeNo);
            this.panelControl1.Controls.Add(this.lblTarih);
            this.panelControl1.Controls.Add(this.dtTarih);
            this.panelControl1.Controls.Add(this.lblAlan);
            this.panelControl1.Controls.Add(this.cmbAlan);
            this.panelControl1.Controls.Add(this.lblGonderen);
            this.panelControl1.Controls.Add(this.cmbGonderen);
            this.panelControl1.Controls.Add(this.lblAciklama);
            this.panelControl1.Controls.Add(this.txtAciklama);
            this.panelControl1.Controls.Add(this.lblKod);
            this.panelControl1.Controls.Add(this.txtKod);
            this.panelControl1.Controls.Add(this.lblLotNo);
            this.panelControl1.Controls.Add(this.txtLotNo);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(800, 110);
            // 
            // labels and editors
            // 
            this.lblFisNo.Location = new System.Drawing.Point(10, 12);
            this.lblFisNo.Text = "FİŞ NO";
            this.txtFisNo.Location = new System.Drawing.Point(110, 9);
            this.txtFisNo.Name = "txtFisNo";
            this.txtFisNo.Size = new System.Drawing.Size(150, 20);
            this.lblBelgeNo.Location = new System.Drawing.Point(10, 38);
            this.lblBelgeNo.Text = "BELGE NO";
            this.txtBelgeNo.Location = new System.Drawing.Point(110, 35);
            this.txtBelgeNo.Name = "txtBelgeNo";
            this.txtBelgeNo.Size = new System.Drawing.Size(150, 20);
            this.lblTarih.Location = new System.Drawing.Point(280, 12);
            this.lblTarih.Text = "TARİH";
            this.dtTarih.Location = new System.Drawing.Point(380, 9);
            this.dtTarih.Name = "dtTarih";
            this.dtTarih.Size = new System.Drawing.Size(150, 20);
            this.lblAlan.Location = new System.Drawing.Point(280, 38);
            this.lblAlan.Text = "TESLİM ALAN AMBAR";
            this.cmbAlan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAlan.Location = new System.Drawing.Point(380, 35);
            this.cmbAlan.Name = "cmbAlan";
            this.cmbAlan.Size = new System.Drawing.Size(150, 21);
            this.lblGonderen.Location = new System.Drawing.Point(550, 12);
            this.lblGonderen.Text = "GÖNDEREN AMBAR";
            this.cmbGonderen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGonderen.Location = new System.Drawing.Point(650, 9);
            this.cmbGonderen.Name = "cmbGonderen";
            this.cmbGonderen.Size = new System.Drawing.Size(140, 21);
            this.lblAciklama.Location = new System.Drawing.Point(10, 64);
            this.lblAciklama.Text = "AÇIKLAMA";
            this.txtAciklama.Location = new System.Drawing.Point(110, 61);
            this.txtAciklama.Name = "txtAciklama";
            this.txtAciklama.Size = new System.Drawing.Size(680, 20);
            this.lblKod.Location = new System.Drawing.Point(10, 88);
            this.lblKod.Text = "ÜRÜN KODU";
            this.txtKod.Location = new System.Drawing.Point(110, 85);
            this.txtKod.Name = "txtKod";
            this.txtKod.Size = new System.Drawing.Size(150, 20);
            this.lblLotNo.Location = new System.Drawing.Point(280, 88);
            this.lblLotNo.Text = "LOT NO";
            this.txtLotNo.Location = new System.Drawing.Point(380, 85);
            this.txtLotNo.Name = "txtLotNo";
            this.txtLotNo.Size = new System.Drawing.Size(150, 20);
            this.txtKod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKod_KeyDown);
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnKaydet);
            this.panelControl2.Controls.Add(this.btnKapat);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(800, 40);
            this.btnKaydet.Location = new System.Drawing.Point(560, 8);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(110, 25);
            this.btnKaydet.Text = "KAYDET";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            this.btnKapat.Location = new System.Drawing.Point(680, 8);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(110, 25);
            this.btnKapat.Text = "KAPAT";
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // frmAmbarTransferIslemi
            // 
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Name = "frmAmbarTransferIslemi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AMBAR TRANSFERİ";
            this.Load += new System.EventHandler(this.frmAmbarTransferIslemi_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl lblFisNo;
        private DevExpress.XtraEditors.TextEdit txtFisNo;
        private DevExpress.XtraEditors.LabelControl lblBelgeNo;
        private DevExpress.XtraEditors.TextEdit txtBelgeNo;
        private DevExpress.XtraEditors.LabelControl lblTarih;
        private System.Windows.Forms.DateTimePicker dtTarih;
        private DevExpress.XtraEditors.LabelControl lblAlan;
        private System.Windows.Forms.ComboBox cmbAlan;
        private DevExpress.XtraEditors.LabelControl lblGonderen;
        private System.Windows.Forms.ComboBox cmbGonderen;
        private DevExpress.XtraEditors.LabelControl lblAciklama;
        private DevExpress.XtraEditors.TextEdit txtAciklama;
        private DevExpress.XtraEditors.LabelControl lblKod;
        private DevExpress.XtraEditors.TextEdit txtKod;
        private DevExpress.XtraEditors.LabelControl lblLotNo;
        private DevExpress.XtraEditors.TextEdit txtLotNo;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.SimpleButton btnKaydet;
        private DevExpress.XtraEditors.SimpleButton btnKapat;
    }
}
