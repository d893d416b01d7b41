/*
 * Lets the user pick an area from the logged-in user's depot and one of its streets, then builds a
 * grid of doors, floors and sections under that street from three typed counts. Load fills the
 * area list, and choosing an area reloads the street list for it. Saving reads both selections and
 * the counts, then inserts records level by level through the door, floor and section managers.
 * Each child needs the ID that its parent's insert returned.
 */
namespace DRATERA.AdresYonetimi
{
    using DevExpress.XtraEditors;
    using MyLibrary;
    using DRATERA.Language;
    using DRATERA.Urunler.AlanYonetimi;
    using DRATERA.Urunler.BolumYonetimi;
    using DRATERA.Urunler.CaddeYonetimi;
    using DRATERA.Urunler.KapiYonetimi;
    using DRATERA.Urunler.KatYonetimi;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class frmCaddeyeMatrisEkle : XtraForm
    {
        private IContainer components;
        private GroupControl groupControl1;
        private ComboBox cmbAlanBilgisi;
        private LabelControl lblAlanKodu;
        private ComboBox cmbCaddeBilgisi;
        private LabelControl lblCaddeKodu;
        private TextEdit txtBolumAdedi;
        private LabelControl lblBolumAdet;
        private TextEdit txtKatAdedi;
        private LabelControl lblKatAdet;
        private TextEdit txtKapiAdedi;
        private LabelControl lblKapiSayi;
        private SimpleButton btnKapat;
        private SimpleButton btnKaydet;

        public frmCaddeyeMatrisEkle()
        {
            this.InitializeComponent();
            // Runs after InitializeComponent, so the looked-up texts replace the designer's fixed
            // captions.
            this.DilGetir();
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Adds to the chosen street as many doors as asked, each with as many floors, each floor
        /// with as many sections; every new level takes its parent's next code, so a second matrix
        /// continues after the doors already there.
        /// </summary>
        private void btnKaydet_Click(object sender, EventArgs e)
        {
            clsCadde cadde = (clsCadde)this.cmbCaddeBilgisi.SelectedItem;
            clsAlan alan = (clsAlan)this.cmbAlanBilgisi.SelectedItem;
            if (cadde == null)
            {
                return;
            }
            // The count is parsed again on every loop test, and a count of 0 creates nothing at
            // this level or below it.
            for (int i = 0; i < this.txtKapiAdedi.Text._ToIntegerR(); i++)
            {
                // The code is requested before the insert, so it depends on the doors already
                // saved for this street.
                clsKapi kapi = new clsKapi { CaddeID = cadde.ID, KapiKodu = clsKapilar.Instance.KapiKodu(cadde.ID) };
                kapi.KapiAciklamasi = kapi.KapiKodu;
                // The returned ID becomes the parent of the floors below, so the door must be
                // inserted first.
                kapi.ID = clsKapilar.Instance.KapiEkle(kapi);
                for (int j = 0; j < this.txtKatAdedi.Text._ToIntegerR(); j++)
                {
                    clsKat kat = new clsKat { KapiID = kapi.ID, KatKodu = clsKatlar.Instance.KatKodu(kapi.ID) };
                    kat.KatAciklamasi = kat.KatKodu;
                    // As with doors, the floor's ID must exist before its sections can reference
                    // it.
                    kat.ID = clsKatlar.Instance.KatEkle(kat);
                    for (int k = 0; k < this.txtBolumAdedi.Text._ToIntegerR(); k++)
                    {
                        // Because the code is fetched once per section and reused, the section's
                        // code and description always match.
                        string bolumKodu = clsBolumler.Instance.BolumKodu(kat.ID);
                        clsBolumler.Instance.BolumEkle(new clsBolum
                        {
                            KatID = kat.ID,
                            BolumKodu = bolumKodu,
                            BolumAciklamasi = bolumKodu,
                            Barkod = string.Join(".", alan.AlanKodu, cadde.CaddeKodu, kapi.KapiKodu, kat.KatKodu, bolumKodu)
                        });
                    }
                }
            }
            // Closes only after every loop has finished.
            base.Close();
        }

        private void cmbAlanBilgisi_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedValue is the area's ID, taken from the ValueMember "ID".
            this.cmbCaddeBilgisi.DataSource = clsCaddeler.Instance.CaddeListesi(this.cmbAlanBilgisi.SelectedValue._ToIntegerR());
        }

        /// <summary>
        /// Each label and button text is looked up by a fixed numeric key.
        /// </summary>
        private void DilGetir()
        {
            this.btnKaydet.Text = clsLang.Instance.dilGetir(2481);
            this.btnKapat.Text = clsLang.Instance.dilGetir(3058);
            this.lblAlanKodu.Text = clsLang.Instance.dilGetir(3148);
            this.lblBolumAdet.Text = clsLang.Instance.dilGetir(3151);
            this.lblCaddeKodu.Text = clsLang.Instance.dilGetir(3149);
            this.lblKapiSayi.Text = clsLang.Instance.dilGetir(3150);
            this.lblKatAdet.Text = clsLang.Instance.dilGetir(3152);
        }

        private void frmCaddeyeMatrisEkle_Load(object sender, EventArgs e)
        {
            // Lists only the areas of the depot held on the current user.
            this.cmbAlanBilgisi.DataSource = clsAlanlar.Instance.AlanListesi(clsGenel.User.ambarBilgileri.DEPO_ID);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The three count boxes use an integer mask "d" and start at "0".
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(frmCaddeyeMatrisEkle));
            this.groupControl1 = new GroupControl();
            this.txtBolumAdedi = new TextEdit();
            this.lblBolumAdet = new LabelControl();
            this.txtKatAdedi = new TextEdit();
            this.lblKatAdet = new LabelControl();
            this.txtKapiAdedi = new TextEdit();
            this.lblKapiSayi = new LabelControl();
            this.cmbAlanBilgisi = new ComboBox();
            this.lblAlanKodu = new LabelControl();
            this.cmbCaddeBilgisi = new ComboBox();
            this.lblCaddeKodu = new LabelControl();
            this.btnKapat = new SimpleButton();
            this.btnKaydet = new SimpleButton();
            this.groupControl1.BeginInit();
            this.groupControl1.SuspendLayout();
            this.txtBolumAdedi.Properties.BeginInit();
            this.txtKatAdedi.Properties.BeginInit();
            this.txtKapiAdedi.Properties.BeginInit();
            base.SuspendLayout();
            this.groupControl1.Controls.Add(this.txtBolumAdedi);
            this.groupControl1.Controls.Add(this.lblBolumAdet);
            this.groupControl1.Controls.Add(this.txtKatAdedi);
            this.groupControl1.Controls.Add(this.lblKatAdet);
            this.groupControl1.Controls.Add(this.txtKapiAdedi);
            this.groupControl1.Controls.Add(this.lblKapiSayi);
            this.groupControl1.Controls.Add(this.cmbAlanBilgisi);
            this.groupControl1.Controls.Add(this.lblAlanKodu);
            this.groupControl1.Controls.Add(this.cmbCaddeBilgisi);
            this.groupControl1.Controls.Add(this.lblCaddeKodu);
            this.groupControl1.Location = new Point(12, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new Size(273, 135);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "KAPI BİLGİLERİ";
            this.txtBolumAdedi.EditValue = "0";
            this.txtBolumAdedi.Location = new Point(83, 106);
            this.txtBolumAdedi.Name = "txtBolumAdedi";
            this.txtBolumAdedi.Properties.Mask.EditMask = "d";
            this.txtBolumAdedi.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtBolumAdedi.Size = new Size(28, 20);
            this.txtBolumAdedi.TabIndex = 6;
            this.lblBolumAdet.Location = new Point(9, 109);
            this.lblBolumAdet.Name = "lblBolumAdet";
            this.lblBolumAdet.Size = new Size(68, 13);
            this.lblBolumAdet.TabIndex = 0;
            this.lblBolumAdet.Text = "BÖLÜM ADEDİ";
            this.txtKatAdedi.EditValue = "0";
            this.txtKatAdedi.Location = new Point(191, 80);
            this.txtKatAdedi.Name = "txtKatAdedi";
            this.txtKatAdedi.Properties.Mask.EditMask = "d";
            this.txtKatAdedi.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtKatAdedi.Size = new Size(28, 20);
            this.txtKatAdedi.TabIndex = 6;
            this.lblKatAdet.Location = new Point(117, 83);
            this.lblKatAdet.Name = "lblKatAdet";
            this.lblKatAdet.Size = new Size(53, 13);
            this.lblKatAdet.TabIndex = 0;
            this.lblKatAdet.Text = "KAT ADEDİ";
            this.txtKapiAdedi.EditValue = "0";
            this.txtKapiAdedi.Location = new Point(83, 80);
            this.txtKapiAdedi.Name = "txtKapiAdedi";
            this.txtKapiAdedi.Properties.Mask.EditMask = "d";
            this.txtKapiAdedi.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtKapiAdedi.Size = new Size(28, 20);
            this.txtKapiAdedi.TabIndex = 6;
            this.lblKapiSayi.Location = new Point(9, 83);
            this.lblKapiSayi.Name = "lblKapiSayi";
            this.lblKapiSayi.Size = new Size(57, 13);
            this.lblKapiSayi.TabIndex = 0;
            this.lblKapiSayi.Text = "KAPI ADEDİ";
            this.cmbAlanBilgisi.DisplayMember = "ALL";
            this.cmbAlanBilgisi.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbAlanBilgisi.FormattingEnabled = true;
            this.cmbAlanBilgisi.Location = new Point(83, 26);
            this.cmbAlanBilgisi.Name = "cmbAlanBilgisi";
            this.cmbAlanBilgisi.Size = new Size(181, 21);
            this.cmbAlanBilgisi.TabIndex = 4;
            this.cmbAlanBilgisi.ValueMember = "ID";
            this.cmbAlanBilgisi.SelectedIndexChanged += new EventHandler(this.cmbAlanBilgisi_SelectedIndexChanged);
            this.lblAlanKodu.Location = new Point(9, 29);
            this.lblAlanKodu.Name = "lblAlanKodu";
            this.lblAlanKodu.Size = new Size(57, 13);
            this.lblAlanKodu.TabIndex = 0;
            this.lblAlanKodu.Text = "ALAN KODU";
            this.cmbCaddeBilgisi.DisplayMember = "CDD";
            this.cmbCaddeBilgisi.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbCaddeBilgisi.FormattingEnabled = true;
            this.cmbCaddeBilgisi.Location = new Point(83, 53);
            this.cmbCaddeBilgisi.Name = "cmbCaddeBilgisi";
            this.cmbCaddeBilgisi.Size = new Size(181, 21);
            this.cmbCaddeBilgisi.TabIndex = 5;
            this.cmbCaddeBilgisi.ValueMember = "ID";
            this.lblCaddeKodu.Location = new Point(9, 56);
            this.lblCaddeKodu.Name = "lblCaddeKodu";
            this.lblCaddeKodu.Size = new Size(65, 13);
            this.lblCaddeKodu.TabIndex = 1;
            this.lblCaddeKodu.Text = "CADDE KODU";
            this.btnKapat.Location = new Point(157, 153);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new Size(75, 23);
            this.btnKapat.TabIndex = 4;
            this.btnKapat.Text = "KAPAT";
            this.btnKapat.Click += new EventHandler(this.btnKapat_Click);
            this.btnKaydet.Location = new Point(65, 153);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new Size(75, 23);
            this.btnKaydet.TabIndex = 3;
            this.btnKaydet.Text = "KAYDET";
            this.btnKaydet.Click += new EventHandler(this.btnKaydet_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(297, 182);
            base.Controls.Add(this.btnKapat);
            base.Controls.Add(this.btnKaydet);
            base.Controls.Add(this.groupControl1);
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.Name = "frmCaddeyeMatrisEkle";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "CADDEYE MATRİS EKLE";
            base.Load += new EventHandler(this.frmCaddeyeMatrisEkle_Load);
            this.groupControl1.EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.txtBolumAdedi.Properties.EndInit();
            this.txtKatAdedi.Properties.EndInit();
            this.txtKapiAdedi.Properties.EndInit();
            base.ResumeLayout(false);
        }
    }
}
