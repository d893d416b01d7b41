/*
 * Lists production orders dated between dt1 and dt2. On load, the range is set to the last month
 * up to today. The new, open and delete actions each either show frmUretimEmriIslemleri modally or
 * delete through clsUretimEmri, then reload the list. The grid's first column holds the order ID,
 * and it is hidden.
 */
using MyLibrary;
using System;
using System.Windows.Forms;

namespace DRATERA.UretimYonetimi
{
    /// <summary>
    /// The production orders dated between two days; new and open go to the order screen.
    /// </summary>
    public partial class frmUretimYonetimi : DevExpress.XtraEditors.XtraForm
    {
        public frmUretimYonetimi()
        {
            InitializeComponent();
        }

        private void frmUretimYonetimi_Load(object sender, EventArgs e)
        {
            dt1.Value = DateTime.Today.AddMonths(-1);
            dt2.Value = DateTime.Today;
            btnListele_Click(null, null);
        }

        private void btnListele_Click(object sender, EventArgs e)
        {
            // Every refresh reads both pickers again, so the list always matches the current
            // range.
            gridControl1.DataSource = clsUretimEmri.Instance.UretimEmirleri(dt1.Value, dt2.Value);
            gridView1.Columns[0].Visible = false;
            gridView1.BestFitColumns();
        }

        private void btnYeni_Click(object sender, EventArgs e)
        {
            // ID 0 opens the screen for a new order. The list is reloaded after the modal dialog
            // closes, so the new order shows up.
            new frmUretimEmriIslemleri(0, true).ShowDialog();
            btnListele_Click(null, null);
        }

        private void btnAc_Click(object sender, EventArgs e)
        {
            int id = gridView1.GetFocusedRowCellValue(gridView1.Columns[0])._ToIntegerR();
            // Nothing is opened without an ID above 0, such as when no row is focused.
            if (id <= 0) return;
            new frmUretimEmriIslemleri(id, true).ShowDialog();
            btnListele_Click(null, null);
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // A double-click behaves exactly like the open button.
            btnAc_Click(null, null);
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            int id = gridView1.GetFocusedRowCellValue(gridView1.Columns[0])._ToIntegerR();
            // The question text comes from the language table. The order is deleted only on Yes,
            // and the list is then reloaded.
            if (id > 0 && MessageBox.Show(Language.clsLang.Instance.dilGetir(3130), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                clsUretimEmri.Instance.UretimEmriSil(id);
                btnListele_Click(null, null);
            }
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
