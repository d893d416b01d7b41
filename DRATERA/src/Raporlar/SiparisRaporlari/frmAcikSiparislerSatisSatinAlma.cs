/*
 * Lists sales and purchase order lines in the chosen date range that are not yet shipped or only
 * partly shipped. LİSTELE reruns the query for the pickers' dates, and EXCEL'E AKTAR exports the
 * grid.
 */
using System;
using DRATERA.SiparisYonetimi;

namespace DRATERA.Raporlar.SiparisRaporlari
{
    /// <summary>
    /// The sales and purchase order lines dated in the range with something left to ship or to receive.
    /// </summary>
    public partial class frmAcikSiparislerSatisSatinAlma : DevExpress.XtraEditors.XtraForm
    {
        public frmAcikSiparislerSatisSatinAlma()
        {
            InitializeComponent();
        }

        private void frmAcikSiparislerSatisSatinAlma_Load(object sender, EventArgs e)
        {
            // Only the start is set, so the first list runs from one month back to the end
            // picker's own value.
            dtBaslangic.Value = DateTime.Today.AddMonths(-1);
            VeriGetir();
        }

        private void VeriGetir()
        {
            // A null type asks for both order types, and true leaves out orders closed by hand.
            gridControl1.DataSource = clsSiparisRaporlari.Sec(clsSiparisRaporlari.Instance.SiparisSatirlari(null, dtBaslangic.Value, dtBitis.Value, true), sevkDurumu.SevkEdilmedi, sevkDurumu.KismiSevkEdildi);
            clsSiparisRaporlari.IzgarayiHazirla(gridView1);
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
