/*
 * Lists sales order lines in the chosen date range that are shipped in part. The first list opens
 * one month back, and LİSTELE reloads it for the pickers' dates.
 */
using System;
using System.Data;
using DRATERA.SiparisYonetimi;

namespace DRATERA.Raporlar.SiparisRaporlari
{
    /// <summary>
    /// The lines of open sales orders dated in the range shipped in part: ordered, shipped and what is left.
    /// </summary>
    public partial class frmKismiSevkEdilmisSatisSiparisleri : DevExpress.XtraEditors.XtraForm
    {
        public frmKismiSevkEdilmisSatisSiparisleri()
        {
            InitializeComponent();
        }

        private void frmKismiSevkEdilmisSatisSiparisleri_Load(object sender, EventArgs e)
        {
            dtBaslangic.Value = DateTime.Today.AddMonths(-1);
            VeriGetir();
        }

        private void VeriGetir()
        {
            // Sales orders only, with those closed by hand left out. Only rows with shipped
            // quantity above zero but below the ordered quantity are kept.
            gridControl1.DataSource = clsSiparisRaporlari.Sec(clsSiparisRaporlari.Instance.SiparisSatirlari(sipTip.satis, dtBaslangic.Value, dtBitis.Value, true), sevkDurumu.KismiSevkEdildi);
            // IzgarayiHazirla finds columns by name, so it has to run after the new table is
            // bound.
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
