/*
 * Shows the list from clsBankaTanimi.Instance.BankaListesi in a read-only grid and opens the edit
 * and account forms for the focused row. Every handler reads the row's key from grid column 0 and
 * its name from column 3, so the list's column order must stay fixed. After each modal dialog
 * closes, VeriGetir rebinds the grid so changes show up. When a caller sets Secim first, a
 * double-click picks an account, stores it in the public properties and closes the form for the
 * caller to read.
 */
using DevExpress.XtraEditors;
using MyLibrary;
using DRATERA.Finans.Tanimlar.BankaTanimi.HesapTanimi;
using DRATERA.Language;
using System;
using System.Windows.Forms;

namespace DRATERA.Finans.Tanimlar.BankaTanimi
{
    public partial class frmBankaYonetimi : XtraForm
    {
        public frmBankaYonetimi()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only the double-click handler reads this; if it stays false, BankaID, HesapID, HesapDv
        /// and BankaHesap are never set.
        /// </summary>
        public bool Secim { get; set; } = false;

        public int BankaID { get; set; }
        public int HesapID { get; set; }
        public string BankaHesap { get; set; }
        public string HesapDv { get; set; }

        private void frmBankaYonetimi_Load(object sender, EventArgs e)
        {
            DilGetir();

            VeriGetir();
        }

        /// <summary>
        /// Replaces the designer captions with whatever clsLang.Instance.dilGetir returns for each
        /// key.
        /// </summary>
        private void DilGetir()
        {
            Text = clsLang.Instance.dilGetir(522);

            groupControl1.Text = clsLang.Instance.dilGetir(523);
            //BANKA LİSTESİ

            btnFirmaEkle.Caption = clsLang.Instance.dilGetir(524);
            //BANKA EKLE

            btnFirmaGuncelle.Caption = clsLang.Instance.dilGetir(525);
            //BANKA GÜNCELLE

            btnHesaplar.Caption = clsLang.Instance.dilGetir(526);
            //HESAP EKLE

            btnKapat.Caption = clsLang.Instance.dilGetir(493);
            //YÖNETİMİ KAPAT
        }

        private void VeriGetir()
        {
            gridControl1.DataSource = clsBankaTanimi.Instance.BankaListesi();

            // Column 0 is hidden but still read by every handler below as the key passed on to
            // other forms.
            gridView1.Columns[0].Visible = false;

            gridView1.BestFitColumns();
        }

        private void btnFirmaEkle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Passes 0 instead of a row key, unlike the update handler below.
            new frmBankaIslemleri(0).ShowDialog();

            VeriGetir();
        }


        private void btnFirmaGuncelle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // An empty grid has no focused row to read a key from, so the click does nothing.
            if (gridView1.RowCount > 0)
            {
                new frmBankaIslemleri(gridView1.GetFocusedRowCellValue(gridView1.Columns[0])._ToIntegerR()).ShowDialog();

                VeriGetir();
            }
        }

        private void btnHesaplar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (gridView1.RowCount > 0)
            {
                // Column 3's display text is sent along with the key, as in the double-click
                // handler.
                new frmHesapYonetimi(gridView1.GetFocusedRowCellValue(gridView1.Columns[0])._ToIntegerR(),
                    gridView1.GetFocusedRowCellDisplayText(gridView1.Columns[3])).ShowDialog();

                VeriGetir();
            }
        }

        private void btnKapat_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        { Close(); }

        /// <summary>
        /// In selection mode this returns a chosen account to the caller; otherwise it opens
        /// account management like btnHesaplar.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            if (gridView1.RowCount > 0)
            {
                if (Secim)
                {
                    frmHesapYonetimi fr = new frmHesapYonetimi(gridView1.GetFocusedRowCellValue(gridView1.Columns[0])._ToIntegerR(),
                    gridView1.GetFocusedRowCellDisplayText(gridView1.Columns[3]));
                    fr.Secim = true;

                    fr.ShowDialog();

                    // If the dialog closes without a selection, HesapID is not above 0, so the
                    // user is warned and this form stays open.
                    if (fr.HesapID > 0)
                    {
                        BankaID = gridView1.GetFocusedRowCellValue(gridView1.Columns[0])._ToIntegerR();
                        HesapID = fr.HesapID;
                        HesapDv = fr.HesapDv;
                        // For example, a column 3 text of "ABC" and an account description of
                        // "Vadesiz" give "ABC / Vadesiz".
                        BankaHesap = gridView1.GetFocusedRowCellDisplayText(gridView1.Columns[3]) + " / " + fr.HesapAciklamasi;

                        Close();
                    }
                    else
                    {
                        MessageBox.Show("HESAP SEÇİMİ YAPILMAMIŞTIR.", "KULLANICI BİLGİSİ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    new frmHesapYonetimi(gridView1.GetFocusedRowCellValue(gridView1.Columns[0])._ToIntegerR(),
                    gridView1.GetFocusedRowCellDisplayText(gridView1.Columns[3])).ShowDialog();

                    VeriGetir();
                }
            }
        }
    }
}
