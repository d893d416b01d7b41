namespace DRATERA.UretimYonetimi
{
    partial class frmUretimEmriIslemleri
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUretimEmriIslemleri));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.txtSiparisIcinUretilecekMiktar = new DevExpress.XtraEditors.TextEdit();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.cmbDepolar = new System.Windows.Forms.ComboBox();
            this.txtEmirAciklamasi = new DevExpress.XtraEditors.MemoEdit();
            this.dtSaat = new System.Windows.Forms.DateTimePicker();
            this.btnTalepFisi = new DevExpress.XtraEditors.SimpleButton();
            this.btnIhtiyacPlanlama = new DevExpress.XtraEditors.SimpleButton();
            this.dtTarih = new System.Windows.Forms.DateTimePicker();
            this.btnKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.txtBirimMaliyet = new DevExpress.XtraEditors.TextEdit();
            this.btnKapat = new DevExpress.XtraEditors.SimpleButton();
            this.lblFireDurumu = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.txtUretilecekToplamMiktar = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txtMiktar = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txtUrunKodu = new DevExpress.XtraEditors.TextEdit();
            this.txtUrunAciklamasi = new DevExpress.XtraEditors.TextEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.lblDepoMiktari = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.txtEmirKodu = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.btnSatisSiparisiReferansi = new DevExpress.XtraEditors.ButtonEdit();
            this.btnReceteBilgisi = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.btnTopluAta = new DevExpress.XtraEditors.SimpleButton();
            this.cmbDusumDeposu = new System.Windows.Forms.ComboBox();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSiparisIcinUretilecekMiktar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmirAciklamasi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBirimMaliyet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUretilecekToplamMiktar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMiktar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUrunKodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUrunAciklamasi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmirKodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSatisSiparisiReferansi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnReceteBilgisi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.txtSiparisIcinUretilecekMiktar);
            this.groupControl1.Controls.Add(this.radioGroup1);
            this.groupControl1.Controls.Add(this.cmbDepolar);
            this.groupControl1.Controls.Add(this.txtEmirAciklamasi);
            this.groupControl1.Controls.Add(this.dtSaat);
            this.groupControl1.Controls.Add(this.btnTalepFisi);
            this.groupControl1.Controls.Add(this.btnIhtiyacPlanlama);
            this.groupControl1.Controls.Add(this.dtTarih);
            this.groupControl1.Controls.Add(this.btnKaydet);
            this.groupControl1.Controls.Add(this.txtBirimMaliyet);
            this.groupControl1.Controls.Add(this.btnKapat);
            this.groupControl1.Controls.Add(this.lblFireDurumu);
            this.groupControl1.Controls.Add(this.labelControl11);
            this.groupControl1.Controls.Add(this.txtUretilecekToplamMiktar);
            this.groupControl1.Controls.Add(this.labelControl10);
            this.groupControl1.Controls.Add(this.labelControl9);
            this.groupControl1.Controls.Add(this.txtMiktar);
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Controls.Add(this.txtUrunKodu);
            this.groupControl1.Controls.Add(this.txtUrunAciklamasi);
            this.groupControl1.Controls.Add(this.labelControl19);
            this.groupControl1.Controls.Add(this.labelControl13);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.lblDepoMiktari);
            this.groupControl1.Controls.Add(this.labelControl18);
            this.groupControl1.Controls.Add(this.labelControl20);
            this.groupControl1.Controls.Add(this.labelControl14);
            this.groupControl1.Controls.Add(this.labelControl17);
            this.groupControl1.Controls.Add(this.labelControl12);
            this.groupControl1.Controls.Add(this.txtEmirKodu);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.btnSatisSiparisiReferansi);
            this.groupControl1.Controls.Add(this.btnReceteBilgisi);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.labelControl16);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1284, 172);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "ÜRETİLECEK REÇETE BİLGİSİ";
            // 
            // txtSiparisIcinUretilecekMiktar
            // 
            this.txtSiparisIcinUretilecekMiktar.EditValue = "0";
            this.txtSiparisIcinUretilecekMiktar.Location = new System.Drawing.Point(115, 135);
            this.txtSiparisIcinUretilecekMiktar.Name = "txtSiparisIcinUretilecekMiktar";
            this.txtSiparisIcinUretilecekMiktar.Properties.Mask.EditMask = "f";
            this.txtSiparisIcinUretilecekMiktar.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtSiparisIcinUretilecekMiktar.Size = new System.Drawing.Size(65, 20);
            this.txtSiparisIcinUretilecekMiktar.TabIndex = 19;
            this.txtSiparisIcinUretilecekMiktar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUretilecekToplamMiktar_KeyDown);
            // 
            // radioGroup1
            // 
            this.radioGroup1.Location = new System.Drawing.Point(467, 135);
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "SATINALMA FİYATI"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "SON SATINALMA FİYATI"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "ORTALAMA SATINALMA FİYATI")});
            this.radioGroup1.Size = new System.Drawing.Size(551, 22);
            this.radioGroup1.TabIndex = 28;
            this.radioGroup1.SelectedIndexChanged += new System.EventHandler(this.radioGroup1_SelectedIndexChanged);
            // 
            // cmbDepolar
            // 
            this.cmbDepolar.DisplayMember = "Duzgun2";
            this.cmbDepolar.FormattingEnabled = true;
            this.cmbDepolar.Location = new System.Drawing.Point(115, 55);
            this.cmbDepolar.Name = "cmbDepolar";
            this.cmbDepolar.Size = new System.Drawing.Size(175, 21);
            this.cmbDepolar.TabIndex = 27;
            this.cmbDepolar.ValueMember = "DEPO_ID";
            this.cmbDepolar.SelectedIndexChanged += new System.EventHandler(this.cmbDepolar_SelectedIndexChanged);
            // 
            // txtEmirAciklamasi
            // 
            this.txtEmirAciklamasi.Location = new System.Drawing.Point(454, 31);
            this.txtEmirAciklamasi.Name = "txtEmirAciklamasi";
            this.txtEmirAciklamasi.Size = new System.Drawing.Size(231, 45);
            this.txtEmirAciklamasi.TabIndex = 26;
            // 
            // dtSaat
            // 
            this.dtSaat.CustomFormat = "HH:mm";
            this.dtSaat.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtSaat.Location = new System.Drawing.Point(217, 82);
            this.dtSaat.Name = "dtSaat";
            this.dtSaat.ShowUpDown = true;
            this.dtSaat.Size = new System.Drawing.Size(73, 21);
            this.dtSaat.TabIndex = 10;
            // 
            // btnTalepFisi
            // 
            this.btnTalepFisi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTalepFisi.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnTalepFisi.Appearance.Options.UseFont = true;
            this.btnTalepFisi.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnTalepFisi.Location = new System.Drawing.Point(1178, 97);
            this.btnTalepFisi.Name = "btnTalepFisi";
            this.btnTalepFisi.Size = new System.Drawing.Size(94, 68);
            this.btnTalepFisi.TabIndex = 23;
            this.btnTalepFisi.Text = "İHTİYAÇ\r\nTALEP\r\nFİŞİ";
            this.btnTalepFisi.Click += new System.EventHandler(this.btnTalepFisi_Click);
            // 
            // btnIhtiyacPlanlama
            // 
            this.btnIhtiyacPlanlama.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnIhtiyacPlanlama.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnIhtiyacPlanlama.Appearance.Options.UseFont = true;
            this.btnIhtiyacPlanlama.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnIhtiyacPlanlama.Location = new System.Drawing.Point(1078, 97);
            this.btnIhtiyacPlanlama.Name = "btnIhtiyacPlanlama";
            this.btnIhtiyacPlanlama.Size = new System.Drawing.Size(94, 68);
            this.btnIhtiyacPlanlama.TabIndex = 23;
            this.btnIhtiyacPlanlama.Text = "İHTİYAÇ\r\nPLANLAMASI";
            this.btnIhtiyacPlanlama.Click += new System.EventHandler(this.btnIhtiyacPlanlama_Click);
            // 
            // dtTarih
            // 
            this.dtTarih.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtTarih.Location = new System.Drawing.Point(115, 82);
            this.dtTarih.Name = "dtTarih";
            this.dtTarih.Size = new System.Drawing.Size(96, 21);
            this.dtTarih.TabIndex = 9;
            // 
            // btnKaydet
            // 
            this.btnKaydet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKaydet.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnKaydet.Appearance.Options.UseFont = true;
            this.btnKaydet.Image = ((System.Drawing.Image)(resources.GetObject("btnKaydet.Image")));
            this.btnKaydet.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnKaydet.Location = new System.Drawing.Point(1078, 23);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(94, 68);
            this.btnKaydet.TabIndex = 24;
            this.btnKaydet.Text = "KAYDET";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // txtBirimMaliyet
            // 
            this.txtBirimMaliyet.EditValue = "0";
            this.txtBirimMaliyet.Location = new System.Drawing.Point(300, 135);
            this.txtBirimMaliyet.Name = "txtBirimMaliyet";
            this.txtBirimMaliyet.Properties.Mask.EditMask = "f";
            this.txtBirimMaliyet.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtBirimMaliyet.Size = new System.Drawing.Size(65, 20);
            this.txtBirimMaliyet.TabIndex = 21;
            this.txtBirimMaliyet.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUretilecekToplamMiktar_KeyDown);
            // 
            // btnKapat
            // 
            this.btnKapat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKapat.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnKapat.Appearance.Options.UseFont = true;
            this.btnKapat.Image = ((System.Drawing.Image)(resources.GetObject("btnKapat.Image")));
            this.btnKapat.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnKapat.Location = new System.Drawing.Point(1178, 23);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(94, 68);
            this.btnKapat.TabIndex = 25;
            this.btnKapat.Text = "KAPAT";
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // lblFireDurumu
            // 
            this.lblFireDurumu.Location = new System.Drawing.Point(495, 112);
            this.lblFireDurumu.Name = "lblFireDurumu";
            this.lblFireDurumu.Size = new System.Drawing.Size(32, 13);
            this.lblFireDurumu.TabIndex = 22;
            this.lblFireDurumu.Text = "--------";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(371, 112);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(118, 13);
            this.labelControl11.TabIndex = 17;
            this.labelControl11.Text = "FİRE EKLENME YÖNTEMİ";
            // 
            // txtUretilecekToplamMiktar
            // 
            this.txtUretilecekToplamMiktar.EditValue = "0";
            this.txtUretilecekToplamMiktar.Location = new System.Drawing.Point(300, 109);
            this.txtUretilecekToplamMiktar.Name = "txtUretilecekToplamMiktar";
            this.txtUretilecekToplamMiktar.Properties.Mask.EditMask = "f";
            this.txtUretilecekToplamMiktar.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtUretilecekToplamMiktar.Size = new System.Drawing.Size(65, 20);
            this.txtUretilecekToplamMiktar.TabIndex = 20;
            this.txtUretilecekToplamMiktar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUretilecekToplamMiktar_KeyDown);
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(186, 139);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(42, 13);
            this.labelControl10.TabIndex = 16;
            this.labelControl10.Text = "MALİYET";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(186, 112);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(103, 13);
            this.labelControl9.TabIndex = 15;
            this.labelControl9.Text = "ÜRETİLECEK TOPLAM";
            // 
            // txtMiktar
            // 
            this.txtMiktar.EditValue = "0";
            this.txtMiktar.Location = new System.Drawing.Point(115, 109);
            this.txtMiktar.Name = "txtMiktar";
            this.txtMiktar.Properties.Mask.EditMask = "f";
            this.txtMiktar.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMiktar.Size = new System.Drawing.Size(65, 20);
            this.txtMiktar.TabIndex = 18;
            this.txtMiktar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMiktar_KeyDown);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(12, 138);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(106, 13);
            this.labelControl8.TabIndex = 14;
            this.labelControl8.Text = "SİPARİŞ İÇİN ÜRETİM";
            // 
            // txtUrunKodu
            // 
            this.txtUrunKodu.Location = new System.Drawing.Point(831, 55);
            this.txtUrunKodu.Name = "txtUrunKodu";
            this.txtUrunKodu.Size = new System.Drawing.Size(221, 20);
            this.txtUrunKodu.TabIndex = 3;
            // 
            // txtUrunAciklamasi
            // 
            this.txtUrunAciklamasi.Location = new System.Drawing.Point(831, 81);
            this.txtUrunAciklamasi.Name = "txtUrunAciklamasi";
            this.txtUrunAciklamasi.Size = new System.Drawing.Size(221, 20);
            this.txtUrunAciklamasi.TabIndex = 3;
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(821, 58);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(4, 13);
            this.labelControl19.TabIndex = 2;
            this.labelControl19.Text = ":";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(691, 58);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(91, 13);
            this.labelControl13.TabIndex = 2;
            this.labelControl13.Text = "ÜRETİLECEK KODU";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(12, 112);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(93, 13);
            this.labelControl5.TabIndex = 13;
            this.labelControl5.Text = "DEPO İÇİN ÜRETİM";
            // 
            // lblDepoMiktari
            // 
            this.lblDepoMiktari.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblDepoMiktari.Location = new System.Drawing.Point(831, 112);
            this.lblDepoMiktari.Name = "lblDepoMiktari";
            this.lblDepoMiktari.Size = new System.Drawing.Size(25, 13);
            this.lblDepoMiktari.TabIndex = 2;
            this.lblDepoMiktari.Text = "-----";
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(821, 112);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(4, 13);
            this.labelControl18.TabIndex = 2;
            this.labelControl18.Text = ":";
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(371, 138);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(90, 13);
            this.labelControl20.TabIndex = 2;
            this.labelControl20.Text = "MALİYET YÖNTEMİ";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(691, 112);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(72, 13);
            this.labelControl14.TabIndex = 2;
            this.labelControl14.Text = "DEPO MİKTARI";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(821, 84);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(4, 13);
            this.labelControl17.TabIndex = 2;
            this.labelControl17.Text = ":";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(691, 84);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(124, 13);
            this.labelControl12.TabIndex = 2;
            this.labelControl12.Text = "ÜRETİLECEK AÇIKLAMASI";
            // 
            // txtEmirKodu
            // 
            this.txtEmirKodu.Location = new System.Drawing.Point(115, 29);
            this.txtEmirKodu.Name = "txtEmirKodu";
            this.txtEmirKodu.Size = new System.Drawing.Size(175, 20);
            this.txtEmirKodu.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(305, 32);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(130, 13);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "ÜRETİM EMRİ AÇIKLAMASI";
            // 
            // btnSatisSiparisiReferansi
            // 
            this.btnSatisSiparisiReferansi.EditValue = "";
            this.btnSatisSiparisiReferansi.Location = new System.Drawing.Point(454, 81);
            this.btnSatisSiparisiReferansi.Name = "btnSatisSiparisiReferansi";
            this.btnSatisSiparisiReferansi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnSatisSiparisiReferansi.Size = new System.Drawing.Size(231, 20);
            this.btnSatisSiparisiReferansi.TabIndex = 12;
            this.btnSatisSiparisiReferansi.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnSatisSiparisiReferansi_ButtonClick);
            // 
            // btnReceteBilgisi
            // 
            this.btnReceteBilgisi.Location = new System.Drawing.Point(831, 29);
            this.btnReceteBilgisi.Name = "btnReceteBilgisi";
            this.btnReceteBilgisi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btnReceteBilgisi.Size = new System.Drawing.Size(221, 20);
            this.btnReceteBilgisi.TabIndex = 7;
            this.btnReceteBilgisi.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnReceteBilgisi_ButtonClick);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 32);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(97, 13);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "ÜRETİM EMRİ KODU";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(12, 58);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(81, 13);
            this.labelControl6.TabIndex = 4;
            this.labelControl6.Text = "ÜRETİM DEPOSU";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(305, 84);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(135, 13);
            this.labelControl7.TabIndex = 11;
            this.labelControl7.Text = "SATIŞ SİPARİŞİ REFERANSI";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(821, 32);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(4, 13);
            this.labelControl16.TabIndex = 6;
            this.labelControl16.Text = ":";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 88);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(80, 13);
            this.labelControl4.TabIndex = 8;
            this.labelControl4.Text = "ÜRETİM ZAMANI";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(691, 32);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(101, 13);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Text = "ÜRETİLECEK REÇETE";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.btnTopluAta);
            this.groupControl2.Controls.Add(this.cmbDusumDeposu);
            this.groupControl2.Controls.Add(this.labelControl15);
            this.groupControl2.Controls.Add(this.gridControl1);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(355, 172);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(929, 354);
            this.groupControl2.TabIndex = 1;
            this.groupControl2.Text = "SARF EDİLECEK SATIRLAR";
            // 
            // btnTopluAta
            // 
            this.btnTopluAta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTopluAta.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnTopluAta.Appearance.Options.UseFont = true;
            this.btnTopluAta.Location = new System.Drawing.Point(878, 328);
            this.btnTopluAta.Name = "btnTopluAta";
            this.btnTopluAta.Size = new System.Drawing.Size(39, 21);
            this.btnTopluAta.TabIndex = 28;
            this.btnTopluAta.Text = "ATA";
            this.btnTopluAta.Click += new System.EventHandler(this.btnTopluAta_Click);
            // 
            // cmbDusumDeposu
            // 
            this.cmbDusumDeposu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbDusumDeposu.DisplayMember = "Duzgun2";
            this.cmbDusumDeposu.FormattingEnabled = true;
            this.cmbDusumDeposu.Location = new System.Drawing.Point(742, 328);
            this.cmbDusumDeposu.Name = "cmbDusumDeposu";
            this.cmbDusumDeposu.Size = new System.Drawing.Size(136, 21);
            this.cmbDusumDeposu.TabIndex = 27;
            this.cmbDusumDeposu.ValueMember = "DEPO_ID";
            // 
            // labelControl15
            // 
            this.labelControl15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl15.Location = new System.Drawing.Point(658, 332);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(78, 13);
            this.labelControl15.TabIndex = 4;
            this.labelControl15.Text = "DÜŞÜM DEPOSU";
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(2, 20);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(925, 332);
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
            this.gridView1.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView1_RowStyle);
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            this.gridView1.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanging);
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.gridControl2);
            this.groupControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupControl3.Location = new System.Drawing.Point(0, 172);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(355, 354);
            this.groupControl3.TabIndex = 2;
            this.groupControl3.Text = "ÜRETİM MASRAF / HİZMET KALEMLERİ";
            // 
            // gridControl2
            // 
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.Location = new System.Drawing.Point(2, 20);
            this.gridControl2.MainView = this.gridView2;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(351, 332);
            this.gridControl2.TabIndex = 0;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gridControl2;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsView.ShowFooter = true;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView2_CellValueChanging);
            // 
            // frmUretimEmriIslemleri
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1284, 526);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl3);
            this.Controls.Add(this.groupControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmUretimEmriIslemleri";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ÜRETİM EMRİ İŞLEMLERİ";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmUretimEmriIslemleri_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSiparisIcinUretilecekMiktar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmirAciklamasi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBirimMaliyet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUretilecekToplamMiktar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMiktar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUrunKodu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUrunAciklamasi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmirKodu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSatisSiparisiReferansi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnReceteBilgisi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.SimpleButton btnKaydet;
        private DevExpress.XtraEditors.SimpleButton btnKapat;
        private System.Windows.Forms.DateTimePicker dtTarih;
        private DevExpress.XtraEditors.TextEdit txtMiktar;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtEmirKodu;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ButtonEdit btnReceteBilgisi;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.ButtonEdit btnSatisSiparisiReferansi;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.SimpleButton btnIhtiyacPlanlama;
        private System.Windows.Forms.DateTimePicker dtSaat;
        private DevExpress.XtraEditors.TextEdit txtUretilecekToplamMiktar;
        private DevExpress.XtraEditors.TextEdit txtSiparisIcinUretilecekMiktar;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit txtBirimMaliyet;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl lblFireDurumu;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.MemoEdit txtEmirAciklamasi;
        private DevExpress.XtraEditors.TextEdit txtUrunKodu;
        private DevExpress.XtraEditors.TextEdit txtUrunAciklamasi;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl lblDepoMiktari;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private System.Windows.Forms.ComboBox cmbDepolar;
        private System.Windows.Forms.ComboBox cmbDusumDeposu;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.SimpleButton btnTopluAta;
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.SimpleButton btnTalepFisi;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
    }
}
