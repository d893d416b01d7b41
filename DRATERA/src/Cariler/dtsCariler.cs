/*
 * Builds in code a DataSet with one table, named CariListesi, whose five columns are all strings.
 * Numbers such as the limit must therefore be formatted as text before a row is added.
 */
using System.Data;

namespace DRATERA.Cariler
{
    /// <summary>
    /// The customers to print: table CariListesi, one row per customer; the customer barcode
    /// report (rptCariBarkodYazdirma) binds to it.
    /// </summary>
    public class dtsCariler : DataSet
    {
        public dtsCariler()
        {
            DataSetName = "dtsCariler";
            CariListesi = new CariListesiDataTable();
            Tables.Add(CariListesi);
        }

        /// <summary>
        /// Set once in the constructor; this is the same object registered in Tables, so rows added
        /// through it are what the report sees.
        /// </summary>
        public CariListesiDataTable CariListesi { get; }

        public class CariListesiDataTable : DataTable
        {
            public CariListesiDataTable() : base("CariListesi")
            {
                Columns.Add("ID", typeof(string));
                Columns.Add("KODU", typeof(string));
                Columns.Add("UNVAN", typeof(string));
                Columns.Add("LIMIT", typeof(string));
                Columns.Add("TELEFON", typeof(string));
            }

            /// <summary>
            /// Arguments go to Rows.Add in column order (ID, code, title, limit, phone), so
            /// changing the column order in the constructor means changing this call too.
            /// </summary>
            public DataRow AddCariListesiRow(string ID, string KODU, string UNVAN, string LIMIT, string TELEFON)
            {
                return Rows.Add(ID, KODU, UNVAN, LIMIT, TELEFON);
            }
        }
    }
}
