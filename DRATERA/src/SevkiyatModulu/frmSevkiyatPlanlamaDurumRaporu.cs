using System;
using DRATERA.SiparisYonetimi.SevkiyatModulu;

namespace DRATERA.SevkiyatModulu
{
    /// <summary>
    /// The planned shipments dated in the range with their shipment and picking states.
    /// </summary>
    public partial class frmSevkiyatPlanlamaDurumRaporu : DevExpress.XtraEditors.XtraForm
    {
        public frmSevkiyatPlanlamaDurumRaporu()
        {
            InitializeComponent();
        }

        private void frmSevkiyatPlanlamaDurumRaporu_Load(object sender, EventArgs e)
        {
            dtBaslangic.Value = DateTime.Today.AddDays(-7);
            dtBitis.Value = DateTime.Today;
            btnRaporla_Click(null, null);
        }

        private void btnRaporla_Click(object sender, EventArgs e)
        {
            gridControl1.DataSource = clsSevkiyatIslemleri.Instance.SevkiyatFisleri(dtBaslangic.Value.Date, dtBitis.Value.Date.AddDays(1).AddSeconds(-1));
            gridView1.OptionsBehavior.Editable = false;
            // The slip's and the warehouse's ids.
            gridView1.Columns[0].Visible = gridView1.Columns[5].Visible = false;
            gridView1.BestFitColumns();
        }
    }
}
