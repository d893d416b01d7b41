/*
 * Builds the label layout in code: a 100-high detail band bound to CariListesi of its own public
 * dtsCariler, so labels come from whatever that dataset holds.
 */
using DevExpress.XtraReports.UI;

namespace DRATERA.Cariler
{
    /// <summary>Customer barcode labels, one per row of CariListesi.</summary>
    public class rptCariBarkodYazdirma : XtraReport
    {
        public dtsCariler _dtsCariler1 = new dtsCariler();

        public rptCariBarkodYazdirma()
        {
            Name = "rptCariBarkodYazdirma";
            Bands.Add(new DetailBand { Name = "Detail", HeightF = 100 });
            DataSource = _dtsCariler1;
            DataMember = "CariListesi";
        }
    }
}
