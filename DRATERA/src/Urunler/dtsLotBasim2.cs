/*
 * Defines a DataSet in code that holds one table, dtLotBasim, with eight columns for the lot
 * labels to print. The constructor creates the table and adds it, so dtLotBasim is set from
 * construction onward.
 */
using System;
using System.Data;

namespace DRATERA.Urunler
{
    /// <summary>
    /// The lot labels to print: table dtLotBasim, one row per lot; the lot label reports
    /// (LotBasimKatalogu) bind to it.
    /// </summary>
    public class dtsLotBasim2 : DataSet
    {
        public dtsLotBasim2()
        {
            DataSetName = "dtsLotBasim2";
            dtLotBasim = new dtLotBasimDataTable();
            Tables.Add(dtLotBasim);
        }

        public dtLotBasimDataTable dtLotBasim { get; }

        public class dtLotBasimDataTable : DataTable
        {
            public dtLotBasimDataTable() : base("dtLotBasim")
            {
                Columns.Add("KATEGORI", typeof(string));
                Columns.Add("KODU", typeof(string));
                Columns.Add("ACIKLAMASI", typeof(string));
                Columns.Add("LOT_NO", typeof(string));
                // SKT is typed DateTime, and AdddtLotBasimRow always passes a value for it.
                Columns.Add("SKT", typeof(DateTime));
                Columns.Add("MIKTAR", typeof(double));
                Columns.Add("BIRIM", typeof(string));
                Columns.Add("ACIKLAMA", typeof(string));
            }

            public DataRow AdddtLotBasimRow(string KATEGORI, string KODU, string ACIKLAMASI, string LOT_NO, DateTime SKT, double MIKTAR, string BIRIM, string ACIKLAMA)
            {
                // Rows.Add takes values in column order, so the parameter order has to match the
                // order of the Columns.Add calls above.
                return Rows.Add(KATEGORI, KODU, ACIKLAMASI, LOT_NO, SKT, MIKTAR, BIRIM, ACIKLAMA);
            }
        }
    }
}
