/*
 * Lists requests of the type given at construction for a date range, which defaults to the last
 * month up to today. The list reloads after every action. The first grid column carries the
 * request ID; it is hidden, and double-click, approve and reject read it from the focused row.
 */
using System;
using System.Windows.Forms;
using DRATERA.SiparisYonetimi;
using MyLibrary;

namespace DRATERA.TalepYonetimi.TalepHavuzu
{
    /// <summary>
    /// The request pool: requests of one type between two dates with their approval state; new
    /// and a double-click open the request form, approve and reject settle the focused request.
    /// </summary>
    public partial class frmSiparisYonetimi : DevExpress.XtraEditors.XtraForm
    {
        private readonly sipTip _tur;

        public frmSiparisYonetimi(sipTip tur)
        {
            InitializeComponent();
            _tur = tur;
        }

        private void frmSiparisYonetimi_Load(object sender, EventArgs e)
        {
            // For example, on 15 March the range opens from 15 February to 15 March.
            dtBaslangic.Value = DateTime.Today.AddMonths(-1);
            dtBitis.Value = DateTime.Today;
            Listele();
        }

        void Listele()
        {
            gridControl1.DataSource = clsSiparisYonetimi.Instance.Talepler(_tur, dtBaslangic.Value, dtBitis.Value);
            gridView1.Columns[0].Visible = false;
            gridView1.BestFitColumns();
        }

        private void btnListele_Click(object sender, EventArgs e)
        {
            Listele();
        }

        private void btnYeni_Click(object sender, EventArgs e)
        {
            // Passes 0 in place of a row ID. The list reloads once the modal dialog closes.
            new frmSiparisIslemleri(0, (int)_tur).ShowDialog();
            Listele();
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // With no rows there is no focused row to read an ID from, so nothing happens.
            if (gridView1.RowCount == 0) return;
            new frmSiparisIslemleri(gridView1.GetFocusedRowCellValue(gridView1.Columns[0])._ToIntegerR(), (int)_tur).ShowDialog();
            Listele();
        }

        private void btnOnayla_Click(object sender, EventArgs e)
        {
            if (gridView1.RowCount == 0) return;
            // Approves with true and an empty note; reject below differs only in passing false.
            clsSiparisYonetimi.Instance.TalepSonuclandir(gridView1.GetFocusedRowCellValue(gridView1.Columns[0])._ToIntegerR(), true, "");
            Listele();
        }

        private void btnReddet_Click(object sender, EventArgs e)
        {
            if (gridView1.RowCount == 0) return;
            clsSiparisYonetimi.Instance.TalepSonuclandir(gridView1.GetFocusedRowCellValue(gridView1.Columns[0])._ToIntegerR(), false, "");
            Listele();
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
