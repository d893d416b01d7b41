/*
 * Lists the firm's orders of one type between two picked dates in a grid, and reloads the list
 * after every change made from it. The order type is fixed when the form is built and holds for
 * the form's life. Listele fetches the rows and hides the first column, which holds the order id
 * that opening and deleting read from the focused row. Opening a new or existing order is modal,
 * so the list reloads only once the order form has closed.
 */
using System;
using System.Windows.Forms;
using DRATERA.Language;
using MyLibrary;

namespace DRATERA.SiparisYonetimi
{
    /// <summary>
    /// The firm's orders of one type between two dates; new and a double-click open the order
    /// form, delete marks the focused order deleted.
    /// </summary>
    public partial class frmSiparisYonetimi : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Passed on to both the list query and the order form, so every action stays on this one
        /// order type.
        /// </summary>
        private readonly sipTip _tur;

        public frmSiparisYonetimi(sipTip tur)
        {
            InitializeComponent();
            _tur = tur;
        }

        /// <summary>
        /// Casts an int to sipTip without checking it, for callers that hold only the number.
        /// </summary>
        public frmSiparisYonetimi(int tur) : this((sipTip)tur) { }

        private void frmSiparisYonetimi_Load(object sender, EventArgs e)
        {
            // The default range covers the last month up to today, e.g. today 15 March gives 15
            // February to 15 March.
            dtBaslangic.Value = DateTime.Today.AddMonths(-1);
            dtBitis.Value = DateTime.Today;
            Listele();
        }

        void Listele()
        {
            gridControl1.DataSource = clsSiparisYonetimi.Instance.Siparisler(_tur, dtBaslangic.Value, dtBitis.Value);
            // Column 0 is taken to be the id, which the open and delete handlers read by position.
            gridView1.Columns[0].Visible = false;
            gridView1.BestFitColumns();
        }

        private void btnListele_Click(object sender, EventArgs e)
        {
            Listele();
        }

        void Ac(int id)
        {
            // Id 0 asks the order form for a new order.
            new frmSiparisIslemleri(id, (int)_tur).ShowDialog();
            Listele();
        }

        private void btnYeni_Click(object sender, EventArgs e)
        {
            Ac(0);
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // The guard keeps a double-click on an empty grid from reading a focused row that does
            // not exist.
            if (gridView1.RowCount > 0)
                Ac(gridView1.GetFocusedRowCellValue(gridView1.Columns[0])._ToIntegerR());
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            if (gridView1.RowCount == 0) return;
            if (MessageBox.Show(clsLang.Instance.dilGetir(1330), clsLang.Instance.dilGetir(3005), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes) return;
            // The list reloads even when deletion fails, so the grid shows what was actually
            // stored.
            if (!clsSiparisYonetimi.Instance.SiparisSil(gridView1.GetFocusedRowCellValue(gridView1.Columns[0])._ToIntegerR()))
                MessageBox.Show(clsLang.Instance.dilGetir(1328), clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            Listele();
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
