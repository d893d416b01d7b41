namespace DRATERA.StokFisleri
{
    partial class frmFisIslemleri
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
            this.components = new System.ComponentModel.Container();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControl3 = new DevExpress.XtraGrid.GridControl();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.cms = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsMiktariSifirla = new System.Windows.Forms.ToolStripMenuItem();
            this.tsKonsinyeSeriLotCikisi = new System.Windows.Forms.ToolStripMenuItem();
            this.lblFisNo = new DevExpress.XtraEditors.LabelControl();
            this.txtFisNo = new DevExpress.XtraEditors.TextEdit();
            this.lblBelgeNo = new DevExpress.XtraEditors.LabelControl();
            this.txtBelgeNo = new DevExpress.XtraEditors.TextEdit();
            this.lblTarih = new DevExpress.XtraEditors.LabelControl();
            this.dtSiparisTarihi = new System.Windows.Forms.DateTimePicker();
            this.lblAmbar = new DevExpress.XtraEditors.LabelControl();
            this.cmbAmbar = new System.Windows.Forms.ComboBox();
            this.lblCariHesap = new DevExpress.XtraEditors.LabelControl();
            this.btnCariHesap = new DevExpress.XtraEditors.ButtonEdit();
            this.lblAciklama = new DevExpress.XtraEditors.LabelControl();
            this.txtAciklama = new DevExpress.XtraEditors.TextEdit();
            this.lblDoviz = new DevExpress.XtraEditors.LabelControl();
            this.cmbDovizBilgisi = new System.Windows.Forms.ComboBox();
            this.lblKur = new DevExpress.XtraEditors.LabelControl();
            this.txtKurBilgisi = new DevExpress.XtraEditors.TextEdit();
            this.chkFiyat = new DevExpress.XtraEditors.CheckEdit();
            this.lblProje = new DevExpress.XtraEditors.LabelControl();
            this.cmbProje = new System.Windows.Forms.ComboBox();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.txtBarkod = new DevExpress.XtraEditors.TextEdit();
            this.btnSatirlariExceldenAktar = new DevExpress.XtraEditors.SimpleButton();
            this.btnExceleAktar = new DevExpress.XtraEditors.SimpleButton();
            this.lblToplam = new DevExpress.XtraEditors.LabelControl();
            this.btnKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.btnKapat = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.panelControl2.SuspendLayout();
            this.cms.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.lblFisNo);
            this.panelControl1.Controls.Add(this.txtFisNo);
            this.panelControl1.Controls.Add(this.lblBelgeNo);
            this.panelControl1.Controls.Add(this.txtBelgeNo);
            this.panelControl1.Controls.Add(this.lblTarih);
            this.panelControl1.Controls.Add(this.dtSiparisTarihi);
            this.panelControl1.Controls.Add(this.lblAmbar);
            this.panelControl1.Controls.Add(this.cmbAmbar);
            this.panelControl1.Controls.Add(this.lblCariHesap);
            this.panelControl1.Controls.Add(this.btnCariHesap);
            this.panelControl1.Controls.Add(this.lblAciklama);
            this.panelControl1.Controls.Add(this.txtAciklama);
            this.panelControl1.Controls.Add(this.lblDoviz);
            this.panelControl1.Controls.Add(this.cmbDovizBilgisi);
            this.panelControl1.Controls.Add(this.lblKur);
            this.panelControl1.Controls.Add(this.txtKurBilgisi);
            this.panelControl1.Controls.Add(this.chkFiyat);
            this.panelControl1.Controls.Add(this.lblProje);
            this.panelControl1.Controls.Add(this.cmbProje);
            this.panelControl1.Controls.Add(this.radioGroup1);
            this.panelControl1.Controls.Add(this.txtBarkod);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1000, 124);
            this.panelControl1.TabIndex = 0;
            // 
            // lblFisNo
            // 
            this.lblFisNo.Location = new System.Drawing.Point(12, 15);
            this.lblFisNo.Size = new System.Drawing.Size(90, 13);
            this.lblFisNo.Text = "FİŞ NO";
            this.lblFisNo.Name = "lblFisNo";
            this.lblFisNo.TabIndex = 0;
            // 
            // txtFisNo
            // 
            this.txtFisNo.Location = new System.Drawing.Point(108, 12);
            this.txtFisNo.Size = new System.Drawing.Size(150, 20);
            this.txtFisNo.Name = "txtFisNo";
            this.txtFisNo.TabIndex = 1;
            // 
            // lblBelgeNo
            // 
            this.lblBelgeNo.Location = new System.Drawing.Point(12, 41);
            this.lblBelgeNo.Size = new System.Drawing.Size(90, 13);
            this.lblBelgeNo.Text = "BELGE NO";
            this.lblBelgeNo.Name = "lblBelgeNo";
            this.lblBelgeNo.TabIndex = 2;
            // 
            // txtBelgeNo
            // 
            this.txtBelgeNo.Location = new System.Drawing.Point(108, 38);
            this.txtBelgeNo.Size = new System.Drawing.Size(150, 20);
            this.txtBelgeNo.Name = "txtBelgeNo";
            this.txtBelgeNo.TabIndex = 3;
            // 
            // lblTarih
            // 
            this.lblTarih.Location = new System.Drawing.Point(12, 67);
            this.lblTarih.Size = new System.Drawing.Size(90, 13);
            this.lblTarih.Text = "TARİH";
            this.lblTarih.Name = "lblTarih";
            this.lblTarih.TabIndex = 4;
            // 
            // dtSiparisTarihi
            // 
            this.dtSiparisTarihi.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtSiparisTarihi.Location = new System.Drawing.Point(108, 64);
            this.dtSiparisTarihi.Size = new System.Drawing.Size(150, 20);
            this.dtSiparisTarihi.Name = "dtSiparisTarihi";
            this.dtSiparisTarihi.TabIndex = 5;
            this.dtSiparisTarihi.ValueChanged += new System.EventHandler(this.dtSiparisTarihi_ValueChanged);
            // 
            // lblAmbar
            // 
            this.lblAmbar.Location = new System.Drawing.Point(276, 15);
            this.lblAmbar.Size = new System.Drawing.Size(90, 13);
            this.lblAmbar.Text = "AMBAR";
            this.lblAmbar.Name = "lblAmbar";
            this.lblAmbar.TabIndex = 6;
            // 
            // cmbAmbar
            // 
            this.cmbAmbar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAmbar.Location = new System.Drawing.Point(372, 12);
            this.cmbAmbar.Size = new System.Drawing.Size(200, 21);
            this.cmbAmbar.Name = "cmbAmbar";
            this.cmbAmbar.TabIndex = 7;
            // 
            // lblCariHesap
            // 
            this.lblCariHesap.Location = new System.Drawing.Point(276, 41);
            this.lblCariHesap.Size = new System.Drawing.Size(90, 13);
            this.lblCariHesap.Text = "CARİ HESAP";
            this.lblCariHesap.Name = "lblCariHesap";
            this.lblCariHesap.TabIndex = 8;
            // 
            // btnCariHesap
            // 
            this.btnCariHesap.Location = new System.Drawing.Point(372, 38);
            this.btnCariHesap.Size = new System.Drawing.Size(200, 20);
            this.btnCariHesap.Name = "btnCariHesap";
            this.btnCariHesap.TabIndex = 9;
            this.btnCariHesap.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnCariHesap_ButtonClick);
            this.btnCariHesap.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.btnCariHesap_KeyPress);
            // 
            // lblAciklama
            // 
            this.lblAciklama.Location = new System.Drawing.Point(276, 67);
            this.lblAciklama.Size = new System.Drawing.Size(90, 13);
            this.lblAciklama.Text = "AÇIKLAMA";
            this.lblAciklama.Name = "lblAciklama";
            this.lblAciklama.TabIndex = 10;
            // 
            // txtAciklama
            // 
            this.txtAciklama.Location = new System.Drawing.Point(372, 64);
            this.txtAciklama.Size = new System.Drawing.Size(200, 20);
            this.txtAciklama.Name = "txtAciklama";
            this.txtAciklama.TabIndex = 11;
            // 
            // lblDoviz
            // 
            this.lblDoviz.Location = new System.Drawing.Point(590, 15);
            this.lblDoviz.Size = new System.Drawing.Size(90, 13);
            this.lblDoviz.Text = "DÖVİZ";
            this.lblDoviz.Name = "lblDoviz";
            this.lblDoviz.TabIndex = 12;
            // 
            // cmbDovizBilgisi
            // 
            this.cmbDovizBilgisi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDovizBilgisi.Location = new System.Drawing.Point(686, 12);
            this.cmbDovizBilgisi.Size = new System.Drawing.Size(100, 21);
            this.cmbDovizBilgisi.Name = "cmbDovizBilgisi";
            this.cmbDovizBilgisi.TabIndex = 13;
            this.cmbDovizBilgisi.SelectedIndexChanged += new System.EventHandler(this.cmbDovizBilgisi_SelectedIndexChanged);
            // 
            // lblKur
            // 
            this.lblKur.Location = new System.Drawing.Point(590, 41);
            this.lblKur.Size = new System.Drawing.Size(90, 13);
            this.lblKur.Text = "KUR";
            this.lblKur.Name = "lblKur";
            this.lblKur.TabIndex = 14;
            // 
            // txtKurBilgisi
            // 
            this.txtKurBilgisi.Location = new System.Drawing.Point(686, 38);
            this.txtKurBilgisi.Size = new System.Drawing.Size(100, 20);
            this.txtKurBilgisi.Name = "txtKurBilgisi";
            this.txtKurBilgisi.TabIndex = 15;
            // 
            // chkFiyat
            // 
            this.chkFiyat.Location = new System.Drawing.Point(590, 64);
            this.chkFiyat.Size = new System.Drawing.Size(196, 20);
            this.chkFiyat.Text = "FİYATLARI GÜNCELLE";
            this.chkFiyat.Name = "chkFiyat";
            this.chkFiyat.TabIndex = 16;
            // 
            // lblProje
            // 
            this.lblProje.Location = new System.Drawing.Point(590, 97);
            this.lblProje.Size = new System.Drawing.Size(90, 13);
            this.lblProje.Text = "PROJE";
            this.lblProje.Name = "lblProje";
            this.lblProje.TabIndex = 19;
            // 
            // cmbProje
            // 
            this.cmbProje.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProje.Location = new System.Drawing.Point(686, 94);
            this.cmbProje.Size = new System.Drawing.Size(200, 21);
            this.cmbProje.Name = "cmbProje";
            this.cmbProje.TabIndex = 20;
            // 
            // radioGroup1
            // 
            this.radioGroup1.Location = new System.Drawing.Point(12, 92);
            this.radioGroup1.Size = new System.Drawing.Size(246, 24);
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.TabIndex = 17;
            this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "BARKOD"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "ÜRÜN KODU"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "LOT")});
            this.radioGroup1.EditValue = 1;
            // 
            // txtBarkod
            // 
            this.txtBarkod.Location = new System.Drawing.Point(264, 94);
            this.txtBarkod.Size = new System.Drawing.Size(308, 20);
            this.txtBarkod.Name = "txtBarkod";
            this.txtBarkod.TabIndex = 18;
            this.txtBarkod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarkod_KeyDown);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnSatirlariExceldenAktar);
            this.panelControl2.Controls.Add(this.btnExceleAktar);
            this.panelControl2.Controls.Add(this.lblToplam);
            this.panelControl2.Controls.Add(this.btnKaydet);
            this.panelControl2.Controls.Add(this.btnKapat);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 561);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1000, 40);
            this.panelControl2.TabIndex = 4;
            // 
            // btnSatirlariExceldenAktar
            // 
            this.btnSatirlariExceldenAktar.Location = new System.Drawing.Point(12, 8);
            this.btnSatirlariExceldenAktar.Size = new System.Drawing.Size(110, 23);
            this.btnSatirlariExceldenAktar.Text = "EXCELDEN AKTAR";
            this.btnSatirlariExceldenAktar.Name = "btnSatirlariExceldenAktar";
            this.btnSatirlariExceldenAktar.TabIndex = 0;
            this.btnSatirlariExceldenAktar.Click += new System.EventHandler(this.btnSatirlariExceldenAktar_Click);
            // 
            // btnExceleAktar
            // 
            this.btnExceleAktar.Location = new System.Drawing.Point(128, 8);
            this.btnExceleAktar.Size = new System.Drawing.Size(110, 23);
            this.btnExceleAktar.Text = "EXCELE AKTAR";
            this.btnExceleAktar.Name = "btnExceleAktar";
            this.btnExceleAktar.TabIndex = 1;
            this.btnExceleAktar.Click += new System.EventHandler(this.btnExceleAktar_Click);
            // 
            // lblToplam
            // 
            this.lblToplam.Location = new System.Drawing.Point(250, 13);
            this.lblToplam.Size = new System.Drawing.Size(300, 13);
            this.lblToplam.Name = "lblToplam";
            this.lblToplam.TabIndex = 2;
            // 
            // btnKaydet
            // 
            this.btnKaydet.Location = new System.Drawing.Point(562, 8);
            this.btnKaydet.Size = new System.Drawing.Size(110, 23);
            this.btnKaydet.Text = "KAYDET";
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.TabIndex = 3;
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // btnKapat
            // 
            this.btnKapat.Location = new System.Drawing.Point(678, 8);
            this.btnKapat.Size = new System.Drawing.Size(110, 23);
            this.btnKapat.Text = "KAPAT";
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.TabIndex = 4;
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.ContextMenuStrip = this.cms;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 124);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(700, 317);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            this.gridView1.InvalidValueException += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.gridView1_InvalidValueException);
            // 
            // gridControl2
            // 
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridControl2.Location = new System.Drawing.Point(0, 441);
            this.gridControl2.MainView = this.gridView2;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(1000, 120);
            this.gridControl2.TabIndex = 3;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gridControl2;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView2_CellValueChanged);
            // 
            // gridControl3
            // 
            this.gridControl3.Dock = System.Windows.Forms.DockStyle.Right;
            this.gridControl3.Location = new System.Drawing.Point(700, 124);
            this.gridControl3.MainView = this.gridView3;
            this.gridControl3.Name = "gridControl3";
            this.gridControl3.Size = new System.Drawing.Size(300, 317);
            this.gridControl3.TabIndex = 2;
            this.gridControl3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3});
            // 
            // gridView3
            // 
            this.gridView3.GridControl = this.gridControl3;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsView.ShowGroupPanel = false;
            this.gridView3.OptionsBehavior.Editable = false;
            // 
            // cms
            // 
            this.cms.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMiktariSifirla,
            this.tsKonsinyeSeriLotCikisi});
            this.cms.Name = "cms";
            this.cms.Size = new System.Drawing.Size(200, 48);
            this.cms.Opening += new System.ComponentModel.CancelEventHandler(this.cms_Opening);
            // 
            // tsMiktariSifirla
            // 
            this.tsMiktariSifirla.Name = "tsMiktariSifirla";
            this.tsMiktariSifirla.Size = new System.Drawing.Size(199, 22);
            this.tsMiktariSifirla.Text = "MİKTARI SIFIRLA";
            this.tsMiktariSifirla.Click += new System.EventHandler(this.tsMiktariSifirla_Click);
            // 
            // tsKonsinyeSeriLotCikisi
            // 
            this.tsKonsinyeSeriLotCikisi.Name = "tsKonsinyeSeriLotCikisi";
            this.tsKonsinyeSeriLotCikisi.Size = new System.Drawing.Size(199, 22);
            this.tsKonsinyeSeriLotCikisi.Text = "KONSİNYE SERİ/LOT ÇIKIŞI";
            this.tsKonsinyeSeriLotCikisi.Click += new System.EventHandler(this.tsKonsinyeSeriLotCikisi_Click);
            // 
            // frmFisIslemleri
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 601);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.gridControl3);
            this.Controls.Add(this.gridControl2);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelControl2);
            this.Name = "frmFisIslemleri";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FİŞ İŞLEMLERİ";
            this.Load += new System.EventHandler(this.frmFisIslemleri_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl2.ResumeLayout(false);
            this.cms.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.GridControl gridControl3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private System.Windows.Forms.ContextMenuStrip cms;
        private System.Windows.Forms.ToolStripMenuItem tsMiktariSifirla;
        private System.Windows.Forms.ToolStripMenuItem tsKonsinyeSeriLotCikisi;
        private DevExpress.XtraEditors.LabelControl lblFisNo;
        private DevExpress.XtraEditors.TextEdit txtFisNo;
        private DevExpress.XtraEditors.LabelControl lblBelgeNo;
        private DevExpress.XtraEditors.TextEdit txtBelgeNo;
        private DevExpress.XtraEditors.LabelControl lblTarih;
        private System.Windows.Forms.DateTimePicker dtSiparisTarihi;
        private DevExpress.XtraEditors.LabelControl lblAmbar;
        private System.Windows.Forms.ComboBox cmbAmbar;
        private DevExpress.XtraEditors.LabelControl lblCariHesap;
        private DevExpress.XtraEditors.ButtonEdit btnCariHesap;
        private DevExpress.XtraEditors.LabelControl lblAciklama;
        private DevExpress.XtraEditors.TextEdit txtAciklama;
        private DevExpress.XtraEditors.LabelControl lblDoviz;
        private System.Windows.Forms.ComboBox cmbDovizBilgisi;
        private DevExpress.XtraEditors.LabelControl lblKur;
        private DevExpress.XtraEditors.TextEdit txtKurBilgisi;
        private DevExpress.XtraEditors.CheckEdit chkFiyat;
        private DevExpress.XtraEditors.LabelControl lblProje;
        private System.Windows.Forms.ComboBox cmbProje;
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
        private DevExpress.XtraEditors.TextEdit txtBarkod;
        private DevExpress.XtraEditors.SimpleButton btnSatirlariExceldenAktar;
        private DevExpress.XtraEditors.SimpleButton btnExceleAktar;
        private DevExpress.XtraEditors.LabelControl lblToplam;
        private DevExpress.XtraEditors.SimpleButton btnKaydet;
        private DevExpress.XtraEditors.SimpleButton btnKapat;
    }
}
