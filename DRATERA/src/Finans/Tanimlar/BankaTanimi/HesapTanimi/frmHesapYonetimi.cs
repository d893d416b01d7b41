/*
 * Edits the accounts of the bank in _bankaID and, when Secim is set, acts as a picker. Load fills
 * both drop-downs from clsHesapTanimi, clears the fields and lists the bank's accounts. A
 * double-click returns the row to the caller or loads it into the fields, setting _hesapID; save
 * and delete then act on that id, with 0 meaning a record not yet stored. Each save or delete
 * reloads the list from the database.
 */
using DevExpress.XtraEditors;
using DRATERA.Language;
using MyLibrary;
using System;
using System.Windows.Forms;

namespace DRATERA.Finans.Tanimlar.BankaTanimi.HesapTanimi
{
    /// <summary>
    /// The accounts of one bank: the list, and the fields above it where an account is added or
    /// changed. With Secim set, a double-click picks the account and hands HesapID, HesapDv and
    /// HesapAciklamasi back to the caller.
    /// </summary>
    public partial class frmHesapYonetimi : XtraForm
    {
        private readonly int _bankaID;
        /// <summary>
        /// Id of the record in the fields: 0 for a new one, else set by a double-click or by
        /// HesapEkle, so a second save after an insert updates instead of adding again.
        /// </summary>
        private int _hesapID;

        public frmHesapYonetimi(int bankaID, string bankaAdi)
        {
            InitializeComponent();
            _bankaID = bankaID;
            Text = "HESAP YÖNETİMİ - " + bankaAdi;
        }

        public bool Secim { get; set; }
        public int HesapID { get; set; }
        public string HesapDv { get; set; }
        public string HesapAciklamasi { get; set; }

        private void frmHesapYonetimi_Load(object sender, EventArgs e)
        {
            cmbHesapTuru.DisplayMember = cmbDoviz.DisplayMember = "NAME";
            cmbHesapTuru.ValueMember = cmbDoviz.ValueMember = "ID";
            cmbHesapTuru.DataSource = clsHesapTanimi.Instance.HesapTurleri();
            cmbDoviz.DataSource = clsHesapTanimi.Instance.DovizTurleri();
            // Yeni runs after the DataSource assignments because binding a ComboBox selects its
            // first item; clearing afterwards leaves both lists empty.
            Yeni();
            VeriGetir();
        }

        private void VeriGetir()
        {
            gridControl1.DataSource = clsHesapTanimi.Instance.HesapListesi(_bankaID);
            // Column 0 holds the id read on double-click, so it is hidden, not removed.
            gridView1.Columns[0].Visible = false;
            gridView1.BestFitColumns();
        }

        private void Yeni()
        {
            _hesapID = 0;
            txtKodu.Text = txtAciklama.Text = txtOzelKod.Text = txtIban.Text = "";
            cmbHesapTuru.SelectedIndex = cmbDoviz.SelectedIndex = -1;
            chkAktif.Checked = true;
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            if (gridView1.RowCount == 0) return;
            int id = gridView1.GetFocusedRowCellValue(gridView1.Columns[0])._ToIntegerR();
            if (Secim)
            {
                HesapID = id;
                // Positions 2 and 5 follow the column order of HesapListesi; changing that query
                // changes what the caller receives.
                HesapDv = gridView1.GetFocusedRowCellDisplayText(gridView1.Columns[2]);
                HesapAciklamasi = gridView1.GetFocusedRowCellDisplayText(gridView1.Columns[5]);
                Close();
                return;
            }
            // Outside selection mode the record is fetched again by id rather than read from the
            // grid cells.
            clsHesap hesap = clsHesapTanimi.Instance.HesapGetir(id);
            _hesapID = hesap.ID;
            txtKodu.Text = hesap.Kodu;
            txtAciklama.Text = hesap.Aciklamasi;
            txtOzelKod.Text = hesap.OzelKod;
            txtIban.Text = hesap.iBan;
            cmbHesapTuru.SelectedValue = hesap.HesapID;
            cmbDoviz.SelectedValue = hesap.DovizID;
            chkAktif.Checked = hesap.Aktif;
        }

        private void btnYeni_Click(object sender, EventArgs e)
        {
            Yeni();
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            txtKodu.Text = txtKodu.Text.Trim();
            // The code is trimmed in the box itself; the description is trimmed only for this test
            // and saved as typed.
            if (txtKodu.Text == "" || txtAciklama.Text.Trim() == "")
            {
                MessageBox.Show("KODU VE AÇIKLAMASI BOŞ GEÇİLEMEZ.", clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            clsHesap hesap = new clsHesap { ID = _hesapID, BankaID = _bankaID, Kodu = txtKodu.Text, Aciklamasi = txtAciklama.Text, OzelKod = txtOzelKod.Text, iBan = txtIban.Text, Aktif = chkAktif.Checked, HesapID = cmbHesapTuru.SelectedValue._ToIntegerR(), DovizID = cmbDoviz.SelectedValue._ToIntegerR() };
            if (_hesapID == 0)
            {
                // The duplicate-code check runs only when adding; an update sends the code
                // unchecked.
                if (!clsHesapTanimi.Instance.HesapKontrol(_bankaID, txtKodu.Text))
                {
                    MessageBox.Show("BU HESAP KODU BU BANKADA KULLANILMAKTADIR.", clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                _hesapID = clsHesapTanimi.Instance.HesapEkle(hesap);
            }
            else
                clsHesapTanimi.Instance.HesapGuncelle(hesap);
            VeriGetir();
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            // Nothing happens while no record is loaded (_hesapID 0) or when the user answers No.
            if (_hesapID > 0 && MessageBox.Show("SEÇİLEN HESAP SİLİNECEKTİR.\nONAYLIYOR MUSUNUZ?", clsLang.Instance.dilGetir(3005), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // On failure the error left in MyConnect.Instance.exp is appended if present;
                // either way the fields are cleared and the list reloaded.
                if (!clsHesapTanimi.Instance.HesapSil(_hesapID))
                    MessageBox.Show("HESAP SİLİNEMEDİ. " + MyConnect.Instance.exp?.Message, clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Yeni();
                VeriGetir();
            }
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
