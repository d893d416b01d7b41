using System;
using DevExpress.XtraEditors;
using DRATERA.Urunler.Raporlar_.Lot_Yeni;

namespace DRATERA.Raporlar.StokRaporlari.LotRaporlari
{
    /// <summary>
    /// The lots in stock in the user's warehouse whose expiry date falls in the chosen range,
    /// soonest first, with the time left counted from today.
    /// </summary>
    public partial class frmSktRaporu : XtraForm
    {
        public frmSktRaporu()
        {
            InitializeComponent();
        }

        private void frmSktRaporu_Load(object sender, EventArgs e)
        {
            dtBaslangic.Value = DateTime.Today;
            dtBitis.Value = DateTime.Today.AddMonths(1);
            VeriGetir();
        }

        private void VeriGetir()
        {
            var liste = clsLotYeni.Instance.SKTUYARIRAPORU(clsGenel.User.ambarBilgileri.DEPO_ID, dtBaslangic.Value.Date, dtBitis.Value.Date.AddDays(1).AddSeconds(-1));
            foreach (clsSktRapor satir in liste)
                satir.BazTarih = DateTime.Today;
            gridControl1.DataSource = liste;
            gridView1.Columns["BazTarih"].Visible = false;
            clsRaporToplamlari.Ekle(gridView1, "KALANMIKTAR");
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
