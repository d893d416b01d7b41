using System;
using DevExpress.XtraEditors;
using MyLibrary;

namespace DRATERA.Raporlar.StokRaporlari.StokRaporlari
{
    /// <summary>
    /// The statement of one product in the user's warehouse between the two dates: the stock carried
    /// over, then each entry and exit with the balance after it.
    /// </summary>
    public partial class frmStokEkstresi : XtraForm
    {
        public frmStokEkstresi()
        {
            InitializeComponent();
        }

        private void frmStokEkstresi_Load(object sender, EventArgs e)
        {
            cmbUrun.DisplayMember = "MALZEME";
            cmbUrun.ValueMember = "ID";
            cmbUrun.DataSource = clsStokHareketRaporlari.Instance.Urunler();
        }

        private void btnListele_Click(object sender, EventArgs e)
        {
            gridControl1.DataSource = clsStokHareketRaporlari.Instance.Ekstre(cmbUrun.SelectedValue._ToIntegerR(), clsGenel.User.ambarBilgileri.DEPO_ID,
                dtBaslangic.Value.Date, dtBitis.Value.Date.AddDays(1).AddSeconds(-1));
            gridView1.Columns["BAKİYE"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridView1.Columns["BAKİYE"].DisplayFormat.FormatString = "{0:n" + clsGenel.User.genelParametreler.VirguldenSonraHane + "}";
            clsStokHareketRaporlari.Kolonlar(gridView1, "GİRİŞ", "ÇIKIŞ", "TUTAR");
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            if (gridView1.RowCount > 0)
                clsGenel.SaveFileGridToExcel(gridView1);
        }
    }
}
