using System;
using System.Collections.Generic;
using DRATERA.StokFisleri.FisUrunYazdirma;

namespace DRATERA.AmbarTransferi
{
    /// <summary>
    /// The print list of one transfer slip: its lines (one per lot when the box is ticked), and
    /// print sends them to the slip print.
    /// </summary>
    public partial class frmYazdirmaListesi : DevExpress.XtraEditors.XtraForm
    {
        private readonly int _fisID;

        public frmYazdirmaListesi(int fisID)
        {
            InitializeComponent();
            _fisID = fisID;
        }

        private void frmYazdirmaListesi_Load(object sender, EventArgs e)
        {
            gridControl1.DataSource = clsYazdirmaData.instance.FisSatirlariniYazdir(new List<int> { _fisID }, chkLot.Checked);
            gridView1.OptionsBehavior.Editable = false;
            gridView1.BestFitColumns();
        }

        private void chkLot_CheckedChanged(object sender, EventArgs e)
        {
            frmYazdirmaListesi_Load(null, null);
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            DSReportPrinter.FisleriYazdir(new List<int> { _fisID }, chkLot.Checked);
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
