/*
 * Shows a caller-supplied table in a read-only grid that can be exported to Excel.
 */
using System;
using System.Data;

namespace DRATERA.StokFisleri
{
    /// <summary>
    /// The rows an import could not take, with the reason.
    /// </summary>
    public partial class frmHataliAktarim : DevExpress.XtraEditors.XtraForm
    {
        private readonly DataTable _liste;

        public frmHataliAktarim(DataTable liste)
        {
            InitializeComponent();
            _liste = liste;
        }

        private void frmHataliAktarim_Load(object sender, EventArgs e)
        {
            // The table is bound as given, so its columns decide what the grid shows.
            gridControl1.DataSource = _liste;
            // Editing is turned off because the rows are only for reviewing or exporting.
            gridView1.OptionsBehavior.Editable = false;
            gridView1.BestFitColumns();
        }

        private void btnExceleAktar_Click(object sender, EventArgs e)
        {
            clsGenel.SaveFileGridToExcel(gridView1);
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
