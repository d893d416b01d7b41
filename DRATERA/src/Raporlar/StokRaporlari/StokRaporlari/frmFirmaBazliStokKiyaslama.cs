using System;
using System.Data;
using System.Linq;
using DevExpress.XtraEditors;

namespace DRATERA.Raporlar.StokRaporlari.StokRaporlari
{
    /// <summary>
    /// The products of the user's firm with their stock in every firm (one column per firm code),
    /// matched by product code.
    /// </summary>
    public partial class frmFirmaBazliStokKiyaslama : XtraForm
    {
        public frmFirmaBazliStokKiyaslama()
        {
            InitializeComponent();
        }

        private void frmFirmaBazliStokKiyaslama_Load(object sender, EventArgs e)
        {
            VeriGetir();
        }

        private void VeriGetir()
        {
            DataTable dt = clsStokHareketRaporlari.Instance.FirmaStoklari();
            gridControl1.DataSource = dt;
            clsStokHareketRaporlari.Kolonlar(gridView1, dt.Columns.Cast<DataColumn>().Skip(3).Select(c => c.ColumnName).ToArray());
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
