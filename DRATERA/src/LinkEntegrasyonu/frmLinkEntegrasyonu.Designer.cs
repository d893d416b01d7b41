namespace DRATERA.LinkEntegrasyonu
{
    partial class frmLinkEntegrasyonu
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
            this.grpParametreler = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtAnaDatabase = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtSirketDatabase = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtDonemKodu = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtLinkFirmaNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtFirmaNo = new DevExpress.XtraEditors.TextEdit();
            this.chkLRStok = new DevExpress.XtraEditors.CheckEdit();
            this.chkLRCari = new DevExpress.XtraEditors.CheckEdit();
            this.chkLRSatisSiparisi = new DevExpress.XtraEditors.CheckEdit();
            this.chkLRSatinalmaSiparisi = new DevExpress.XtraEditors.CheckEdit();
            this.chkLRAmbarTransfer = new DevExpress.XtraEditors.CheckEdit();
            this.chkRLSatisIrsaliyesi = new DevExpress.XtraEditors.CheckEdit();
            this.chkRLSatinalmaIrsaliyesi = new DevExpress.XtraEditors.CheckEdit();
            this.chkRLAmbarTransferi = new DevExpress.XtraEditors.CheckEdit();
            this.grpEslesmeler = new DevExpress.XtraEditors.GroupControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.cmbAmbar = new System.Windows.Forms.ComboBox();
            this.btnEkle = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnSil = new DevExpress.XtraEditors.SimpleButton();
            this.btnKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.btnKapat = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grpParametreler)).BeginInit();
            this.grpParametreler.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpEslesmeler)).BeginInit();
            this.grpEslesmeler.SuspendLayout();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpParametreler
            // 
            this.grpParametreler.Controls.Add(this.labelControl1);
            this.grpParametreler.Controls.Add(this.txtAnaDatabase);
            this.grpParametreler.Controls.Add(this.labelControl2);
            this.grpParametreler.Controls.Add(this.txtSirketDatabase);
            this.grpParametreler.Controls.Add(this.labelControl3);
            this.grpParametreler.Controls.Add(this.txtDonemKodu);
            this.grpParametreler.Controls.Add(this.labelControl4);
            this.grpParametreler.Controls.Add(this.txtLinkFirmaNo);
            this.grpParametreler.Controls.Add(this.labelControl5);
            this.grpParametreler.Controls.Add(this.txtFirmaNo);
            this.grpParametreler.Controls.Add(this.chkLRStok);
            this.grpParametreler.Controls.Add(this.chkLRCari);
            this.grpParametreler.Controls.Add(this.chkLRSatisSiparisi);
            this.grpParametreler.Controls.Add(this.chkLRSatinalmaSiparisi);
            this.grpParametreler.Controls.Add(this.chkLRAmbarTransfer);
            this.grpParametreler.Controls.Add(this.chkRLSatisIrsaliyesi);
            this.grpParametreler.Controls.Add(this.chkRLSatinalmaIrsaliyesi);
            this.grpParametreler.Controls.Add(this.chkRLAmbarTransferi);
            this.grpParametreler.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpParametreler.Location = new System.Drawing.Point(0, 0);
            this.grpParametreler.Name = "grpParametreler";
            this.grpParametreler.Size = new System.Drawing.Size(704, 186);
            this.grpParametreler.TabIndex = 0;
            this.grpParametreler.Text = "LİNK PARAMETRELERİ";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 29);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "ANA VERİTABANI";
            // 
            // txtAnaDatabase
            // 
            this.txtAnaDatabase.Location = new System.Drawing.Point(120, 26);
            this.txtAnaDatabase.Name = "txtAnaDatabase";
            this.txtAnaDatabase.Size = new System.Drawing.Size(180, 20);
            this.txtAnaDatabase.TabIndex = 1;
            this.txtAnaDatabase.Tag = "ANA_DATABASE";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 55);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "ŞİRKET VERİTABANI";
            // 
            // txtSirketDatabase
            // 
            this.txtSirketDatabase.Location = new System.Drawing.Point(120, 52);
            this.txtSirketDatabase.Name = "txtSirketDatabase";
            this.txtSirketDatabase.Size = new System.Drawing.Size(180, 20);
            this.txtSirketDatabase.TabIndex = 3;
            this.txtSirketDatabase.Tag = "SIRKET_DATABASE";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 81);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "DÖNEM KODU";
            // 
            // txtDonemKodu
            // 
            this.txtDonemKodu.Location = new System.Drawing.Point(120, 78);
            this.txtDonemKodu.Name = "txtDonemKodu";
            this.txtDonemKodu.Size = new System.Drawing.Size(180, 20);
            this.txtDonemKodu.TabIndex = 5;
            this.txtDonemKodu.Tag = "DONEM_KODU";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 107);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "LİNK FİRMA NO";
            // 
            // txtLinkFirmaNo
            // 
            this.txtLinkFirmaNo.Location = new System.Drawing.Point(120, 104);
            this.txtLinkFirmaNo.Name = "txtLinkFirmaNo";
            this.txtLinkFirmaNo.Size = new System.Drawing.Size(180, 20);
            this.txtLinkFirmaNo.TabIndex = 7;
            this.txtLinkFirmaNo.Tag = "L_FRM_NO";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(12, 133);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "FİRMA NO";
            // 
            // txtFirmaNo
            // 
            this.txtFirmaNo.Location = new System.Drawing.Point(120, 130);
            this.txtFirmaNo.Name = "txtFirmaNo";
            this.txtFirmaNo.Size = new System.Drawing.Size(180, 20);
            this.txtFirmaNo.TabIndex = 9;
            this.txtFirmaNo.Tag = "R_FRM_NO";
            // 
            // chkLRStok
            // 
            this.chkLRStok.Location = new System.Drawing.Point(320, 26);
            this.chkLRStok.Name = "chkLRStok";
            this.chkLRStok.Properties.Caption = "LİNK > STOK";
            this.chkLRStok.Size = new System.Drawing.Size(180, 19);
            this.chkLRStok.TabIndex = 10;
            this.chkLRStok.Tag = "L_R_STOK";
            // 
            // chkLRCari
            // 
            this.chkLRCari.Location = new System.Drawing.Point(320, 52);
            this.chkLRCari.Name = "chkLRCari";
            this.chkLRCari.Properties.Caption = "LİNK > CARİ";
            this.chkLRCari.Size = new System.Drawing.Size(180, 19);
            this.chkLRCari.TabIndex = 11;
            this.chkLRCari.Tag = "L_R_CARI";
            // 
            // chkLRSatisSiparisi
            // 
            this.chkLRSatisSiparisi.Location = new System.Drawing.Point(320, 78);
            this.chkLRSatisSiparisi.Name = "chkLRSatisSiparisi";
            this.chkLRSatisSiparisi.Properties.Caption = "LİNK > SATIŞ SİPARİŞİ";
            this.chkLRSatisSiparisi.Size = new System.Drawing.Size(180, 19);
            this.chkLRSatisSiparisi.TabIndex = 12;
            this.chkLRSatisSiparisi.Tag = "L_R_SATIS_SIPARISI";
            // 
            // chkLRSatinalmaSiparisi
            // 
            this.chkLRSatinalmaSiparisi.Location = new System.Drawing.Point(320, 104);
            this.chkLRSatinalmaSiparisi.Name = "chkLRSatinalmaSiparisi";
            this.chkLRSatinalmaSiparisi.Properties.Caption = "LİNK > SATINALMA SİPARİŞİ";
            this.chkLRSatinalmaSiparisi.Size = new System.Drawing.Size(180, 19);
            this.chkLRSatinalmaSiparisi.TabIndex = 13;
            this.chkLRSatinalmaSiparisi.Tag = "L_R_SATINALMA_SIPARISI";
            // 
            // chkLRAmbarTransfer
            // 
            this.chkLRAmbarTransfer.Location = new System.Drawing.Point(320, 130);
            this.chkLRAmbarTransfer.Name = "chkLRAmbarTransfer";
            this.chkLRAmbarTransfer.Properties.Caption = "LİNK > AMBAR TRANSFERİ";
            this.chkLRAmbarTransfer.Size = new System.Drawing.Size(180, 19);
            this.chkLRAmbarTransfer.TabIndex = 14;
            this.chkLRAmbarTransfer.Tag = "L_R_AMBAR_TRANSFER";
            // 
            // chkRLSatisIrsaliyesi
            // 
            this.chkRLSatisIrsaliyesi.Location = new System.Drawing.Point(500, 26);
            this.chkRLSatisIrsaliyesi.Name = "chkRLSatisIrsaliyesi";
            this.chkRLSatisIrsaliyesi.Properties.Caption = "SATIŞ İRSALİYESİ > LİNK";
            this.chkRLSatisIrsaliyesi.Size = new System.Drawing.Size(180, 19);
            this.chkRLSatisIrsaliyesi.TabIndex = 15;
            this.chkRLSatisIrsaliyesi.Tag = "R_L_SATIS_IRSALIYESI";
            // 
            // chkRLSatinalmaIrsaliyesi
            // 
            this.chkRLSatinalmaIrsaliyesi.Location = new System.Drawing.Point(500, 52);
            this.chkRLSatinalmaIrsaliyesi.Name = "chkRLSatinalmaIrsaliyesi";
            this.chkRLSatinalmaIrsaliyesi.Properties.Caption = "SATINALMA İRSALİYESİ > LİNK";
            this.chkRLSatinalmaIrsaliyesi.Size = new System.Drawing.Size(180, 19);
            this.chkRLSatinalmaIrsaliyesi.TabIndex = 16;
            this.chkRLSatinalmaIrsaliyesi.Tag = "R_L_SATINALMA_IRSALIYESI";
            // 
            // chkRLAmbarTransferi
            // 
            this.chkRLAmbarTransferi.Location = new System.Drawing.Point(500, 78);
            this.chkRLAmbarTransferi.Name = "chkRLAmbarTransferi";
            this.chkRLAmbarTransferi.Properties.Caption = "AMBAR TRANSFERİ > LİNK";
            this.chkRLAmbarTransferi.Size = new System.Drawing.Size(180, 19);
            this.chkRLAmbarTransferi.TabIndex = 17;
            this.chkRLAmbarTransferi.Tag = "R_L_AMBAR_TRANSFERI";
            // 
            // grpEslesmeler
            // 
            this.grpEslesmeler.Controls.Add(this.gridControl1);
            this.grpEslesmeler.Controls.Add(this.panelControl2);
            this.grpEslesmeler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpEslesmeler.Location = new System.Drawing.Point(0, 186);
            this.grpEslesmeler.Name = "grpEslesmeler";
            this.grpEslesmeler.Size = new System.Drawing.Size(704, 215);
            this.grpEslesmeler.TabIndex = 1;
            this.grpEslesmeler.Text = "DEPO EŞLEŞTİRME";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.labelControl6);
            this.panelControl2.Controls.Add(this.cmbAmbar);
            this.panelControl2.Controls.Add(this.btnEkle);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(2, 20);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(700, 36);
            this.panelControl2.TabIndex = 0;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(10, 11);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "AMBAR";
            // 
            // cmbAmbar
            // 
            this.cmbAmbar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAmbar.Location = new System.Drawing.Point(60, 8);
            this.cmbAmbar.Name = "cmbAmbar";
            this.cmbAmbar.Size = new System.Drawing.Size(200, 21);
            this.cmbAmbar.TabIndex = 1;
            // 
            // btnEkle
            // 
            this.btnEkle.Location = new System.Drawing.Point(270, 6);
            this.btnEkle.Name = "btnEkle";
            this.btnEkle.Size = new System.Drawing.Size(90, 23);
            this.btnEkle.TabIndex = 2;
            this.btnEkle.Text = "EKLE";
            this.btnEkle.Click += new System.EventHandler(this.btnEkle_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(2, 56);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(700, 157);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Name = "gridView1";
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnSil);
            this.panelControl1.Controls.Add(this.btnKaydet);
            this.panelControl1.Controls.Add(this.btnKapat);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 401);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(704, 40);
            this.panelControl1.TabIndex = 2;
            // 
            // btnSil
            // 
            this.btnSil.Location = new System.Drawing.Point(12, 8);
            this.btnSil.Name = "btnSil";
            this.btnSil.Size = new System.Drawing.Size(90, 23);
            this.btnSil.TabIndex = 0;
            this.btnSil.Text = "SEÇİLENİ SİL";
            this.btnSil.Click += new System.EventHandler(this.btnSil_Click);
            // 
            // btnKaydet
            // 
            this.btnKaydet.Location = new System.Drawing.Point(506, 8);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(90, 23);
            this.btnKaydet.TabIndex = 1;
            this.btnKaydet.Text = "KAYDET";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // btnKapat
            // 
            this.btnKapat.Location = new System.Drawing.Point(602, 8);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(90, 23);
            this.btnKapat.TabIndex = 2;
            this.btnKapat.Text = "KAPAT";
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // frmLinkEntegrasyonu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(704, 441);
            this.Controls.Add(this.grpEslesmeler);
            this.Controls.Add(this.grpParametreler);
            this.Controls.Add(this.panelControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLinkEntegrasyonu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LİNK ENTEGRASYON";
            this.Load += new System.EventHandler(this.frmLinkEntegrasyonu_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpParametreler)).EndInit();
            this.grpParametreler.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpEslesmeler)).EndInit();
            this.grpEslesmeler.ResumeLayout(false);
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl grpParametreler;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtAnaDatabase;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtSirketDatabase;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtDonemKodu;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtLinkFirmaNo;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtFirmaNo;
        private DevExpress.XtraEditors.CheckEdit chkLRStok;
        private DevExpress.XtraEditors.CheckEdit chkLRCari;
        private DevExpress.XtraEditors.CheckEdit chkLRSatisSiparisi;
        private DevExpress.XtraEditors.CheckEdit chkLRSatinalmaSiparisi;
        private DevExpress.XtraEditors.CheckEdit chkLRAmbarTransfer;
        private DevExpress.XtraEditors.CheckEdit chkRLSatisIrsaliyesi;
        private DevExpress.XtraEditors.CheckEdit chkRLSatinalmaIrsaliyesi;
        private DevExpress.XtraEditors.CheckEdit chkRLAmbarTransferi;
        private DevExpress.XtraEditors.GroupControl grpEslesmeler;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private System.Windows.Forms.ComboBox cmbAmbar;
        private DevExpress.XtraEditors.SimpleButton btnEkle;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnSil;
        private DevExpress.XtraEditors.SimpleButton btnKaydet;
        private DevExpress.XtraEditors.SimpleButton btnKapat;
    }
}
