namespace DRATERA.Finans.Tanimlar.BankaTanimi.HesapTanimi
{
    partial class frmHesapYonetimi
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
            this.btnYeni = new DevExpress.XtraEditors.SimpleButton();
            this.btnKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.btnSil = new DevExpress.XtraEditors.SimpleButton();
            this.btnKapat = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.lblKodu = new DevExpress.XtraEditors.LabelControl();
            this.txtKodu = new DevExpress.XtraEditors.TextEdit();
            this.lblAciklama = new DevExpress.XtraEditors.LabelControl();
            this.txtAciklama = new DevExpress.XtraEditors.TextEdit();
            this.lblOzelKod = new DevExpress.XtraEditors.LabelControl();
            this.txtOzelKod = new DevExpress.XtraEditors.TextEdit();
            this.lblIban = new DevExpress.XtraEditors.LabelControl();
            this.txtIban = new DevExpress.XtraEditors.TextEdit();
            this.lblHesapTuru = new DevExpress.XtraEditors.LabelControl();
            this.cmbHesapTuru = new System.Windows.Forms.ComboBox();
            this.lblDoviz = new DevExpress.XtraEditors.LabelControl();
            this.cmbDoviz = new System.Windows.Forms.ComboBox();
            this.chkAktif = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnKapat);
            this.panelControl1.Controls.Add(this.btnSil);
            this.panelControl1.Controls.Add(this.btnKaydet);
            this.panelControl1.Controls.Add(this.btnYeni);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 400);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(640, 40);
            this.panelControl1.TabIndex = 0;
            // 
            // btnYeni
            // 
            this.btnYeni.Location = new System.Drawing.Point(12, 8);
            this.btnYeni.Name = "btnYeni";
            this.btnYeni.Size = new System.Drawing.Size(90, 23);
            this.btnYeni.TabIndex = 1;
            this.btnYeni.Text = "YENİ";
            this.btnYeni.Click += new System.EventHandler(this.btnYeni_Click);
            // 
            // btnKaydet
            // 
            this.btnKaydet.Location = new System.Drawing.Point(110, 8);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(90, 23);
            this.btnKaydet.TabIndex = 2;
            this.btnKaydet.Text = "KAYDET";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // btnSil
            // 
            this.btnSil.Location = new System.Drawing.Point(208, 8);
            this.btnSil.Name = "btnSil";
            this.btnSil.Size = new System.Drawing.Size(90, 23);
            this.btnSil.TabIndex = 3;
            this.btnSil.Text = "SİL";
            this.btnSil.Click += new System.EventHandler(this.btnSil_Click);
            // 
            // btnKapat
            // 
            this.btnKapat.Location = new System.Drawing.Point(306, 8);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(90, 23);
            this.btnKapat.TabIndex = 4;
            this.btnKapat.Text = "KAPAT";
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.chkAktif);
            this.groupControl2.Controls.Add(this.cmbDoviz);
            this.groupControl2.Controls.Add(this.lblDoviz);
            this.groupControl2.Controls.Add(this.cmbHesapTuru);
            this.groupControl2.Controls.Add(this.lblHesapTuru);
            this.groupControl2.Controls.Add(this.txtIban);
            this.groupControl2.Controls.Add(this.lblIban);
            this.groupControl2.Controls.Add(this.txtOzelKod);
            this.groupControl2.Controls.Add(this.lblOzelKod);
            this.groupControl2.Controls.Add(this.txtAciklama);
            this.groupControl2.Controls.Add(this.lblAciklama);
            this.groupControl2.Controls.Add(this.txtKodu);
            this.groupControl2.Controls.Add(this.lblKodu);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl2.Location = new System.Drawing.Point(0, 0);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(640, 130);
            this.groupControl2.TabIndex = 5;
            this.groupControl2.Text = "HESAP BİLGİLERİ";
            // 
            // lblKodu
            // 
            this.lblKodu.Location = new System.Drawing.Point(12, 31);
            this.lblKodu.Name = "lblKodu";
            this.lblKodu.TabIndex = 6;
            this.lblKodu.Text = "KODU";
            // 
            // txtKodu
            // 
            this.txtKodu.Location = new System.Drawing.Point(102, 28);
            this.txtKodu.Name = "txtKodu";
            this.txtKodu.Size = new System.Drawing.Size(200, 20);
            this.txtKodu.TabIndex = 7;
            // 
            // lblAciklama
            // 
            this.lblAciklama.Location = new System.Drawing.Point(322, 31);
            this.lblAciklama.Name = "lblAciklama";
            this.lblAciklama.TabIndex = 8;
            this.lblAciklama.Text = "AÇIKLAMA";
            // 
            // txtAciklama
            // 
            this.txtAciklama.Location = new System.Drawing.Point(412, 28);
            this.txtAciklama.Name = "txtAciklama";
            this.txtAciklama.Size = new System.Drawing.Size(200, 20);
            this.txtAciklama.TabIndex = 9;
            // 
            // lblOzelKod
            // 
            this.lblOzelKod.Location = new System.Drawing.Point(12, 61);
            this.lblOzelKod.Name = "lblOzelKod";
            this.lblOzelKod.TabIndex = 10;
            this.lblOzelKod.Text = "ÖZEL KOD";
            // 
            // txtOzelKod
            // 
            this.txtOzelKod.Location = new System.Drawing.Point(102, 58);
            this.txtOzelKod.Name = "txtOzelKod";
            this.txtOzelKod.Size = new System.Drawing.Size(200, 20);
            this.txtOzelKod.TabIndex = 11;
            // 
            // lblIban
            // 
            this.lblIban.Location = new System.Drawing.Point(322, 61);
            this.lblIban.Name = "lblIban";
            this.lblIban.TabIndex = 12;
            this.lblIban.Text = "IBAN";
            // 
            // txtIban
            // 
            this.txtIban.Location = new System.Drawing.Point(412, 58);
            this.txtIban.Name = "txtIban";
            this.txtIban.Size = new System.Drawing.Size(200, 20);
            this.txtIban.TabIndex = 13;
            // 
            // lblHesapTuru
            // 
            this.lblHesapTuru.Location = new System.Drawing.Point(12, 91);
            this.lblHesapTuru.Name = "lblHesapTuru";
            this.lblHesapTuru.TabIndex = 14;
            this.lblHesapTuru.Text = "HESAP TÜRÜ";
            // 
            // cmbHesapTuru
            // 
            this.cmbHesapTuru.Location = new System.Drawing.Point(102, 88);
            this.cmbHesapTuru.Name = "cmbHesapTuru";
            this.cmbHesapTuru.Size = new System.Drawing.Size(200, 20);
            this.cmbHesapTuru.TabIndex = 15;
            this.cmbHesapTuru.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lblDoviz
            // 
            this.lblDoviz.Location = new System.Drawing.Point(322, 91);
            this.lblDoviz.Name = "lblDoviz";
            this.lblDoviz.TabIndex = 16;
            this.lblDoviz.Text = "DÖVİZ TÜRÜ";
            // 
            // cmbDoviz
            // 
            this.cmbDoviz.Location = new System.Drawing.Point(412, 88);
            this.cmbDoviz.Name = "cmbDoviz";
            this.cmbDoviz.Size = new System.Drawing.Size(200, 20);
            this.cmbDoviz.TabIndex = 17;
            this.cmbDoviz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // chkAktif
            // 
            this.chkAktif.Location = new System.Drawing.Point(12, 100);
            this.chkAktif.Name = "chkAktif";
            this.chkAktif.Size = new System.Drawing.Size(100, 20);
            this.chkAktif.TabIndex = 18;
            this.chkAktif.Text = "AKTİF";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.gridControl1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 130);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(640, 270);
            this.groupControl1.TabIndex = 19;
            this.groupControl1.Text = "HESAP LİSTESİ";
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(2, 20);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(636, 248);
            this.gridControl1.TabIndex = 20;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // frmHesapYonetimi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 440);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.panelControl1);
            this.Name = "frmHesapYonetimi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "HESAP YÖNETİMİ";
            this.Load += new System.EventHandler(this.frmHesapYonetimi_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.groupControl2.ResumeLayout(false);
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnYeni;
        private DevExpress.XtraEditors.SimpleButton btnKaydet;
        private DevExpress.XtraEditors.SimpleButton btnSil;
        private DevExpress.XtraEditors.SimpleButton btnKapat;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LabelControl lblKodu;
        private DevExpress.XtraEditors.TextEdit txtKodu;
        private DevExpress.XtraEditors.LabelControl lblAciklama;
        private DevExpress.XtraEditors.TextEdit txtAciklama;
        private DevExpress.XtraEditors.LabelControl lblOzelKod;
        private DevExpress.XtraEditors.TextEdit txtOzelKod;
        private DevExpress.XtraEditors.LabelControl lblIban;
        private DevExpress.XtraEditors.TextEdit txtIban;
        private DevExpress.XtraEditors.LabelControl lblHesapTuru;
        private System.Windows.Forms.ComboBox cmbHesapTuru;
        private DevExpress.XtraEditors.LabelControl lblDoviz;
        private System.Windows.Forms.ComboBox cmbDoviz;
        private DevExpress.XtraEditors.CheckEdit chkAktif;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    }
}
