/*
 * Lists reservation movements for the chosen date range in a grid. Form load and the list button
 * both call VeriGetir, which rebinds the grid and then reshapes its columns. The Excel button
 * exports only when rows are shown.
 */
using System;
using DevExpress.XtraEditors;

namespace DRATERA.Raporlar.StokRaporlari
{
    /// <summary>
    /// The reservation lines (type 12) between the two dates with the customer, warehouse and the reserved quantity in the main unit.
    /// </summary>
    public partial class frmRezervRaporu : XtraForm
    {
        public frmRezervRaporu()
        {
            InitializeComponent();
        }

        private void frmRezervRaporu_Load(object sender, EventArgs e)
        {
            VeriGetir();
        }

        private void VeriGetir()
        {
            // The end date is pushed to 23:59:59 of that day, so a range ending on the 5th still
            // includes that whole day.
            gridControl1.DataSource = clsStokHareketRaporlari.Instance.Hareketler(dtBaslangic.Value.Date, dtBitis.Value.Date.AddDays(1).AddSeconds(-1), "ST.TURU = 12");
            // Columns are looked up by name, so the query result must keep the GİRİŞ and ÇIKIŞ
            // column names.
            gridView1.Columns["GİRİŞ"].Visible = false;
            gridView1.Columns["ÇIKIŞ"].Caption = "REZERV MİKTARI";
            clsStokHareketRaporlari.Kolonlar(gridView1, "ÇIKIŞ");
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
