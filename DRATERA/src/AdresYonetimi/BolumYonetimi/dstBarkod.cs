using System.Data;

namespace DRATERA.AdresYonetimi.BolumYonetimi
{
    /// <summary>
    /// The address labels to print: table dtBarkod, one row per address with its code, description
    /// and barcode; the shelf label reports (RafEtiketVeriKatalogu) bind to it.
    /// </summary>
    public class dstBarkod : DataSet
    {
        public dstBarkod()
        {
            DataSetName = "dstBarkod";
            dtBarkod = new dtBarkodDataTable();
            Tables.Add(dtBarkod);
        }

        public dtBarkodDataTable dtBarkod { get; }

        public class dtBarkodDataTable : DataTable
        {
            public dtBarkodDataTable() : base("dtBarkod")
            {
                Columns.Add("ADRES_KODU", typeof(string));
                Columns.Add("ACIKLAMASI", typeof(string));
                Columns.Add("BARKOD", typeof(string));
            }

            public DataRow AdddtBarkodRow(string ADRES_KODU, string ACIKLAMASI, string BARKOD)
            {
                return Rows.Add(ADRES_KODU, ACIKLAMASI, BARKOD);
            }
        }
    }
}
