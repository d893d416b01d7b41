namespace DRATERA.Cariler
{
    partial class frmCariIslemleri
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
            this.btnKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.btnKapat = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.lblKodu = new DevExpress.XtraEditors.LabelControl();
            this.txtKodu = new DevExpress.XtraEditors.TextEdit();
            this.lblUnvan = new DevExpress.XtraEditors.LabelControl();
            this.txtUnvan = new DevExpress.XtraEditors.TextEdit();
            this.lblKategori = new DevExpress.XtraEditors.LabelControl();
            this.cmbKategori = new System.Windows.Forms.ComboBox();
            this.lblDovizCinsi = new DevExpress.XtraEditors.LabelControl();
            this.txtDovizCinsi = new DevExpress.XtraEditors.TextEdit();
            this.lblVergiDairesi = new DevExpress.XtraEditors.LabelControl();
            this.txtVergiDairesi = new DevExpress.XtraEditors.TextEdit();
            this.lblVergiNo = new DevExpress.XtraEditors.LabelControl();
            this.txtVergiNo = new DevExpress.XtraEditors.TextEdit();
            this.lblAdres = new DevExpress.XtraEditors.LabelControl();
            this.txtAdres = new DevExpress.XtraEditors.TextEdit();
            this.lblEposta = new DevExpress.XtraEditors.LabelControl();
            this.txtEposta = new DevExpress.XtraEditors.TextEdit();
            this.lblTelefon1 = new DevExpress.XtraEditors.LabelControl();
            this.txtTelefon1 = new DevExpress.XtraEditors.TextEdit();
            this.lblTelefon2 = new DevExpress.XtraEditors.LabelControl();
            this.txtTelefon2 = new DevExpress.XtraEditors.TextEdit();
            this.lblYetkili = new DevExpress.XtraEditors.LabelControl();
            this.txtYetkili = new DevExpress.XtraEditors.TextEdit();
            this.lblZiyaretGunu = new DevExpress.XtraEditors.LabelControl();
            this.txtZiyaretGunu = new DevExpress.XtraEditors.TextEdit();
            this.lblOzel1 = new DevExpress.XtraEditors.LabelControl();
            this.txtOzel1 = new DevExpress.XtraEditors.TextEdit();
            this.lblOzel2 = new DevExpress.XtraEditors.LabelControl();
            this.txtOzel2 = new DevExpress.XtraEditors.TextEdit();
            this.lblOzel3 = new DevExpress.XtraEditors.LabelControl();
            this.txtOzel3 = new DevExpress.XtraEditors.TextEdit();
            this.lblOzel4 = new DevExpress.XtraEditors.LabelControl();
            this.txtOzel4 = new DevExpress.XtraEditors.TextEdit();
            this.lblTemsilci = new DevExpress.XtraEditors.LabelControl();
            this.cmbTemsilci = new System.Windows.Forms.ComboBox();
            this.chkAktif = new DevExpress.XtraEditors.CheckEdit();
            this.chkKaraListe = new DevExpress.XtraEditors.CheckEdit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnKapat);
            this.panelControl1.Controls.Add(this.btnKaydet);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 380);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(560, 40);
            this.panelControl1.TabIndex = 0;
            // 
            // btnKaydet
            // 
            this.btnKaydet.Location = new System.Drawing.Point(360, 8);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(90, 23);
            this.btnKaydet.TabIndex = 1;
            this.btnKaydet.Text = "KAYDET";
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // btnKapat
            // 
            this.btnKapat.Location = new System.Drawing.Point(458, 8);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(90, 23);
            this.btnKapat.TabIndex = 2;
            this.btnKapat.Text = "KAPAT";
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.chkKaraListe);
            this.groupControl1.Controls.Add(this.chkAktif);
            this.groupControl1.Controls.Add(this.cmbTemsilci);
            this.groupControl1.Controls.Add(this.lblTemsilci);
            this.groupControl1.Controls.Add(this.txtOzel4);
            this.groupControl1.Controls.Add(this.lblOzel4);
            this.groupControl1.Controls.Add(this.txtOzel3);
            this.groupControl1.Controls.Add(this.lblOzel3);
            this.groupControl1.Controls.Add(this.txtOzel2);
            this.groupControl1.Controls.Add(this.lblOzel2);
            this.groupControl1.Controls.Add(this.txtOzel1);
            this.groupControl1.Controls.Add(this.lblOzel1);
            this.groupControl1.Controls.Add(this.txtZiyaretGunu);
            this.groupControl1.Controls.Add(this.lblZiyaretGunu);
            this.groupControl1.Controls.Add(this.txtYetkili);
            this.groupControl1.Controls.Add(this.lblYetkili);
            this.groupControl1.Controls.Add(this.txtTelefon2);
            this.groupControl1.Controls.Add(this.lblTelefon2);
            this.groupControl1.Controls.Add(this.txtTelefon1);
            this.groupControl1.Controls.Add(this.lblTelefon1);
            this.groupControl1.Controls.Add(this.txtEposta);
            this.groupControl1.Controls.Add(this.lblEposta);
            this.groupControl1.Controls.Add(this.txtAdres);
            this.groupControl1.Controls.Add(this.lblAdres);
            this.groupControl1.Controls.Add(this.txtVergiNo);
            this.groupControl1.Controls.Add(this.lblVergiNo);
            this.groupControl1.Controls.Add(this.txtVergiDairesi);
            this.groupControl1.Controls.Add(this.lblVergiDairesi);
            this.groupControl1.Controls.Add(this.txtDovizCinsi);
            this.groupControl1.Controls.Add(this.lblDovizCinsi);
            this.groupControl1.Controls.Add(this.cmbKategori);
            this.groupControl1.Controls.Add(this.lblKategori);
            this.groupControl1.Controls.Add(this.txtUnvan);
            this.groupControl1.Controls.Add(this.lblUnvan);
            this.groupControl1.Controls.Add(this.txtKodu);
            this.groupControl1.Controls.Add(this.lblKodu);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(560, 380);
            this.groupControl1.TabIndex = 3;
            this.groupControl1.Text = "CARİ BİLGİLERİ";
            // 
            // lblKodu
            // 
            this.lblKodu.Location = new System.Drawing.Point(12, 33);
            this.lblKodu.Name = "lblKodu";
            this.lblKodu.TabIndex = 4;
            this.lblKodu.Text = "KODU";
            // 
            // txtKodu
            // 
            this.txtKodu.Location = new System.Drawing.Point(112, 30);
            this.txtKodu.Name = "txtKodu";
            this.txtKodu.Size = new System.Drawing.Size(160, 20);
            this.txtKodu.TabIndex = 5;
            // 
            // lblUnvan
            // 
            this.lblUnvan.Location = new System.Drawing.Point(287, 33);
            this.lblUnvan.Name = "lblUnvan";
            this.lblUnvan.TabIndex = 6;
            this.lblUnvan.Text = "ÜNVAN";
            // 
            // txtUnvan
            // 
            this.txtUnvan.Location = new System.Drawing.Point(387, 30);
            this.txtUnvan.Name = "txtUnvan";
            this.txtUnvan.Size = new System.Drawing.Size(160, 20);
            this.txtUnvan.TabIndex = 7;
            // 
            // lblKategori
            // 
            this.lblKategori.Location = new System.Drawing.Point(12, 67);
            this.lblKategori.Name = "lblKategori";
            this.lblKategori.TabIndex = 8;
            this.lblKategori.Text = "KATEGORİ";
            // 
            // cmbKategori
            // 
            this.cmbKategori.Location = new System.Drawing.Point(112, 64);
            this.cmbKategori.Name = "cmbKategori";
            this.cmbKategori.Size = new System.Drawing.Size(160, 20);
            this.cmbKategori.TabIndex = 9;
            this.cmbKategori.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lblDovizCinsi
            // 
            this.lblDovizCinsi.Location = new System.Drawing.Point(287, 67);
            this.lblDovizCinsi.Name = "lblDovizCinsi";
            this.lblDovizCinsi.TabIndex = 10;
            this.lblDovizCinsi.Text = "DÖVİZ CİNSİ";
            // 
            // txtDovizCinsi
            // 
            this.txtDovizCinsi.Location = new System.Drawing.Point(387, 64);
            this.txtDovizCinsi.Name = "txtDovizCinsi";
            this.txtDovizCinsi.Size = new System.Drawing.Size(160, 20);
            this.txtDovizCinsi.TabIndex = 11;
            // 
            // lblVergiDairesi
            // 
            this.lblVergiDairesi.Location = new System.Drawing.Point(12, 101);
            this.lblVergiDairesi.Name = "lblVergiDairesi";
            this.lblVergiDairesi.TabIndex = 12;
            this.lblVergiDairesi.Text = "VERGİ DAİRESİ";
            // 
            // txtVergiDairesi
            // 
            this.txtVergiDairesi.Location = new System.Drawing.Point(112, 98);
            this.txtVergiDairesi.Name = "txtVergiDairesi";
            this.txtVergiDairesi.Size = new System.Drawing.Size(160, 20);
            this.txtVergiDairesi.TabIndex = 13;
            // 
            // lblVergiNo
            // 
            this.lblVergiNo.Location = new System.Drawing.Point(287, 101);
            this.lblVergiNo.Name = "lblVergiNo";
            this.lblVergiNo.TabIndex = 14;
            this.lblVergiNo.Text = "VERGİ NO";
            // 
            // txtVergiNo
            // 
            this.txtVergiNo.Location = new System.Drawing.Point(387, 98);
            this.txtVergiNo.Name = "txtVergiNo";
            this.txtVergiNo.Size = new System.Drawing.Size(160, 20);
            this.txtVergiNo.TabIndex = 15;
            // 
            // lblAdres
            // 
            this.lblAdres.Location = new System.Drawing.Point(12, 135);
            this.lblAdres.Name = "lblAdres";
            this.lblAdres.TabIndex = 16;
            this.lblAdres.Text = "ADRES";
            // 
            // txtAdres
            // 
            this.txtAdres.Location = new System.Drawing.Point(112, 132);
            this.txtAdres.Name = "txtAdres";
            this.txtAdres.Size = new System.Drawing.Size(160, 20);
            this.txtAdres.TabIndex = 17;
            // 
            // lblEposta
            // 
            this.lblEposta.Location = new System.Drawing.Point(287, 135);
            this.lblEposta.Name = "lblEposta";
            this.lblEposta.TabIndex = 18;
            this.lblEposta.Text = "E-POSTA";
            // 
            // txtEposta
            // 
            this.txtEposta.Location = new System.Drawing.Point(387, 132);
            this.txtEposta.Name = "txtEposta";
            this.txtEposta.Size = new System.Drawing.Size(160, 20);
            this.txtEposta.TabIndex = 19;
            // 
            // lblTelefon1
            // 
            this.lblTelefon1.Location = new System.Drawing.Point(12, 169);
            this.lblTelefon1.Name = "lblTelefon1";
            this.lblTelefon1.TabIndex = 20;
            this.lblTelefon1.Text = "TELEFON 1";
            // 
            // txtTelefon1
            // 
            this.txtTelefon1.Location = new System.Drawing.Point(112, 166);
            this.txtTelefon1.Name = "txtTelefon1";
            this.txtTelefon1.Size = new System.Drawing.Size(160, 20);
            this.txtTelefon1.TabIndex = 21;
            // 
            // lblTelefon2
            // 
            this.lblTelefon2.Location = new System.Drawing.Point(287, 169);
            this.lblTelefon2.Name = "lblTelefon2";
            this.lblTelefon2.TabIndex = 22;
            this.lblTelefon2.Text = "TELEFON 2";
            // 
            // txtTelefon2
            // 
            this.txtTelefon2.Location = new System.Drawing.Point(387, 166);
            this.txtTelefon2.Name = "txtTelefon2";
            this.txtTelefon2.Size = new System.Drawing.Size(160, 20);
            this.txtTelefon2.TabIndex = 23;
            // 
            // lblYetkili
            // 
            this.lblYetkili.Location = new System.Drawing.Point(12, 203);
            this.lblYetkili.Name = "lblYetkili";
            this.lblYetkili.TabIndex = 24;
            this.lblYetkili.Text = "YETKİLİ";
            // 
            // txtYetkili
            // 
            this.txtYetkili.Location = new System.Drawing.Point(112, 200);
            this.txtYetkili.Name = "txtYetkili";
            this.txtYetkili.Size = new System.Drawing.Size(160, 20);
            this.txtYetkili.TabIndex = 25;
            // 
            // lblZiyaretGunu
            // 
            this.lblZiyaretGunu.Location = new System.Drawing.Point(287, 203);
            this.lblZiyaretGunu.Name = "lblZiyaretGunu";
            this.lblZiyaretGunu.TabIndex = 26;
            this.lblZiyaretGunu.Text = "ZİYARET GÜNÜ";
            // 
            // txtZiyaretGunu
            // 
            this.txtZiyaretGunu.Location = new System.Drawing.Point(387, 200);
            this.txtZiyaretGunu.Name = "txtZiyaretGunu";
            this.txtZiyaretGunu.Size = new System.Drawing.Size(160, 20);
            this.txtZiyaretGunu.TabIndex = 27;
            // 
            // lblOzel1
            // 
            this.lblOzel1.Location = new System.Drawing.Point(12, 237);
            this.lblOzel1.Name = "lblOzel1";
            this.lblOzel1.TabIndex = 28;
            this.lblOzel1.Text = "ÖZEL KOD 1";
            // 
            // txtOzel1
            // 
            this.txtOzel1.Location = new System.Drawing.Point(112, 234);
            this.txtOzel1.Name = "txtOzel1";
            this.txtOzel1.Size = new System.Drawing.Size(160, 20);
            this.txtOzel1.TabIndex = 29;
            // 
            // lblOzel2
            // 
            this.lblOzel2.Location = new System.Drawing.Point(287, 237);
            this.lblOzel2.Name = "lblOzel2";
            this.lblOzel2.TabIndex = 30;
            this.lblOzel2.Text = "ÖZEL KOD 2";
            // 
            // txtOzel2
            // 
            this.txtOzel2.Location = new System.Drawing.Point(387, 234);
            this.txtOzel2.Name = "txtOzel2";
            this.txtOzel2.Size = new System.Drawing.Size(160, 20);
            this.txtOzel2.TabIndex = 31;
            // 
            // lblOzel3
            // 
            this.lblOzel3.Location = new System.Drawing.Point(12, 271);
            this.lblOzel3.Name = "lblOzel3";
            this.lblOzel3.TabIndex = 32;
            this.lblOzel3.Text = "ÖZEL KOD 3";
            // 
            // txtOzel3
            // 
            this.txtOzel3.Location = new System.Drawing.Point(112, 268);
            this.txtOzel3.Name = "txtOzel3";
            this.txtOzel3.Size = new System.Drawing.Size(160, 20);
            this.txtOzel3.TabIndex = 33;
            // 
            // lblOzel4
            // 
            this.lblOzel4.Location = new System.Drawing.Point(287, 271);
            this.lblOzel4.Name = "lblOzel4";
            this.lblOzel4.TabIndex = 34;
            this.lblOzel4.Text = "ÖZEL KOD 4";
            // 
            // txtOzel4
            // 
            this.txtOzel4.Location = new System.Drawing.Point(387, 268);
            this.txtOzel4.Name = "txtOzel4";
            this.txtOzel4.Size = new System.Drawing.Size(160, 20);
            this.txtOzel4.TabIndex = 35;
            // 
            // lblTemsilci
            // 
            this.lblTemsilci.Location = new System.Drawing.Point(12, 305);
            this.lblTemsilci.Name = "lblTemsilci";
            this.lblTemsilci.TabIndex = 36;
            this.lblTemsilci.Text = "SATIŞ TEMSİLCİSİ";
            // 
            // cmbTemsilci
            // 
            this.cmbTemsilci.Location = new System.Drawing.Point(112, 302);
            this.cmbTemsilci.Name = "cmbTemsilci";
            this.cmbTemsilci.Size = new System.Drawing.Size(160, 20);
            this.cmbTemsilci.TabIndex = 37;
            this.cmbTemsilci.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // chkAktif
            // 
            this.chkAktif.Location = new System.Drawing.Point(12, 340);
            this.chkAktif.Name = "chkAktif";
            this.chkAktif.Size = new System.Drawing.Size(100, 20);
            this.chkAktif.TabIndex = 38;
            this.chkAktif.Text = "AKTİF";
            // 
            // chkKaraListe
            // 
            this.chkKaraListe.Location = new System.Drawing.Point(120, 340);
            this.chkKaraListe.Name = "chkKaraListe";
            this.chkKaraListe.Size = new System.Drawing.Size(100, 20);
            this.chkKaraListe.TabIndex = 39;
            this.chkKaraListe.Text = "KARA LİSTE";
            // 
            // frmCariIslemleri
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 420);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.panelControl1);
            this.Name = "frmCariIslemleri";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CARİ İŞLEMLERİ";
            this.Load += new System.EventHandler(this.frmCariIslemleri_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.groupControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnKaydet;
        private DevExpress.XtraEditors.SimpleButton btnKapat;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl lblKodu;
        private DevExpress.XtraEditors.TextEdit txtKodu;
        private DevExpress.XtraEditors.LabelControl lblUnvan;
        private DevExpress.XtraEditors.TextEdit txtUnvan;
        private DevExpress.XtraEditors.LabelControl lblKategori;
        private System.Windows.Forms.ComboBox cmbKategori;
        private DevExpress.XtraEditors.LabelControl lblDovizCinsi;
        private DevExpress.XtraEditors.TextEdit txtDovizCinsi;
        private DevExpress.XtraEditors.LabelControl lblVergiDairesi;
        private DevExpress.XtraEditors.TextEdit txtVergiDairesi;
        private DevExpress.XtraEditors.LabelControl lblVergiNo;
        private DevExpress.XtraEditors.TextEdit txtVergiNo;
        private DevExpress.XtraEditors.LabelControl lblAdres;
        private DevExpress.XtraEditors.TextEdit txtAdres;
        private DevExpress.XtraEditors.LabelControl lblEposta;
        private DevExpress.XtraEditors.TextEdit txtEposta;
        private DevExpress.XtraEditors.LabelControl lblTelefon1;
        private DevExpress.XtraEditors.TextEdit txtTelefon1;
        private DevExpress.XtraEditors.LabelControl lblTelefon2;
        private DevExpress.XtraEditors.TextEdit txtTelefon2;
        private DevExpress.XtraEditors.LabelControl lblYetkili;
        private DevExpress.XtraEditors.TextEdit txtYetkili;
        private DevExpress.XtraEditors.LabelControl lblZiyaretGunu;
        private DevExpress.XtraEditors.TextEdit txtZiyaretGunu;
        private DevExpress.XtraEditors.LabelControl lblOzel1;
        private DevExpress.XtraEditors.TextEdit txtOzel1;
        private DevExpress.XtraEditors.LabelControl lblOzel2;
        private DevExpress.XtraEditors.TextEdit txtOzel2;
        private DevExpress.XtraEditors.LabelControl lblOzel3;
        private DevExpress.XtraEditors.TextEdit txtOzel3;
        private DevExpress.XtraEditors.LabelControl lblOzel4;
        private DevExpress.XtraEditors.TextEdit txtOzel4;
        private DevExpress.XtraEditors.LabelControl lblTemsilci;
        private System.Windows.Forms.ComboBox cmbTemsilci;
        private DevExpress.XtraEditors.CheckEdit chkAktif;
        private DevExpress.XtraEditors.CheckEdit chkKaraListe;
    }
}
