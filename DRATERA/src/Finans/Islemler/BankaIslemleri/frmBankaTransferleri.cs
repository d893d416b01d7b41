/*
 * Records and deletes transfers between the firm's bank accounts through clsBankaTransferleri,
 * holding the picked accounts and the row to delete in fields rather than in the grid. Load, save
 * and delete each end by resetting the fields with btnYeni_Click and reloading the list, so after
 * any change the entry is blank and the list is current.
 */
using DevExpress.XtraEditors;
using DRATERA.Finans.Tanimlar.BankaTanimi;
using DRATERA.Language;
using MyLibrary;
using System;
using System.Windows.Forms;

namespace DRATERA.Finans.Islemler.BankaIslemleri
{
    /// <summary>
    /// Transfers between the firm's bank accounts: the list, and the fields above it where a new
    /// one is entered; each account is picked from the bank list (frmBankaYonetimi in selection mode).
    /// Double-click a row to pick it for deletion.
    /// </summary>
    public partial class frmBankaTransferleri : XtraForm
    {
        /// <summary>
        /// Zero means nothing is picked: _transferID is set only by a double-click, and the four
        /// account IDs only by the account pickers.
        /// </summary>
        private int _transferID, _cikanBankaID, _cikanHesapID, _girenBankaID, _girenHesapID;
        private string _kurAdi;

        public frmBankaTransferleri()
        {
            InitializeComponent();
        }

        private void frmBankaTransferleri_Load(object sender, EventArgs e)
        {
            btnYeni_Click(null, null);
            VeriGetir();
        }

        private void VeriGetir()
        {
            // Column 0 is the transfer ID; it is hidden here but still read by the double-click
            // handler.
            gridControl1.DataSource = clsBankaTransferleri.Instance.TransferListesi();
            gridView1.Columns[0].Visible = false;
            gridView1.BestFitColumns();
        }

        /// <summary>Opens the bank list to pick an account; returns the account's currency.</summary>
        private string HesapSec(out int bankaID, out int hesapID, TextEdit txt)
        {
            frmBankaYonetimi fr = new frmBankaYonetimi { Secim = true };
            // The list is modal, so the values below are read after it closes and replace any
            // earlier pick for that side.
            fr.ShowDialog();
            bankaID = fr.BankaID;
            hesapID = fr.HesapID;
            txt.Text = fr.BankaHesap;
            return fr.HesapDv;
        }

        /// <summary>The amount is in the currency of the account it leaves.</summary>
        private void btnCikanHesap_Click(object sender, EventArgs e)
        {
            _kurAdi = HesapSec(out _cikanBankaID, out _cikanHesapID, txtCikanHesap);
        }

        private void btnGirenHesap_Click(object sender, EventArgs e)
        {
            // This account's currency is dropped; only the outgoing account sets _kurAdi.
            HesapSec(out _girenBankaID, out _girenHesapID, txtGirenHesap);
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // An empty grid has no focused row to read.
            if (gridView1.RowCount == 0) return;
            _transferID = gridView1.GetFocusedRowCellValue(gridView1.Columns[0])._ToIntegerR();
        }

        private void btnYeni_Click(object sender, EventArgs e)
        {
            // Clearing _transferID means Delete does nothing until a row is double-clicked again.
            _transferID = _cikanBankaID = _cikanHesapID = _girenBankaID = _girenHesapID = 0;
            dtTarih.Value = DateTime.Today;
            txtBelgeNo.Text = txtAciklama.Text = txtCikanHesap.Text = txtGirenHesap.Text = txtTutar.Text = "";
            // A default of 1 lets the rate check in btnKaydet_Click pass without a rate being
            // typed.
            txtKur.Text = "1";
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            decimal tutar = (decimal)txtTutar.Text._StringToDouble();
            decimal kur = (decimal)txtKur.Text._StringToDouble();
            // For example, the same account on both sides, or an amount that reads as 0, stops
            // here with a warning.
            if (_cikanHesapID == 0 || _girenHesapID == 0 || _cikanHesapID == _girenHesapID || tutar <= 0 || kur <= 0)
            {
                MessageBox.Show("İKİ AYRI HESAP, TUTAR VE KUR BOŞ GEÇİLEMEZ.", clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            clsBankaTransferleri.Instance.TransferEkle(dtTarih.Value, txtBelgeNo.Text.Trim(), txtAciklama.Text.Trim(), _cikanBankaID, _cikanHesapID, _girenBankaID, _girenHesapID, tutar, _kurAdi, kur);
            // With the account IDs back at zero, a second click cannot save the same transfer
            // again.
            btnYeni_Click(null, null);
            VeriGetir();
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            // With no row picked, the confirmation is never shown.
            if (_transferID > 0 && MessageBox.Show("SEÇİLEN TRANSFER SİLİNECEKTİR.\nONAYLIYOR MUSUNUZ?", clsLang.Instance.dilGetir(3005), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                clsBankaTransferleri.Instance.TransferSil(_transferID);
                btnYeni_Click(null, null);
                VeriGetir();
            }
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
