using System;
using DevExpress.XtraEditors;

namespace DRATERA.Raporlar.StokRaporlari.StokRaporlari
{
    /// <summary>
    /// Every product over all warehouses of the firm: the stock carried over to the first date, the
    /// entries and exits between the dates and what remains at the last.
    /// </summary>
    public partial class frmOzetStokToplamiAll : XtraForm
    {
        public frmOzetStokToplamiAll()
        {
            InitializeComponent();
        }

        private void frmOzetStokToplamiAll_Load(object sender, EventArgs e)
        {
            VeriGetir();
        }

        private void VeriGetir()
        {
            gridControl1.DataSource = clsStokHareketRaporlari.Instance.GirisCikisToplamlari(dtBaslangic.Value.Date, dtBitis.Value.Date.AddDays(1).AddSeconds(-1), 0);
            gridView1.Columns["ID"].Visible = false;
            clsStokHareketRaporlari.Kolonlar(gridView1, "DEVİR", "GİRİŞ", "ÇIKIŞ", "KALAN");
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
