using System;
using DevExpress.XtraEditors;

namespace DRATERA.Raporlar.StokRaporlari.AdresRaporlari
{
    /// <summary>
    /// The products on each address of the user's warehouse with their quantities, lot by lot.
    /// </summary>
    public partial class frmAdresBazliLotluUrunler : XtraForm
    {
        public frmAdresBazliLotluUrunler()
        {
            InitializeComponent();
        }

        private void frmAdresBazliLotluUrunler_Load(object sender, EventArgs e)
        {
            VeriGetir();
        }

        private void VeriGetir()
        {
            gridControl1.DataSource = clsAdresRaporlari.Instance.AdresMiktarlari(clsGenel.User.ambarBilgileri.DEPO_ID, true);
            gridView1.Columns[0].Visible = gridView1.Columns[1].Visible = false;
            clsRaporToplamlari.Ekle(gridView1, "MİKTAR");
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
