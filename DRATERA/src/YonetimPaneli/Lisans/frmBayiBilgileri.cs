/*
 * Fills the dealer and customer fields from the stored licence table and shows this machine's
 * board serials. On request, it passes dealer, customer and licence code to
 * clsLisansx.LisansTalebi and writes the result into lblDurum, where an empty string counts as
 * acceptance.
 */
using DevExpress.XtraEditors;
using DRATERA.Language;
using MyLibrary;
using System;
using System.Data;

namespace DRATERA.YonetimPaneli.Lisans
{
    /// <summary>
    /// Dealer information and a new licence request for this machine; the request goes to the
    /// licence server and its answer is shown.
    /// </summary>
    public partial class frmBayiBilgileri : XtraForm
    {
        public frmBayiBilgileri()
        {
            InitializeComponent();
        }

        private void frmBayiBilgileri_Load(object sender, EventArgs e)
        {
            Text = clsLang.Instance.dilGetir(3028);
            // Each licence row overwrites both fields, so with several rows the last one read wins
            // and with none the fields stay as designed.
            foreach (DataRow satir in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT BAYI_ID, MUSTERI_ID FROM LANRERO_LICENCE", CommandType.Text, 60, out MyConnect.Instance.exp).Rows)
            {
                txtBayi.EditValue = satir["BAYI_ID"]._ToString();
                txtMusteri.EditValue = satir["MUSTERI_ID"]._ToString();
            }
            txtAnakart.EditValue = clsLisansx.Instance.getBoardSerials();
        }

        private void btnTalep_Click(object sender, EventArgs e)
        {
            string hata = clsLisansx.Instance.LisansTalebi(txtBayi.Text, txtMusteri.Text, txtLisansKodu.Text);
            lblDurum.Text = hata == "" ? "LİSANS TALEBİ KABUL EDİLDİ." : hata;
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
