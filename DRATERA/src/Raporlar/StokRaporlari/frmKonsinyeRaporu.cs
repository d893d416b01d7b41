using System;
using DevExpress.XtraEditors;

namespace DRATERA.Raporlar.StokRaporlari
{
    /// <summary>
    /// The consignment slips between the two dates (9 return, 10 dispatch, 11 invoice), line by line with the customer, entries and exits.
    /// </summary>
    public partial class frmKonsinyeRaporu : XtraForm
    {
        public frmKonsinyeRaporu()
        {
            InitializeComponent();
        }

        private void frmKonsinyeRaporu_Load(object sender, EventArgs e)
        {
            VeriGetir();
        }

        private void VeriGetir()
        {
            gridControl1.DataSource = clsStokHareketRaporlari.Instance.Hareketler(dtBaslangic.Value.Date, dtBitis.Value.Date.AddDays(1).AddSeconds(-1), "ST.TUR IN (9, 10, 11)");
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
