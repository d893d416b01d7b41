/*
 * Shows what each product stands at in the user's warehouse on one chosen date. On load the date
 * is set to today and the list is fetched at once; LİSTELE fetches it again for the picked date,
 * and EXCEL exports the grid as shown. The inventory query is the same one the ranged inventory
 * report uses, with only its closing quantity kept in view.
 */
using System;
using DevExpress.XtraEditors;

namespace DRATERA.Raporlar.StokRaporlari.EnvanterRaporlari
{
    /// <summary>
    /// What each product stands at in the user's warehouse on the chosen date.
    /// </summary>
    public partial class frmEnvanterRaporuBasic : XtraForm
    {
        public frmEnvanterRaporuBasic()
        {
            InitializeComponent();
        }

        private void frmEnvanterRaporuBasic_Load(object sender, EventArgs e)
        {
            dtBitis.Value = DateTime.Today;
            VeriGetir();
        }

        private void VeriGetir()
        {
            // The end of the picked day, so that day's own movements count: picking 5 March gives
            // 5 March 23:59:59.
            DateTime tarih = dtBitis.Value.Date.AddDays(1).AddSeconds(-1);
            // The same instant is passed as both start and end, so only the remaining stock is
            // meaningful here.
            gridControl1.DataSource = clsEnvanter.Instance.EnvanterListesi(clsGenel.User.ambarBilgileri.DEPO_ID, tarih, tarih);
            // The columns come from the bound data, so they can only be hidden after the data
            // source is set.
            foreach (string kolon in new[] { "ITEM_ID", "DEVİR", "GİRİŞ", "ÇIKIŞ" })
                gridView1.Columns[kolon].Visible = false;
            clsRaporToplamlari.Ekle(gridView1, "KALAN");
        }

        private void btnListele_Click(object sender, EventArgs e)
        {
            VeriGetir();
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            clsGenel.SaveFileGridToExcel(gridView1);
        }
    }
}
