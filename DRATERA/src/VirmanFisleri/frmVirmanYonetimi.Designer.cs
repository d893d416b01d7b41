namespace DRATERA.VirmanFisleri
{
    partial class frmVirmanYonetimi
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
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.btnListele = new DevExpress.XtraEditors.SimpleButton();
            this.btnYeni = new DevExpress.XtraEditors.SimpleButton();
            this.btnSil = new DevExpress.XtraEditors.SimpleButton();
            this.btnVirmanOlustur = new DevExpress.XtraEditors.SimpleButton();
            this.btnKapat = new DevExpress.XtraEditors.SimpleButton();
            this.lblFisNo = new DevExpress.XtraEditors.LabelControl();
            this.txtFisNo = new DevExpress.XtraEditors.TextEdit();
            this.lblTarih = new DevExpress.XtraEditors.LabelControl();
            this.dtTarih = new System.Windows.Forms.DateTimePicker();
            this.lblAmbar = new DevExpress.XtraEditors.LabelControl();
            this.cmbAmbar = new System.Windows.Forms.ComboBox();
            this.lblAciklama = new DevExpress.XtraEditors.LabelControl();
            this.txtAciklama = new DevExpress.XtraEditors.TextEdit();
            this.lblKod = new DevExpress.XtraEditors.LabelControl();
            this.txtKod = new DevExpress.XtraEditors.TextEdit();
            this.chkGiren = new System.Windows.Forms.CheckBox();
            this.btnKaydet = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.panelControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.dateTimePicker1);
            this.panelControl1.Controls.Add(this.dateTimePicker2);
            this.panelControl1.Controls.Add(this.btnListele);
            this.panelControl1.Controls.Add(this.btnYeni);
            this.panelControl1.Controls.Add(this.btnSil);
            this.panelControl1.Controls.Add(this.btnVirmanOlustur);
            this.panelControl1.Controls.Add(this.btnKapat);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(900, 40);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.lblFisNo);
            this.panelControl2.Controls.Add(this.txtFisNo);
            this.panelControl2.Controls.Add(this.lblTarih);
            this.panelControl2.Controls.Add(this.dtTarih);
            this.panelControl2.Controls.Add(this.lblAmbar);
            this.panelControl2.Controls.Add(this.cmbAmbar);
            this.panelControl2.Controls.Add(this.lblAciklama);
            this.panelControl2.Controls.Add(this.txtAciklama);
            this.panelControl2.Controls.Add(this.lblKod);
            this.panelControl2.Controls.Add(this.txtKod);
            this.panelControl2.Controls.Add(this.chkGiren);
            this.panelControl2.Controls.Add(this.btnKaydet);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(900, 90);
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Location = new System.Drawing.Point(10, 10);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(100, 20);
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Location = new System.Drawing.Point(120, 10);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(100, 20);
            // 
            // btnListele
            // 
            this.btnListele.Location = new System.Drawing.Point(230, 8);
            this.btnListele.Name = "btnListele";
            this.btnListele.Size = new System.Drawing.Size(90, 25);
            this.btnListele.Text = "LİSTELE";
            this.btnListele.Click += new System.EventHandler(this.btnListele_Click);
            // 
            // btnYeni
            // 
            this.btnYeni.Location = new System.Drawing.Point(330, 8);
            this.btnYeni.Name = "btnYeni";
            this.btnYeni.Size = new System.Drawing.Size(90, 25);
            this.btnYeni.Text = "YENİ";
            this.btnYeni.Click += new System.EventHandler(this.btnYeni_Click);
            // 
            // btnSil
            // 
            this.btnSil.Location = new System.Drawing.Point(430, 8);
            this.btnSil.Name = "btnSil";
            this.btnSil.Size = new System.Drawing.Size(90, 25);
            this.btnSil.Text = "SİL";
            this.btnSil.Click += new System.EventHandler(this.btnSil_Click);
            // 
            // btnVirmanOlustur
            // 
            this.btnVirmanOlustur.Location = new System.Drawing.Point(530, 8);
            this.btnVirmanOlustur.Name = "btnVirmanOlustur";
            this.btnVirmanOlustur.Size = new System.Drawing.Size(130, 25);
            this.btnVirmanOlustur.Text = "VİRMAN OLUŞTUR";
            this.btnVirmanOlustur.Click += new System.EventHandler(this.btnVirmanOlustur_Click);
            // 
            // btnKapat
            // 
            this.btnKapat.Location = new System.Drawing.Point(670, 8);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(90, 25);
            this.btnKapat.Text = "KAPAT";
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // lblFisNo
            // 
            this.lblFisNo.Location = new System.Drawing.Point(10, 12);
            this.lblFisNo.Name = "lblFisNo";
            this.lblFisNo.Text = "FİŞ NO";
            // 
            // txtFisNo
            // 
            this.txtFisNo.Location = new System.Drawing.Point(90, 9);
            this.txtFisNo.Name = "txtFisNo";
            this.txtFisNo.Size = new System.Drawing.Size(120, 20);
            // 
            // lblTarih
            // 
            this.lblTarih.Location = new System.Drawing.Point(220, 12);
            this.lblTarih.Name = "lblTarih";
            this.lblTarih.Text = "TARİH";
            // 
            // dtTarih
            // 
            this.dtTarih.Location = new System.Drawing.Point(270, 9);
            this.dtTarih.Name = "dtTarih";
            this.dtTarih.Size = new System.Drawing.Size(120, 20);
            // 
            // lblAmbar
            // 
            this.lblAmbar.Location = new System.Drawing.Point(400, 12);
            this.lblAmbar.Name = "lblAmbar";
            this.lblAmbar.Text = "AMBAR";
            // 
            // cmbAmbar
            // 
            this.cmbAmbar.Location = new System.Drawing.Point(450, 9);
            this.cmbAmbar.Name = "cmbAmbar";
            this.cmbAmbar.Size = new System.Drawing.Size(150, 21);
            this.cmbAmbar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lblAciklama
            // 
            this.lblAciklama.Location = new System.Drawing.Point(10, 38);
            this.lblAciklama.Name = "lblAciklama";
            this.lblAciklama.Text = "AÇIKLAMA";
            // 
            // txtAciklama
            // 
            this.txtAciklama.Location = new System.Drawing.Point(90, 35);
            this.txtAciklama.Name = "txtAciklama";
            this.txtAciklama.Size = new System.Drawing.Size(510, 20);
            // 
            // lblKod
            // 
            this.lblKod.Location = new System.Drawing.Point(10, 64);
            this.lblKod.Name = "lblKod";
            this.lblKod.Text = "ÜRÜN KODU";
            // 
            // txtKod
            // 
            this.txtKod.Location = new System.Drawing.Point(90, 61);
            this.txtKod.Name = "txtKod";
            this.txtKod.Size = new System.Drawing.Size(120, 20);
            this.txtKod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKod_KeyDown);
            // 
            // chkGiren
            // 
            this.chkGiren.Location = new System.Drawing.Point(220, 61);
            this.chkGiren.Name = "chkGiren";
            this.chkGiren.Size = new System.Drawing.Size(120, 20);
            this.chkGiren.Text = "GİREN ÜRÜN";
            // 
            // btnKaydet
            // 
            this.btnKaydet.Location = new System.Drawing.Point(610, 8);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(90, 25);
            this.btnKaydet.Text = "KAYDET";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(900, 200);
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            // 
            // gridControl2
            // 
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.MainView = this.gridView2;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(900, 200);
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gridControl2;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // frmVirmanYonetimi
            // 
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.gridControl2);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelControl1);
            this.Name = "frmVirmanYonetimi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VİRMAN FİŞLERİ";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmVirmanYonetimi_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private DevExpress.XtraEditors.SimpleButton btnListele;
        private DevExpress.XtraEditors.SimpleButton btnYeni;
        private DevExpress.XtraEditors.SimpleButton btnSil;
        private DevExpress.XtraEditors.SimpleButton btnVirmanOlustur;
        private DevExpress.XtraEditors.SimpleButton btnKapat;
        private DevExpress.XtraEditors.LabelControl lblFisNo;
        private DevExpress.XtraEditors.TextEdit txtFisNo;
        private DevExpress.XtraEditors.LabelControl lblTarih;
        private System.Windows.Forms.DateTimePicker dtTarih;
        private DevExpress.XtraEditors.LabelControl lblAmbar;
        private System.Windows.Forms.ComboBox cmbAmbar;
        private DevExpress.XtraEditors.LabelControl lblAciklama;
        private DevExpress.XtraEditors.TextEdit txtAciklama;
        private DevExpress.XtraEditors.LabelControl lblKod;
        private DevExpress.XtraEditors.TextEdit txtKod;
        private System.Windows.Forms.CheckBox chkGiren;
        private DevExpress.XtraEditors.SimpleButton btnKaydet;
    }
}
