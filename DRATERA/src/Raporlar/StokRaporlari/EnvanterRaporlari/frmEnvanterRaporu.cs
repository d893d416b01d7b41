using System;
using DevExpress.XtraEditors;

namespace DRATERA.Raporlar.StokRaporlari.EnvanterRaporlari
{
    /// <summary>
    /// The inventory of the user's warehouse over the date range: per product the stock carried
    /// in, what came in and went out, and what remains.
    /// </summary>
    public partial class frmEnvanterRaporu : XtraForm
    {
        public frmEnvanterRaporu()
        {
            InitializeComponent();
        }

        private void frmEnvanterRaporu_Load(object sender, EventArgs e)
        {
            dtBaslangic.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            dtBitis.Value = DateTime.Today;
            VeriGetir();
        }

        private void VeriGetir()
        {
            gridControl1.DataSource = clsEnvanter.Instance.EnvanterListesi(clsGenel.User.ambarBilgileri.DEPO_ID, dtBaslangic.Value.Date, dtBitis.Value.Date.AddDays(1).AddSeconds(-1));
            gridView1.Columns["ITEM_ID"].Visible = false;
            clsRaporToplamlari.Ekle(gridView1, "DEVİR", "GİRİŞ", "ÇIKIŞ", "KALAN");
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
