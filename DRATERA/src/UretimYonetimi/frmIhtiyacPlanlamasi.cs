using System;
using System.Collections.Generic;

namespace DRATERA.UretimYonetimi
{
    /// <summary>
    /// The materials a production order lacks: stock in the warehouse, quantity needed and the
    /// shortfall of each.
    /// </summary>
    public partial class frmIhtiyacPlanlamasi : DevExpress.XtraEditors.XtraForm
    {
        public List<clsPlanB> result { get; set; }
        public string ReceteNo { get; set; }
        public int ReceteID { get; set; }

        public frmIhtiyacPlanlamasi()
        {
            InitializeComponent();
        }

        private void frmIhtiyacPlanlamasi_Load(object sender, EventArgs e)
        {
            this.Text += " " + ReceteNo;
            gridControl1.DataSource = result;
            gridView1.BestFitColumns();
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
