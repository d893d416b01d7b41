using DevExpress.XtraEditors;
using DRATERA.Cariler.Cariler;
using MyLibrary;
using System;
using System.Data;

namespace DRATERA.Cariler.HesapEkstresi
{
    /// <summary>
    /// The statement of one customer from the accounting link (Logo firm frmNo), with the
    /// running balance: each line's debit less its credit added to the balance of the line
    /// before.
    /// </summary>
    public partial class frmHesapEkstresi : XtraForm
    {
        private readonly string _logoCnn, _frmNo, _cariKodu;
        private readonly int _cariID;

        public frmHesapEkstresi(string logoCnn, string frmNo, string cariKodu, int cariID)
        {
            InitializeComponent();
            _logoCnn = logoCnn;
            _frmNo = frmNo;
            _cariKodu = cariKodu;
            _cariID = cariID;
            Text = "CARİ HESAP EKSTRESİ - " + cariKodu;
        }

        private void frmHesapEkstresi_Load(object sender, EventArgs e)
        {
            DataTable dt = clsLogoBakiyeleri.Instance.LogoCariEkstre(_logoCnn, _cariKodu, _frmNo);
            if (dt != null)
            {
                // Columns 5 and 6 are debit and credit, 10 the balance.
                double bakiye = 0;
                foreach (DataRow dr in dt.Rows)
                {
                    bakiye += dr[5]._ToDoubleR() - dr[6]._ToDoubleR();
                    dr[10] = bakiye;
                }
            }
            gridControl1.DataSource = dt;
            if (dt != null)
            {
                gridView1.Columns[3].Visible = gridView1.Columns[11].Visible = false;
                gridView1.BestFitColumns();
            }
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            if (gridView1.RowCount > 0)
                clsGenel.SaveFileGridToExcel(gridView1);
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
