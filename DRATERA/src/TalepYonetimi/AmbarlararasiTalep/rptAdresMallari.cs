/*
 * Defines a report with a single detail band bound to its own typed data set. Rows go into
 * dtsAdresSatirlari1.dtAdresSatirlari through AdddtAdresSatirlariRow; lblBilgi is a public label
 * field.
 */
using System;
using System.Data;
using DevExpress.XtraReports.UI;

namespace DRATERA.TalepYonetimi.AmbarlararasiTalep
{
    /// <summary>
    /// The picking sheet of a request: one row per address, lot and quantity to pick
    /// (dtsAdresSatirlari1.dtAdresSatirlari) under the heading lblBilgi.
    /// </summary>
    public class rptAdresMallari : XtraReport
    {
        public dtsAdresSatirlari dtsAdresSatirlari1 = new dtsAdresSatirlari();
        public XRLabel lblBilgi = new XRLabel { Name = "lblBilgi" };

        public rptAdresMallari()
        {
            Name = "rptAdresMallari";
            Bands.Add(new DetailBand { Name = "Detail", HeightF = 25F });
            // The report is bound to the data set instance created with it, so rows added to
            // dtsAdresSatirlari1 afterwards are the ones shown.
            DataSource = dtsAdresSatirlari1;
            DataMember = "dtAdresSatirlari";
        }

        public class dtsAdresSatirlari : DataSet
        {
            public dtsAdresSatirlari()
            {
                DataSetName = "dtsAdresSatirlari";
                dtAdresSatirlari = new dtAdresSatirlariDataTable();
                Tables.Add(dtAdresSatirlari);
            }

            public dtAdresSatirlariDataTable dtAdresSatirlari { get; }

            public class dtAdresSatirlariDataTable : DataTable
            {
                public dtAdresSatirlariDataTable() : base("dtAdresSatirlari")
                {
                    Columns.Add("BARKOD", typeof(string));
                    Columns.Add("ADRES", typeof(string));
                    Columns.Add("KODU", typeof(string));
                    Columns.Add("LOT_NO", typeof(string));
                    Columns.Add("MIKTAR", typeof(double));
                    Columns.Add("SKT", typeof(DateTime));
                }

                public DataRow AdddtAdresSatirlariRow(string BARKOD, string ADRES, string KODU, string LOT_NO, double MIKTAR, DateTime SKT)
                {
                    // Rows.Add matches values by position, so the argument order must match the
                    // column order set in the constructor: BARKOD, ADRES, KODU, LOT_NO, MIKTAR,
                    // SKT.
                    return Rows.Add(BARKOD, ADRES, KODU, LOT_NO, MIKTAR, SKT);
                }
            }
        }
    }
}
