using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using DRATERA.StokFisleri.FisUrunYazdirma;

namespace DRATERA
{
    /// <summary>
    /// Prints the lines of stock slips: one report row per slip line (per lot for lot items).
    /// </summary>
    public static class DSReportPrinter
    {
        public static void FisleriYazdir(List<int> fisIDler, bool isLot)
        {
            XtraReport rpt = new XtraReport { Name = "FİŞ", DataSource = clsYazdirmaData.instance.FisSatirlariniYazdir(fisIDler, isLot) };
            rpt.ShowPreviewDialog();
        }
    }
}
