/*
 * Loads the work plans between the two date pickers into the grid when the form opens and on each
 * list click. It hides the ID and SON_DURUMU columns and adds totals for planned and produced
 * quantity. The Excel button saves the grid as it stands.
 */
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
            // Columns are looked up by field name, so these names must match the columns
            // PlanListesi returns.
            gridView1.Columns["ID"].Visible = false;
            gridView1.Columns["SON_DURUMU"].Visible = false;
            DRATERA.Raporlar.StokRaporlari.clsRaporToplamlari.Ekle(gridView1, "PLANLANAN MİKTAR", "ÜRETİLEN MİKTAR");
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
