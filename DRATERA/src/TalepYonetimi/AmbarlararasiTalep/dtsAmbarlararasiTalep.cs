/*
 * Builds in code the typed print dataset for one inter-warehouse request: a header table and a
 * line table. Both are created and registered by the constructor. Each Add…Row helper fills one
 * row by passing its arguments in the same order as the table's columns. Report templates find the
 * tables and columns by name.
 */
using System;
using System.Data;

namespace DRATERA.TalepYonetimi.AmbarlararasiTalep
{
    /// <summary>
    /// Print data of an inter-warehouse request: dtTalepB the header, dtTalepS its lines. Report
    /// templates bind to these table names.
    /// </summary>
    public class dtsAmbarlararasiTalep : DataSet
    {
        public dtsAmbarlararasiTalep()
        {
            // Templates look up the dataset and the tables by these names, so renaming any of them
            // breaks the binding.
            DataSetName = "dtsAmbarlararasiTalep";
            dtTalepB = new dtTalepBDataTable();
            dtTalepS = new dtTalepSDataTable();
            Tables.Add(dtTalepB);
            Tables.Add(dtTalepS);
        }

        public dtTalepBDataTable dtTalepB { get; }
        public dtTalepSDataTable dtTalepS { get; }

        public class dtTalepBDataTable : DataTable
        {
            public dtTalepBDataTable() : base("dtTalepB")
            {
                // Column order here decides which argument of AdddtTalepBRow ends up in which
                // column.
                Columns.Add("FIS_NO", typeof(string));
                Columns.Add("BELGE_NO", typeof(string));
                Columns.Add("TARIH", typeof(DateTime));
                Columns.Add("TALEP_EDEN_AMBAR", typeof(string));
                Columns.Add("GONDEREN_AMBAR", typeof(string));
                Columns.Add("TALEP_EDEN", typeof(string));
                Columns.Add("ONAY_KISISI", typeof(string));
                Columns.Add("ONAY_DURUMU", typeof(string));
                Columns.Add("ONAY_ZAMANI", typeof(DateTime));
                Columns.Add("RED_ACIKLAMA", typeof(string));
                Columns.Add("TESLIM_TARIHI", typeof(DateTime));
                Columns.Add("EK", typeof(string));
                Columns.Add("ACIKLAMASI", typeof(string));
                Columns.Add("TALEBI_YAPAN", typeof(string));
            }

            public DataRow AdddtTalepBRow(string FIS_NO, string BELGE_NO, DateTime TARIH, string TALEP_EDEN_AMBAR, string GONDEREN_AMBAR, string TALEP_EDEN, string ONAY_KISISI, string ONAY_DURUMU,
                DateTime ONAY_ZAMANI, string RED_ACIKLAMA, DateTime TESLIM_TARIHI, string EK, string ACIKLAMASI, string TALEBI_YAPAN)
            {
                // Rows.Add matches values to columns by position. The DateTime parameters cannot
                // be null, so ONAY_ZAMANI and TESLIM_TARIHI always receive a date through this
                // helper.
                return Rows.Add(FIS_NO, BELGE_NO, TARIH, TALEP_EDEN_AMBAR, GONDEREN_AMBAR, TALEP_EDEN, ONAY_KISISI, ONAY_DURUMU, ONAY_ZAMANI, RED_ACIKLAMA, TESLIM_TARIHI, EK, ACIKLAMASI, TALEBI_YAPAN);
            }
        }

        public class dtTalepSDataTable : DataTable
        {
            public dtTalepSDataTable() : base("dtTalepS")
            {
                Columns.Add("KATEGORI", typeof(string));
                Columns.Add("KODU", typeof(string));
                Columns.Add("ACIKLAMASI", typeof(string));
                Columns.Add("ISTENEN_MIKTAR", typeof(double));
                Columns.Add("YUKLENEN_MIKTAR", typeof(double));
                Columns.Add("BIRIM", typeof(string));
                Columns.Add("SIRA", typeof(int));
            }

            public DataRow AdddtTalepSRow(string KATEGORI, string KODU, string ACIKLAMASI, double ISTENEN_MIKTAR, double YUKLENEN_MIKTAR, string BIRIM, int SIRA)
            {
                // SIRA is an int column, and the values follow the same column order as the
                // constructor.
                return Rows.Add(KATEGORI, KODU, ACIKLAMASI, ISTENEN_MIKTAR, YUKLENEN_MIKTAR, BIRIM, SIRA);
            }
        }
    }
}
