/*
 * Loads the stock lines of the picked date range into the grid, both when the form opens and on
 * each LİSTELE click, with footer sums for quantities and amount. EXCEL saves the grid only when
 * it holds rows.
 */
using System;
using DevExpress.XtraEditors;
using MyLibrary;

namespace DRATERA.Raporlar.StokRaporlari.StokRaporlari
{
    /// <summary>
    /// The entries and exits of the user's warehouse between the two dates, line by line, with their
    /// totals; reservations are left out.
    /// </summary>
    public partial class frmTarihArasiGirisCikisRaporu : XtraForm
    {
        public frmTarihArasiGirisCikisRaporu()
        {
            InitializeComponent();
        }

        private void frmTarihArasiGirisCikisRaporu_Load(object sender, EventArgs e)
        {
            VeriGetir();
        }

        private void VeriGetir()
        {
            // Moving the end day forward one day and back one second (00:00 becomes 23:59:59 of
            // the same day) lets BETWEEN include that day's lines. The condition is joined to the
            // query with AND, and @AMBAR_ID follows @ILK and @SON as an extra parameter.
            gridControl1.DataSource = clsStokHareketRaporlari.Instance.Hareketler(dtBaslangic.Value.Date, dtBitis.Value.Date.AddDays(1).AddSeconds(-1), "ST.TURU <> 12 AND ST.AMBAR_ID = @AMBAR_ID",
                new MyConnect.KomutArgumanlari { Parametre = clsGenel.User.ambarBilgileri.DEPO_ID, ParametreAdi = "@AMBAR_ID" });
            // This can run on every listing because the footer sums are added only to columns that
            // have none yet.
            clsStokHareketRaporlari.Kolonlar(gridView1, "GİRİŞ", "ÇIKIŞ", "TUTAR");
        }

        private void btnListele_Click(object sender, EventArgs e)
        {
            VeriGetir();
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            if (gridView1.RowCount > 0)
                clsGenel.SaveFileGridToExcel(gridView1);
        }
    }
}
