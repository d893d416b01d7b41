/*
 * Shows the purchase order lines dated between the two pickers with no further filter, renames the
 * shipped quantity column to what came in, and can export the grid to Excel. Load and LİSTELE both
 * go through VeriGetir, which reads the pickers each time.
 */
using System;
using System.Data;
using DRATERA.SiparisYonetimi;

namespace DRATERA.Raporlar.SiparisRaporlari
{
    /// <summary>
    /// The purchase order lines dated in the range against what the receipt slips tied to them brought in.
    /// </summary>
    public partial class frmTedarikciTeslimRaporu : DevExpress.XtraEditors.XtraForm
    {
        public frmTedarikciTeslimRaporu()
        {
            InitializeComponent();
        }

        private void frmTedarikciTeslimRaporu_Load(object sender, EventArgs e)
        {
            dtBaslangic.Value = DateTime.Today.AddMonths(-1);
            VeriGetir();
        }

        private void VeriGetir()
        {
            gridControl1.DataSource = clsSiparisRaporlari.Instance.SiparisSatirlari(sipTip.satinAlma, dtBaslangic.Value, dtBitis.Value, false);
            clsSiparisRaporlari.IzgarayiHazirla(gridView1);
            // The result must hold a SEVK MİKTARI column. This follows IzgarayiHazirla so that the
            // caption set here is the last one.
            gridView1.Columns["SEVK MİKTARI"].Caption = "GELEN MİKTAR";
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
