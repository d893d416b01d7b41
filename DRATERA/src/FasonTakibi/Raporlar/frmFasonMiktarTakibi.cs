/*
 * Lists the subcontracting quantity report for the two picked dates, with footer totals on the
 * numeric columns. It loads on open and again on LİSTELE, and EXCEL exports the grid as shown.
 */
using System;

namespace DRATERA.FasonTakibi.Raporlar
{
    /// <summary>
    /// The subcontracting quantities of the date range per record and product, with their totals.
    /// </summary>
    public partial class frmFasonMiktarTakibi : DevExpress.XtraEditors.XtraForm
    {
        public frmFasonMiktarTakibi()
        {
            InitializeComponent();
        }

        private void frmFasonMiktarTakibi_Load(object sender, EventArgs e)
        {
            VeriGetir();
        }

        private void VeriGetir()
        {
            // Only the date parts are passed, so the time of day on the pickers has no effect.
            gridControl1.DataSource = clsFasonMiktarTakibi.Instance.MiktarTakibi(dtBaslangic.Value.Date, dtBitis.Value.Date);
            // These names must match the columns that MiktarTakibi creates.
            DRATERA.Raporlar.StokRaporlari.clsRaporToplamlari.Ekle(gridView1, "GÖNDERİLEN", "İADE EDİLEN", "GELMESİ GEREKEN", "GELEN", "KALAN");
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
