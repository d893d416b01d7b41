/*
 * Shows one customer for adding or editing and writes it back. Load binds the category and
 * representative lists first, then fills the editors from the stored customer, or from defaults
 * for a new one. Save checks that the code and title are filled and that the code is free, inserts
 * if needed, then updates. _cariID links the two steps: it starts as the ID passed in and takes
 * the new ID after an insert.
 */
using DevExpress.XtraEditors;
using DRATERA.Language;
using DRATERA.Urunler.KategoriYonetimi;
using MyLibrary;
using System;
using System.Data;
using System.Windows.Forms;

namespace DRATERA.Cariler
{
    /// <summary>
    /// The customer card: cariID 0 adds a customer, any other ID changes that one. nerden is the
    /// customer screen's mode (frmCariYonetimi.CariIslemi); a customer a sales person adds gets
    /// that person as its representative.
    /// </summary>
    public partial class frmCariIslemleri : XtraForm
    {
        /// <summary>
        /// This is 0 until the customer exists. After an insert it holds the new ID, so a later
        /// save updates that row instead of inserting a second one.
        /// </summary>
        private int _cariID;
        /// <summary>
        /// Only the value 2 is checked, when a new customer's representative is chosen.
        /// </summary>
        private readonly int _nerden;

        public frmCariIslemleri(int cariID, int nerden)
        {
            InitializeComponent();
            _cariID = cariID;
            _nerden = nerden;
        }

        private void frmCariIslemleri_Load(object sender, EventArgs e)
        {
            cmbKategori.DisplayMember = "Aciklamasi";
            cmbKategori.ValueMember = "ID";
            cmbKategori.DataSource = clsKategoriler.Instance.KategoriListesi(clsKategoriler.KategoriTipleri.CariKategorisi, false);
            // The leading row with ID 0 and an empty title lets a representative ID of 0 select a
            // blank entry.
            DataTable kullanicilar = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT 0 AS ID, '' AS UNVAN UNION ALL SELECT ID, UNVAN FROM LANRERO_KULLANICILAR", CommandType.Text, 60, out MyConnect.Instance.exp);
            cmbTemsilci.DisplayMember = "UNVAN";
            cmbTemsilci.ValueMember = "ID";
            cmbTemsilci.DataSource = kullanicilar;

            // A new customer starts active. Its representative is the current user when the mode
            // is 2, and 0 (the blank entry) otherwise.
            clsCari cari = _cariID > 0 ? clsCariler.Instance.CariBilgisi(_cariID) : new clsCari
            {
                DURUMU = true,
                TemsilciID = _nerden == 2 ? clsGenel.User.ID : 0 // 2: SatisPersoneli
            };
            txtKodu.Text = cari.KODU;
            txtUnvan.Text = cari.ACIKLAMASI;
            cmbKategori.SelectedValue = cari.KategoriID;
            // A category ID of 0 matches no row, so the selection is cleared explicitly to show no
            // category.
            if (cari.KategoriID == 0) cmbKategori.SelectedIndex = -1;
            txtDovizCinsi.Text = cari.DovizCinsi;
            txtVergiDairesi.Text = cari.VERGI_DAIRESI;
            txtVergiNo.Text = cari.VERGI_NO;
            txtAdres.Text = cari.ADRES;
            txtEposta.Text = cari.EPOSTA;
            txtTelefon1.Text = cari.TELEFON1;
            txtTelefon2.Text = cari.TELEFON2;
            txtYetkili.Text = cari.YETKILI;
            txtZiyaretGunu.Text = cari.ZiyaretGunu;
            txtOzel1.Text = cari.OZEL1;
            txtOzel2.Text = cari.OZEL2;
            txtOzel3.Text = cari.OZEL3;
            txtOzel4.Text = cari.OZEL4;
            cmbTemsilci.SelectedValue = cari.TemsilciID;
            chkAktif.Checked = cari.DURUMU;
            chkKaraListe.Checked = cari.KARALISTE;
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            // The trimmed code is written back to the box, so the value checked and saved is the
            // trimmed one. The title is trimmed only for the check and the saved value.
            txtKodu.Text = txtKodu.Text.Trim();
            if (txtKodu.Text == "" || txtUnvan.Text.Trim() == "")
            {
                MessageBox.Show("KODU VE ÜNVANI BOŞ GEÇİLEMEZ.", clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // The customer's own ID goes in with the code, and false is read as the code belonging
            // to another customer.
            if (!clsCariler.Instance.CariKontrol(_cariID, txtKodu.Text))
            {
                MessageBox.Show("BU KOD BAŞKA BİR CARİDE KULLANILMAKTADIR.", clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            clsCari cari = new clsCari
            {
                ID = _cariID, KODU = txtKodu.Text, ACIKLAMASI = txtUnvan.Text.Trim(), KategoriID = cmbKategori.SelectedValue._ToIntegerR(), DovizCinsi = txtDovizCinsi.Text,
                VERGI_DAIRESI = txtVergiDairesi.Text, VERGI_NO = txtVergiNo.Text, ADRES = txtAdres.Text, EPOSTA = txtEposta.Text, TELEFON1 = txtTelefon1.Text, TELEFON2 = txtTelefon2.Text,
                YETKILI = txtYetkili.Text, ZiyaretGunu = txtZiyaretGunu.Text, OZEL1 = txtOzel1.Text, OZEL2 = txtOzel2.Text, OZEL3 = txtOzel3.Text, OZEL4 = txtOzel4.Text,
                TemsilciID = cmbTemsilci.SelectedValue._ToIntegerR(), DURUMU = chkAktif.Checked, KARALISTE = chkKaraListe.Checked
            };
            // A new customer is inserted first; the update then writes the fields the insert
            // leaves out (the representative).
            if (_cariID == 0)
                cari.ID = _cariID = clsCariler.Instance.CariEkle(clsGenel.User.firmaBilgileri.FirmaKodu, cari);
            // If the insert gave no positive ID, the && skips the update and the error shows with
            // the last database error text, if any.
            if (cari.ID > 0 && clsCariler.Instance.CariGuncelle(cari))
                Close();
            else
                MessageBox.Show("CARİ KAYDEDİLEMEDİ. " + MyConnect.Instance.exp?.Message, clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
