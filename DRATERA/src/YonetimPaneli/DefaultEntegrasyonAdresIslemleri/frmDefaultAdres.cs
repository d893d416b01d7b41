/*
 * Lists the dbo.ADRESLER rows whose AMBAR_ID equals the ambar property and whose BOLUM_ID is set,
 * and returns the chosen row through adresID and adres. ambar must be set before the form loads,
 * since the Load handler runs the query with it. A double-click or the SEÇ button reads the
 * focused row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MyLibrary;

namespace DRATERA.YonetimPaneli.DefaultEntegrasyonAdresIslemleri
{
    public partial class frmDefaultAdres : DevExpress.XtraEditors.XtraForm
    {
        public frmDefaultAdres()
        {
            InitializeComponent();
        }

        public int adresID { get; set; }
        public string adres { get; set; }
        public int firma { get; set; }
        public int ambar { get; set; }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmDefaultAdres_Load(object sender, EventArgs e)
        {
            VeriGetir();
        }

        void VeriGetir()
        {
            var strSQL = String.Format("SELECT BOLUM_ID, KODU as [ADRES KODU], AÇIKLAMASI, BARKOD FROM dbo.ADRESLER where AMBAR_ID = {0} and BOLUM_ID is not null", ambar);
            DataTable dt = new DataTable();
            dt = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, strSQL);
            gridControl1.DataSource = dt;
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            if (gridView1.RowCount > 0)
            {
                // Column indexes follow the SELECT order: 0 is BOLUM_ID and 2 is AÇIKLAMASI. Both
                // properties are written before the check. If the check fails, the form stays open
                // but keeps the rejected values, so a caller that closes through KAPAT may still
                // see them.
                adres = gridView1.GetFocusedRowCellValue(gridView1.Columns[2])._ToString();
                adresID = gridView1.GetFocusedRowCellValue(gridView1.Columns[0])._ToIntegerR();
                if(adres != "" && adresID != 0) {
                    Close();
                }
            }
        }

        private void btnSec_Click(object sender, EventArgs e)
        {
            if (gridView1.RowCount > 0)
            {
                adres = gridView1.GetFocusedRowCellValue(gridView1.Columns[2])._ToString();
                adresID = gridView1.GetFocusedRowCellValue(gridView1.Columns[0])._ToIntegerR();
                if (adres != "" && adresID != 0)
                {
                    Close();
                }
            }
        }
    }
}
