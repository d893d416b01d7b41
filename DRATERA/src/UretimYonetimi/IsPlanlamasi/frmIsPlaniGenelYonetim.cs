/*
 * Lists every work plan. A double-click shows the focused plan's state log in the lower grid,
 * taken from PlanGetir with the names from DurumAdi.
 */
using MyLibrary;
using System;
using System.Data;

namespace DRATERA.UretimYonetimi.IsPlanlamasi
{
    /// <summary>
    /// All production work plans with their last state; a double-click shows below who set which
    /// state of the plan and when.
    /// </summary>
    public partial class frmIsPlaniGenelYonetim : DevExpress.XtraEditors.XtraForm
    {
        public frmIsPlaniGenelYonetim()
        {
            InitializeComponent();
        }

        private void frmIsPlaniGenelYonetim_Load(object sender, EventArgs e)
        {
            // The widest possible dates are passed, so the overlap test in PlanListesi keeps every
            // plan.
            gridControl1.DataSource = clsIsPlanlari.Instance.PlanListesi(new DateTime(1900, 1, 1), new DateTime(9999, 12, 31));
            gridView1.Columns["ID"].Visible = false;
            gridView1.Columns["SON_DURUMU"].Visible = false;
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused, either none at all or a group row,
            // so nothing is loaded.
            if (gridView1.FocusedRowHandle < 0) return;
            DataTable dt = new DataTable();
            dt.Columns.Add("ZAMAN", typeof(DateTime));
            dt.Columns.Add("DURUMU");
            dt.Columns.Add("PERSONEL");
            // This reads the whole plan, stations included, but uses only its log.
            foreach (clsPlanLoglamasi log in clsIsPlanlari.Instance.PlanGetir(gridView1.GetFocusedRowCellValue(gridView1.Columns["ID"])._ToIntegerR()).Loglama)
                dt.Rows.Add(log.Zaman, clsIsPlanlari.DurumAdi(log.Durum), log.PersonelUnvan);
            gridControl2.DataSource = dt;
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            clsGenel.SaveFileGridToExcel(gridView1);
        }
    }
}
