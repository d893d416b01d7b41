using System;

namespace DRATERA.FasonTakibi
{
    /// <summary>
    /// The subcontracting slips sent between two dates, with their state.
    /// </summary>
    public partial class frmFasonTakipleri : DevExpress.XtraEditors.XtraForm
    {
        public frmFasonTakipleri()
        {
            InitializeComponent();
        }

        private void frmFasonTakipleri_Load(object sender, EventArgs e)
        {
            dt1.Value = DateTime.Today.AddMonths(-1);
            dt2.Value = DateTime.Today;
            btnListele_Click(null, null);
        }

        private void btnListele_Click(object sender, EventArgs e)
        {
            gridControl1.DataSource = clsFasonIslemler.Instance.FasonTakipleri(dt1.Value.Date, dt2.Value.Date);
            gridView1.Columns[0].Visible = false;
            gridView1.BestFitColumns();
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
