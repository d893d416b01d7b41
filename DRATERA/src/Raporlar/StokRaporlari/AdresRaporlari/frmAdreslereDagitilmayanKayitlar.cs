using System;
using DevExpress.XtraEditors;

namespace DRATERA.Raporlar.StokRaporlari.AdresRaporlari
{
    /// <summary>
    /// The slip lines of the user's warehouse in the date range that are not yet all placed on
    /// addresses, with what is left to place.
    /// </summary>
    public partial class frmAdreslereDagitilmayanKayitlar : XtraForm
    {
        public frmAdreslereDagitilmayanKayitlar()
        {
            InitializeComponent();
        }

        private void frmAdreslereDagitilmayanKayitlar_Load(object sender, EventArgs e)
        {
            dtBaslangic.Value = DateTime.Today.AddMonths(-1);
            dtBitis.Value = DateTime.Today;
            VeriGetir();
        }

        private void VeriGetir()
        {
            gridControl1.DataSource = clsAdresRaporlari.Instance.DagitilmayanSatirlar(clsGenel.User.ambarBilgileri.DEPO_ID, dtBaslangic.Value.Date, dtBitis.Value.Date.AddDays(1).AddSeconds(-1));
            gridView1.Columns["ID"].Visible = false;
            clsRaporToplamlari.Ekle(gridView1, "MİKTAR", "DAĞITILAN", "KALAN");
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
