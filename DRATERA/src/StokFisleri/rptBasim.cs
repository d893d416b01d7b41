using DevExpress.XtraReports.UI;

namespace DRATERA.StokFisleri
{
    /// <summary>
    /// The slip print: one detail row per row of dtsFisIslemleri1.dtBasim.
    /// </summary>
    public class rptBasim : XtraReport
    {
        public dtsFisIslemleri dtsFisIslemleri1 = new dtsFisIslemleri();

        public rptBasim()
        {
            Name = "rptBasim";
            Bands.Add(new DetailBand { Name = "Detail", HeightF = 25F });
            DataSource = dtsFisIslemleri1;
            DataMember = "dtBasim";
        }
    }
}
