using DRATERA.UretimYonetimi.IsPlanlamasi;
using System;

namespace DRATERA.UretimYonetimi.Raporlar.IsPlaniDurumRaporu
{
    /// <summary>
    /// The work plans running in the date range with their last state and their planned and
    /// produced quantities, with totals.
    /// </summary>
    public partial class frmIsPlaniDurumRaporu : DevExpress.XtraEditors.XtraForm
    {
        public frmIsPlaniDurumRaporu()
        {
            InitializeComponent();
        }

        private void frmIsPlaniDurumRaporu_Load(object sender, EventArgs e)
        {
            VeriGetir();
        }

        private void VeriGetir()
        {
            gridControl1.DataSource = clsIsPlanlari.Instance.PlanListesi(dtBaslangic.Value, dtBitis.Value);
            gridView1.Columns["ID"].Visible = false;
            gridView1.Columns["SON_DURUMU"].Visible = false;
            foreach (string kolon in new[] { "PLANLANAN MİKTAR", "ÜRETİLEN MİKTAR" })
                if (gridView1.Columns[kolon].Summary.Count == 0)
                    gridView1.Columns[kolon].Summary.Add(DevExpress.Data.SummaryItemType.Sum, kolon, "{0:n" + clsGenel.User.genelParametreler.VirguldenSonraHane + "}");
        }

        private void btnListele_Click(object sender, EventArgs e)
        {
            VeriGetir();
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            clsGenel.SaveFileGridToExcel(gridView1);
        }
    }
}
