/*
 * Dialog that creates or edits a project-type category through clsKategoriler. A positive ID loads
 * the existing record and locks its code; otherwise a suggested next code is filled in. On save,
 * the code is left-padded to three digits. A new code is first checked with YeniKategoriKontrol
 * before KategoriEkle runs, while an existing record goes straight to KategoriGuncelle. Failures
 * show a localized warning, with the error MyConnect stored in MyConnect.Instance.exp appended.
 */
using DevExpress.XtraEditors;
using MyLibrary;
using DRATERA.Language;
using System;
using System.Windows.Forms;
using DRATERA.Urunler.KategoriYonetimi;

namespace DRATERA.Urunler.KategoriYonetimi
{
    public partial class frmProjeIslemleri : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Zero marks a new record in btnKaydet_Click; any other value sends the save to the update
        /// path.
        /// </summary>
        private int _ID;
        public frmProjeIslemleri(int ID)
        {
            InitializeComponent();
            _ID = ID;
            if (ID > 0)
            {
                // The code box is disabled after loading, so the key of an existing record cannot
                // be changed.
                DRATERA.Urunler.KategoriYonetimi.clsKategori Kategori = clsKategoriler.Instance.KategoriGetir(ID);
                txtKategoriKodu.Text = Kategori.KategoriKodu;
                txtKategoriKodu.Enabled = false;
                txtKategoriAciklamasi.Text = Kategori.Aciklamasi;
                // DateTime.MinValue means no date is stored, so the picker keeps its default
                // value.
                if (Kategori.BaslangicTar != DateTime.MinValue)
                {
                    dateTimePicker1.Value = Kategori.BaslangicTar;
                }
                if (Kategori.BitisTar != DateTime.MinValue)
                {
                    dateTimePicker2.Value = Kategori.BitisTar;
                }
                memoEdit1.Text = Kategori.DetayAciklama;
            }
            else
            {
                // In new mode the box is pre-filled with a code for the project category type.
                txtKategoriKodu.Text = clsKategoriler.Instance.KategoriKodu(clsKategoriler.KategoriTipleri.ProjeKategorisi);
            }
            // Title text 1665 is used for a new record and 1666 for any other ID.
            this.Text = ID == 0 ? DRATERA.Language.clsLang.Instance.dilGetir(1665) : DRATERA.Language.clsLang.Instance.dilGetir(1666);
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            if (_ID == 0)
            {
                // Padding turns, for example, "7" into "007", so the same form is both checked and
                // saved. The insert runs only when the check returns true; otherwise message 1668
                // is shown.
                if (clsKategoriler.Instance.YeniKategoriKontrol(clsKategoriler.KategoriTipleri.ProjeKategorisi, txtKategoriKodu.Text.PadLeft(3, '0')))
                {
                    // An ID above zero from KategoriEkle counts as success. Project categories are
                    // saved without colour (Renk false, RenKodu 0), and the description is
                    // upper-cased.
                    if (clsKategoriler.Instance.KategoriEkle(new clsKategori()
                    {
                        Nerden = (int)clsKategoriler.KategoriTipleri.ProjeKategorisi,
                        KategoriKodu = txtKategoriKodu.Text.PadLeft(3, '0'),
                        Aciklamasi = txtKategoriAciklamasi.Text.ToUpper(),
                        Renk = false,
                        RenKodu = 0,
                        BaslangicTar = dateTimePicker1.Value._ToDateTimeOnly(),
                        BitisTar = dateTimePicker2.Value._ToDateTimeOnly(),
                        DetayAciklama = memoEdit1.Text
                    }) > 0)
                    {
                        this.Close();
                    }
                    else
                    {
                        MessageBox.Show(DRATERA.Language.clsLang.Instance.dilGetir(1667) + MyConnect.Instance.exp.Message, DRATERA.Language.clsLang.Instance.dilGetir(1637), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    MessageBox.Show(DRATERA.Language.clsLang.Instance.dilGetir(1668), DRATERA.Language.clsLang.Instance.dilGetir(1637), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                // The update sends the same fields plus _ID. The code box is disabled in this
                // mode, so the padded code is the loaded one.
                if (clsKategoriler.Instance.KategoriGuncelle(new clsKategori()
                {
                    ID = _ID,
                    Nerden = (int)clsKategoriler.KategoriTipleri.ProjeKategorisi,
                    KategoriKodu = txtKategoriKodu.Text.PadLeft(3, '0'),
                    Aciklamasi = txtKategoriAciklamasi.Text.ToUpper(),
                    Renk = false,
                    RenKodu = 0,
                    BaslangicTar = dateTimePicker1.Value._ToDateTimeOnly(),
                    BitisTar = dateTimePicker2.Value._ToDateTimeOnly(),
                    DetayAciklama = memoEdit1.Text
                }))
                {
                    this.Close();
                }
                else
                {
                    MessageBox.Show(DRATERA.Language.clsLang.Instance.dilGetir(1667) + MyConnect.Instance.exp.Message, DRATERA.Language.clsLang.Instance.dilGetir(1637), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void txtKategoriKodu_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets digits and control keys such as Backspace through. Any other typed character is
            // swallowed by setting Handled, so the box accepts digits only from the keyboard.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar)._ToIntegerR() != (int)Keys.Back)
            {
                e.Handled = true;
            }
        }

        private void frmProjeIslemleri_Load(object sender, EventArgs e)
        {
            // Runs after the constructor, so the localized texts replace the designer captions,
            // but the title set in the constructor is left unchanged.
            DilGetir();
        }

        private void DilGetir()
        {
            groupControl1.Text = DRATERA.Language.clsLang.Instance.dilGetir(1669);
            labelControl1.Text = DRATERA.Language.clsLang.Instance.dilGetir(1670);
            labelControl5.Text = DRATERA.Language.clsLang.Instance.dilGetir(1671);
            labelControl3.Text = DRATERA.Language.clsLang.Instance.dilGetir(1672);
            labelControl4.Text = DRATERA.Language.clsLang.Instance.dilGetir(1673);
            labelControl2.Text = DRATERA.Language.clsLang.Instance.dilGetir(1674);
            btnKapat.Text = DRATERA.Language.clsLang.Instance.dilGetir(1675);
            btnKaydet.Text = DRATERA.Language.clsLang.Instance.dilGetir(1676);
        }
    }
}
