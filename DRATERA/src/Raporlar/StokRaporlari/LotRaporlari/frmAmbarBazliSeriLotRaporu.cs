/*
 * Lists the lots still in stock in every warehouse, not just the user's. Each row shows what came
 * in, what went out and what remains, with totals in the footer. The list is fetched on load and
 * again on LİSTELE.
 */
using System;
using DevExpress.XtraEditors;

namespace DRATERA.Raporlar.StokRaporlari.LotRaporlari
{
    /// <summary>
    /// The lots in stock in every warehouse, with what came in, went out and remains.
    /// </summary>
    public partial class frmAmbarBazliSeriLotRaporu : XtraForm
    {
        public frmAmbarBazliSeriLotRaporu()
        {
            InitializeComponent();
        }

        private void frmAmbarBazliSeriLotRaporu_Load(object sender, EventArgs e)
        {
            VeriGetir();
        }

        private void VeriGetir()
        {
            // Outs arrive negative, so remaining equals ins plus outs: 10 in and -4 out leave 6.
            // Lots with nothing left never reach the grid.
            gridControl1.DataSource = clsLotRaporlari.Instance.AmbarBazliLotMiktarlari();
            clsRaporToplamlari.Ekle(gridView1, "GİRİŞ", "ÇIKIŞ", "KALAN");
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
