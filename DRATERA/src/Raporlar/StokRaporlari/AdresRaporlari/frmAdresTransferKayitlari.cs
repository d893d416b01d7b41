/*
 * Lists the moves between addresses in the chosen date range, filtered by the search text, and
 * lets the user correct the quantity of ticked rows. Loading and the list button both go through
 * VeriGetir. Saving sends each ticked row's ID and quantity to the slip-operations singleton and
 * then reloads the grid.
 */
using System;
using DevExpress.XtraEditors;
using DRATERA.StokFisleri;
using MyLibrary;

namespace DRATERA.Raporlar.StokRaporlari.AdresRaporlari
{
    /// <summary>
    /// The moves between addresses in the date range, found by product code or name; the quantity
    /// of the ticked rows can be corrected and saved.
    /// </summary>
    public partial class frmAdresTransferKayitlari : XtraForm
    {
        public frmAdresTransferKayitlari()
        {
            InitializeComponent();
        }

        private void frmAdresTransferKayitlari_Load(object sender, EventArgs e)
        {
            dtBaslangic.Value = DateTime.Today.AddMonths(-1);
            dtBitis.Value = DateTime.Today;
            VeriGetir();
        }

        private void VeriGetir()
        {
            // The end date is stretched to the last second of its day: an end of the 10th becomes
            // the 10th at 23:59:59, so moves made during that day are included.
            gridControl1.DataSource = clsStokFisiIslemleri.Instance.AdreslerArasiListesi(dtBaslangic.Value.Date, dtBitis.Value.Date.AddDays(1).AddSeconds(-1), txtAra.Text.Trim());
            // Only the tick column S and MIKTAR are editable; every other column is locked.
            foreach (DevExpress.XtraGrid.Columns.GridColumn kolon in gridView1.Columns)
                kolon.OptionsColumn.AllowEdit = kolon.FieldName == "S" || kolon.FieldName == "MIKTAR";
            // ID and GUI are hidden but stay in the row data; the save step reads ID from it.
            gridView1.Columns["ID"].Visible = gridView1.Columns["GUI"].Visible = false;
            clsRaporToplamlari.Ekle(gridView1, "MIKTAR");
        }

        private void btnListele_Click(object sender, EventArgs e)
        {
            VeriGetir();
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            // Rows are read by view index, so only rows the view holds are checked; the quantity
            // is narrowed from double to float before saving.
            for (int i = 0; i < gridView1.RowCount; i++)
                if (gridView1.GetRowCellValue(i, "S")._ToBooleanR())
                    clsStokFisiIslemleri.Instance.AdreslerArasiKaydet(gridView1.GetRowCellValue(i, "ID")._ToIntegerR(), (float)gridView1.GetRowCellValue(i, "MIKTAR")._ToDoubleR());
            // The reload shows the stored quantities and drops the ticks.
            VeriGetir();
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            clsGenel.SaveFileGridToExcel(gridView1);
        }
    }
}
