/*
 * Shows the sales order lines dated between the two pickers, run through clsSiparisRaporlari.Sec
 * with sevkDurumu.SevkEdilmedi, and can export the grid to Excel. Load and LİSTELE both call
 * VeriGetir, which reads the pickers again each time.
 */
using System;
using System.Data;
using DRATERA.SiparisYonetimi;

namespace DRATERA.Raporlar.SiparisRaporlari
{
    /// <summary>
    /// The lines of open sales orders dated in the range that no dispatch slip has shipped yet.
    /// </summary>
    public partial class frmSevkEdilmemisSatisSiparisleri : DevExpress.XtraEditors.XtraForm
    {
        public frmSevkEdilmemisSatisSiparisleri()
        {
            InitializeComponent();
        }

        private void frmSevkEdilmemisSatisSiparisleri_Load(object sender, EventArgs e)
        {
            // Set before the first query, so the opening list covers one month back up to dtBitis,
            // which keeps its default of the current date and time.
            dtBaslangic.Value = DateTime.Today.AddMonths(-1);
            VeriGetir();
        }

        private void VeriGetir()
        {
            gridControl1.DataSource = clsSiparisRaporlari.Sec(clsSiparisRaporlari.Instance.SiparisSatirlari(sipTip.satis, dtBaslangic.Value, dtBitis.Value, true), sevkDurumu.SevkEdilmedi);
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
