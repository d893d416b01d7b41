using System;
using DevExpress.XtraEditors;
using DRATERA.Urunler.Raporlar_.Lot_Yeni;

namespace DRATERA.Raporlar.StokRaporlari.SKTyaklasanUrunler
{
    /// <summary>
    /// The lots the main menu warns about: in stock in the user's warehouse and due to expire
    /// within five days.
    /// </summary>
    public partial class frmSktYaklasanUrunler : XtraForm
    {
        public frmSktYaklasanUrunler()
        {
            InitializeComponent();
        }

        private void frmSktYaklasanUrunler_Load(object sender, EventArgs e)
        {
            gridControl1.DataSource = clsLotYeni.Instance.SKTUYARIRAPORU(clsGenel.User.ambarBilgileri.DEPO_ID, DateTime.Now, DateTime.Now.AddDays(5));
            gridView1.Columns["BazTarih"].Visible = false;
            clsRaporToplamlari.Ekle(gridView1, "KALANMIKTAR");
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            clsGenel.SaveFileGridToExcel(gridView1);
        }
    }
}
