/*
 * Fills the customer combo with every customer under a leading TÜMÜ row of ID 0. LİSTELE then
 * lists the range's lines whose slip names a customer, filtered to the chosen one.
 */
using System;
using System.Data;
using DevExpress.XtraEditors;
using DRATERA.Cariler;
using MyLibrary;

namespace DRATERA.Raporlar.StokRaporlari
{
    /// <summary>
    /// The stock entries and exits between the two dates of the slips written to a customer, of the
    /// chosen customer or of all.
    /// </summary>
    public partial class frmCariBazdaStokGirisCikislari : XtraForm
    {
        public frmCariBazdaStokGirisCikislari()
        {
            InitializeComponent();
        }

        private void frmCariBazdaStokGirisCikislari_Load(object sender, EventArgs e)
        {
            DataTable cariler = clsCariler.Instance.CariGetir();
            // NewRow takes the schema of CariGetir's table, so that table needs ID and ÜNVAN
            // columns.
            DataRow tumu = cariler.NewRow();
            tumu["ID"] = 0;
            tumu["ÜNVAN"] = "TÜMÜ";
            // Inserting at position 0 puts TÜMÜ first, so it is the selection right after binding.
            cariler.Rows.InsertAt(tumu, 0);
            cmbCari.DisplayMember = "ÜNVAN";
            cmbCari.ValueMember = "ID";
            cmbCari.DataSource = cariler;
        }

        private void btnListele_Click(object sender, EventArgs e)
        {
            // TÜMÜ's 0 makes (@CARI_ID = 0 OR …) true for every line. FB.CARI_ID > 0 still drops
            // lines whose slip has no customer, including lines where the slip join found nothing
            // (NULL).
            gridControl1.DataSource = clsStokHareketRaporlari.Instance.Hareketler(dtBaslangic.Value.Date, dtBitis.Value.Date.AddDays(1).AddSeconds(-1),
                "ST.TURU <> 12 AND FB.CARI_ID > 0 AND (@CARI_ID = 0 OR FB.CARI_ID = @CARI_ID)",
                new MyConnect.KomutArgumanlari { Parametre = cmbCari.SelectedValue._ToIntegerR(), ParametreAdi = "@CARI_ID" });
            clsStokHareketRaporlari.Kolonlar(gridView1, "GİRİŞ", "ÇIKIŞ", "TUTAR");
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            if (gridView1.RowCount > 0)
                clsGenel.SaveFileGridToExcel(gridView1);
        }
    }
}
