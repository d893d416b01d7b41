namespace DRATERA.UretimYonetimi.IsPlanlamasi
{
    partial class frmUretimIsPlanYonetimi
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
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lblTarih = new DevExpress.XtraEditors.LabelControl();
            this.dtBaslangic = new System.Windows.Forms.DateTimePicker();
            this.dtBitis = new System.Windows.Forms.DateTimePicker();
            this.btnListele = new DevExpress.XtraEditors.SimpleButton();
            this.btnYeni = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.lblPlanKodu = new DevExpress.XtraEditors.LabelControl();
            this.txtPlanKodu = new DevExpress.XtraEditors.TextEdit();
            this.lblAciklamasi = new DevExpress.XtraEditors.LabelControl();
            this.txtAciklamasi = new DevExpress.XtraEditors.TextEdit();
            this.lblPlanTarihi = new DevExpress.XtraEditors.LabelControl();
            this.dtPlanBaslangic = new System.Windows.Forms.DateTimePicker();
            this.dtPlanBitis = new System.Windows.Forms.DateTimePicker();
            this.lblDurum = new DevExpress.XtraEditors.LabelControl();
            this.btnKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.btnDurdur = new DevExpress.XtraEditors.SimpleButton();
            this.btnIptal = new DevExpress.XtraEditors.SimpleButton();
            this.lblIstasyon = new DevExpress.XtraEditors.LabelControl();
            this.cmbIstasyon = new System.Windows.Forms.ComboBox();
            this.cmbRecete = new System.Windows.Forms.ComboBox();
            this.txtMiktar = new DevExpress.XtraEditors.TextEdit();
            this.btnIstasyonEkle = new DevExpress.XtraEditors.SimpleButton();
            this.btnIstasyonSil = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.panelControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // gridControl2
            // 
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridControl2.MainView = this.gridView2;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(900, 180);
            this.gridControl2.TabIndex = 3;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gridControl2;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.lblTarih);
            this.panelControl1.Controls.Add(this.dtBaslangic);
            this.panelControl1.Controls.Add(this.dtBitis);
            this.panelControl1.Controls.Add(this.btnListele);
            this.panelControl1.Controls.Add(this.btnYeni);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(900, 40);
            this.panelControl1.TabIndex = 1;
            // 
            // lblTarih
            // 
            this.lblTarih.Location = new System.Drawing.Point(12, 11);
            this.lblTarih.Name = "lblTarih";
            this.lblTarih.Size = new System.Drawing.Size(80, 13);
            this.lblTarih.Text = "TARİH ARALIĞI";
            // 
            // dtBaslangic
            // 
            this.dtBaslangic.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtBaslangic.Location = new System.Drawing.Point(98, 8);
            this.dtBaslangic.Name = "dtBaslangic";
            this.dtBaslangic.Size = new System.Drawing.Size(100, 23);
            this.dtBaslangic.TabIndex = 1;
            // 
            // dtBitis
            // 
            this.dtBitis.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtBitis.Location = new System.Drawing.Point(204, 8);
            this.dtBitis.Name = "dtBitis";
            this.dtBitis.Size = new System.Drawing.Size(100, 23);
            this.dtBitis.TabIndex = 2;
            // 
            // btnListele
            // 
            this.btnListele.Location = new System.Drawing.Point(310, 8);
            this.btnListele.Name = "btnListele";
            this.btnListele.Size = new System.Drawing.Size(90, 23);
            this.btnListele.TabIndex = 3;
            this.btnListele.Text = "LİSTELE";
            this.btnListele.Click += new System.EventHandler(this.btnListele_Click);
            // 
            // btnYeni
            // 
            this.btnYeni.Location = new System.Drawing.Point(406, 8);
            this.btnYeni.Name = "btnYeni";
            this.btnYeni.Size = new System.Drawing.Size(90, 23);
            this.btnYeni.TabIndex = 4;
            this.btnYeni.Text = "YENİ PLAN";
            this.btnYeni.Click += new System.EventHandler(this.btnYeni_Click);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.lblPlanKodu);
            this.panelControl2.Controls.Add(this.txtPlanKodu);
            this.panelControl2.Controls.Add(this.lblAciklamasi);
            this.panelControl2.Controls.Add(this.txtAciklamasi);
            this.panelControl2.Controls.Add(this.lblPlanTarihi);
            this.panelControl2.Controls.Add(this.dtPlanBaslangic);
            this.panelControl2.Controls.Add(this.dtPlanBitis);
            this.panelControl2.Controls.Add(this.lblDurum);
            this.panelControl2.Controls.Add(this.btnKaydet);
            this.panelControl2.Controls.Add(this.btnDurdur);
            this.panelControl2.Controls.Add(this.btnIptal);
            this.panelControl2.Controls.Add(this.lblIstasyon);
            this.panelControl2.Controls.Add(this.cmbIstasyon);
            this.panelControl2.Controls.Add(this.cmbRecete);
            this.panelControl2.Controls.Add(this.txtMiktar);
            this.panelControl2.Controls.Add(this.btnIstasyonEkle);
            this.panelControl2.Controls.Add(this.btnIstasyonSil);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(900, 70);
            this.panelControl2.TabIndex = 2;
            // 
            // lblPlanKodu
            // 
            this.lblPlanKodu.Location = new System.Drawing.Point(12, 11);
            this.lblPlanKodu.Name = "lblPlanKodu";
            this.lblPlanKodu.Size = new System.Drawing.Size(60, 13);
            this.lblPlanKodu.Text = "PLAN KODU";
            // 
            // txtPlanKodu
            // 
            this.txtPlanKodu.Location = new System.Drawing.Point(78, 8);
            this.txtPlanKodu.Name = "txtPlanKodu";
            this.txtPlanKodu.Size = new System.Drawing.Size(100, 20);
            this.txtPlanKodu.TabIndex = 0;
            // 
            // lblAciklamasi
            // 
            this.lblAciklamasi.Location = new System.Drawing.Point(184, 11);
            this.lblAciklamasi.Name = "lblAciklamasi";
            this.lblAciklamasi.Size = new System.Drawing.Size(60, 13);
            this.lblAciklamasi.Text = "AÇIKLAMASI";
            // 
            // txtAciklamasi
            // 
            this.txtAciklamasi.Location = new System.Drawing.Point(250, 8);
            this.txtAciklamasi.Name = "txtAciklamasi";
            this.txtAciklamasi.Size = new System.Drawing.Size(180, 20);
            this.txtAciklamasi.TabIndex = 1;
            // 
            // lblPlanTarihi
            // 
            this.lblPlanTarihi.Location = new System.Drawing.Point(436, 11);
            this.lblPlanTarihi.Name = "lblPlanTarihi";
            this.lblPlanTarihi.Size = new System.Drawing.Size(40, 13);
            this.lblPlanTarihi.Text = "TARİH";
            // 
            // dtPlanBaslangic
            // 
            this.dtPlanBaslangic.CustomFormat = "dd.MM.yyyy HH:mm";
            this.dtPlanBaslangic.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtPlanBaslangic.Location = new System.Drawing.Point(482, 8);
            this.dtPlanBaslangic.Name = "dtPlanBaslangic";
            this.dtPlanBaslangic.Size = new System.Drawing.Size(120, 23);
            this.dtPlanBaslangic.TabIndex = 2;
            // 
            // dtPlanBitis
            // 
            this.dtPlanBitis.CustomFormat = "dd.MM.yyyy HH:mm";
            this.dtPlanBitis.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtPlanBitis.Location = new System.Drawing.Point(608, 8);
            this.dtPlanBitis.Name = "dtPlanBitis";
            this.dtPlanBitis.Size = new System.Drawing.Size(120, 23);
            this.dtPlanBitis.TabIndex = 3;
            // 
            // lblDurum
            // 
            this.lblDurum.Location = new System.Drawing.Point(734, 11);
            this.lblDurum.Name = "lblDurum";
            this.lblDurum.Size = new System.Drawing.Size(150, 13);
            // 
            // btnKaydet
            // 
            this.btnKaydet.Location = new System.Drawing.Point(600, 38);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(90, 23);
            this.btnKaydet.TabIndex = 9;
            this.btnKaydet.Text = "KAYDET";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // btnDurdur
            // 
            this.btnDurdur.Location = new System.Drawing.Point(696, 38);
            this.btnDurdur.Name = "btnDurdur";
            this.btnDurdur.Size = new System.Drawing.Size(90, 23);
            this.btnDurdur.TabIndex = 10;
            this.btnDurdur.Text = "DURDUR";
            this.btnDurdur.Click += new System.EventHandler(this.btnDurdur_Click);
            // 
            // btnIptal
            // 
            this.btnIptal.Location = new System.Drawing.Point(792, 38);
            this.btnIptal.Name = "btnIptal";
            this.btnIptal.Size = new System.Drawing.Size(90, 23);
            this.btnIptal.TabIndex = 11;
            this.btnIptal.Text = "İPTAL ET";
            this.btnIptal.Click += new System.EventHandler(this.btnIptal_Click);
            // 
            // lblIstasyon
            // 
            this.lblIstasyon.Location = new System.Drawing.Point(12, 41);
            this.lblIstasyon.Name = "lblIstasyon";
            this.lblIstasyon.Size = new System.Drawing.Size(60, 13);
            this.lblIstasyon.Text = "İSTASYON";
            // 
            // cmbIstasyon
            // 
            this.cmbIstasyon.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIstasyon.Location = new System.Drawing.Point(78, 38);
            this.cmbIstasyon.Name = "cmbIstasyon";
            this.cmbIstasyon.Size = new System.Drawing.Size(120, 21);
            this.cmbIstasyon.TabIndex = 4;
            // 
            // cmbRecete
            // 
            this.cmbRecete.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRecete.Location = new System.Drawing.Point(204, 38);
            this.cmbRecete.Name = "cmbRecete";
            this.cmbRecete.Size = new System.Drawing.Size(120, 21);
            this.cmbRecete.TabIndex = 5;
            // 
            // txtMiktar
            // 
            this.txtMiktar.Location = new System.Drawing.Point(330, 38);
            this.txtMiktar.Name = "txtMiktar";
            this.txtMiktar.Size = new System.Drawing.Size(60, 20);
            this.txtMiktar.TabIndex = 6;
            // 
            // btnIstasyonEkle
            // 
            this.btnIstasyonEkle.Location = new System.Drawing.Point(396, 38);
            this.btnIstasyonEkle.Name = "btnIstasyonEkle";
            this.btnIstasyonEkle.Size = new System.Drawing.Size(90, 23);
            this.btnIstasyonEkle.TabIndex = 7;
            this.btnIstasyonEkle.Text = "EKLE";
            this.btnIstasyonEkle.Click += new System.EventHandler(this.btnIstasyonEkle_Click);
            // 
            // btnIstasyonSil
            // 
            this.btnIstasyonSil.Location = new System.Drawing.Point(492, 38);
            this.btnIstasyonSil.Name = "btnIstasyonSil";
            this.btnIstasyonSil.Size = new System.Drawing.Size(90, 23);
            this.btnIstasyonSil.TabIndex = 8;
            this.btnIstasyonSil.Text = "SİL";
            this.btnIstasyonSil.Click += new System.EventHandler(this.btnIstasyonSil_Click);
            // 
            // frmUretimIsPlanYonetimi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 550);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.gridControl2);
            this.Controls.Add(this.panelControl1);
            this.Name = "frmUretimIsPlanYonetimi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ÜRETİM İŞ PLANLARI";
            this.Load += new System.EventHandler(this.frmUretimIsPlanYonetimi_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl lblTarih;
        private System.Windows.Forms.DateTimePicker dtBaslangic;
        private System.Windows.Forms.DateTimePicker dtBitis;
        private DevExpress.XtraEditors.SimpleButton btnListele;
        private DevExpress.XtraEditors.SimpleButton btnYeni;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl lblPlanKodu;
        private DevExpress.XtraEditors.TextEdit txtPlanKodu;
        private DevExpress.XtraEditors.LabelControl lblAciklamasi;
        private DevExpress.XtraEditors.TextEdit txtAciklamasi;
        private DevExpress.XtraEditors.LabelControl lblPlanTarihi;
        private System.Windows.Forms.DateTimePicker dtPlanBaslangic;
        private System.Windows.Forms.DateTimePicker dtPlanBitis;
        private DevExpress.XtraEditors.LabelControl lblDurum;
        private DevExpress.XtraEditors.SimpleButton btnKaydet;
        private DevExpress.XtraEditors.SimpleButton btnDurdur;
        private DevExpress.XtraEditors.SimpleButton btnIptal;
        private DevExpress.XtraEditors.LabelControl lblIstasyon;
        private System.Windows.Forms.ComboBox cmbIstasyon;
        private System.Windows.Forms.ComboBox cmbRecete;
        private DevExpress.XtraEditors.TextEdit txtMiktar;
        private DevExpress.XtraEditors.SimpleButton btnIstasyonEkle;
        private DevExpress.XtraEditors.SimpleButton btnIstasyonSil;
    }
}
