using System;
using DevExpress.XtraEditors;

namespace DRATERA.Raporlar.StokRaporlari
{
    /// <summary>
    /// The subcontracting slips between the two dates (26 production, 27 consumption, 28 and 29 their returns), line by line with the subcontractor, entries and exits.
    /// </summary>
    public partial class frmFasonRaporu : XtraForm
    {
        public frmFasonRaporu()
        {
            InitializeComponent();
        }

        private void frmFasonRaporu_Load(object sender, EventArgs e)
        {
            VeriGetir();
        }

        private void VeriGetir()
        {
            gridControl1.DataSource = clsStokHareketRaporlari.Instance.Hareketler(dtBaslangic.Value.Date, dtBitis.Value.Date.AddDays(1).AddSeconds(-1), "ST.TUR IN (26, 27, 28, 29)");
            clsStokHareketRaporlari.Kolonlar(gridView1, "GİRİŞ", "ÇIKIŞ", "TUTAR");
        }

        private void btnListele_Click(object sender, EventArgs e)
        {
            VeriGetir();
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            if (gridView1.RowCount > 0)
                clsGenel.SaveFileGridToExcel(gridView1);
        }
    }
}
