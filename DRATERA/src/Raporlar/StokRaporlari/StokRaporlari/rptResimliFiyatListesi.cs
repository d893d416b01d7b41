/*
 * Builds the picture price list report in code: a 100-high detail band repeats once per row of the
 * dtUrunListesi table in the report's own dataset. Rows go in through AdddtUrunListesiRow, whose
 * arguments fill the columns by position.
 */
using System.Data;
using DevExpress.XtraReports.UI;

namespace DRATERA.Raporlar.StokRaporlari.StokRaporlari
{
    /// <summary>
    /// The price list with pictures: one row per product (dtsGenelUrunListesi1.dtUrunListesi) with its
    /// normal and discounted sales price, under the heading xrLabel11.
    /// </summary>
    public class rptResimliFiyatListesi : XtraReport
    {
        /// <summary>
        /// The report reads this instance, so rows must be added to its dtUrunListesi table, not to
        /// a new dataset.
        /// </summary>
        public dtsGenelUrunListesi dtsGenelUrunListesi1 = new dtsGenelUrunListesi();
        public XRLabel xrLabel11 = new XRLabel { Name = "xrLabel11" };

        public rptResimliFiyatListesi()
        {
            Name = "rptResimliFiyatListesi";
            // The detail band prints once for each row of the DataMember table.
            Bands.Add(new DetailBand { Name = "Detail", HeightF = 100F });
            DataSource = dtsGenelUrunListesi1;
            // This name must match the table name given in dtUrunListesiDataTable's base call, or
            // the report binds to no rows.
            DataMember = "dtUrunListesi";
        }
    }

    /// <summary>The products of a price list: table dtUrunListesi, one row per product.</summary>
    public class dtsGenelUrunListesi : DataSet
    {
        public dtsGenelUrunListesi()
        {
            DataSetName = "dtsGenelUrunListesi";
            // The property has only a getter, so this constructor is the one place the table is
            // set. It is set before Tables.Add registers it.
            dtUrunListesi = new dtUrunListesiDataTable();
            Tables.Add(dtUrunListesi);
        }

        public dtUrunListesiDataTable dtUrunListesi { get; }

        public class dtUrunListesiDataTable : DataTable
        {
            public dtUrunListesiDataTable() : base("dtUrunListesi")
            {
                // Picture bytes for the row. The order of the Add calls below is the positional
                // order that AdddtUrunListesiRow relies on.
                Columns.Add("RESIM", typeof(byte[]));
                Columns.Add("KATEGORI", typeof(string));
                Columns.Add("KODU", typeof(string));
                Columns.Add("ACIKLAMASI", typeof(string));
                Columns.Add("BIRIM", typeof(string));
                Columns.Add("MIKTAR", typeof(double));
                Columns.Add("FIYAT", typeof(double));
                Columns.Add("INDIRIMLI_FIYAT", typeof(double));
                Columns.Add("TUTAR", typeof(double));
            }

            public DataRow AdddtUrunListesiRow(byte[] RESIM, string KATEGORI, string KODU, string ACIKLAMASI, string BIRIM, double MIKTAR, double FIYAT, double INDIRIMLI_FIYAT, double TUTAR)
            {
                // Rows.Add matches values to columns by position. TUTAR is stored as given, not
                // computed from MIKTAR and FIYAT.
                return Rows.Add(RESIM, KATEGORI, KODU, ACIKLAMASI, BIRIM, MIKTAR, FIYAT, INDIRIMLI_FIYAT, TUTAR);
            }
        }
    }
}
