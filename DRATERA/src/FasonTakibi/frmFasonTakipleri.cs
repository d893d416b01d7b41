using System;
using System.Data;
using DRATERA.FasonTakibi.Modal;
using MyLibrary;

namespace DRATERA.FasonTakibi
{
    /// <summary>
    /// The subcontracting records dated between two dates, with their state. New, open or a
    /// double-click goes to frmFasonIslemleri; the state button closes a waiting record and
    /// reopens a closed one.
    /// </summary>
    public partial class frmFasonTakipleri : DevExpress.XtraEditors.XtraForm
    {
        public frmFasonTakipleri()
        {
            InitializeComponent();
        }

        private void frmFasonTakipleri_Load(object sender, EventArgs e)
        {
            dt1.Value = DateTime.Today.AddMonths(-1);
            dt2.Value = DateTime.Today;
            // Lists from one month before today up to today as soon as the form opens.
            btnListele_Click(null, null);
        }

        private void btnListele_Click(object sender, EventArgs e)
        {
            // Both bounds are cut to their date, so the time part of each picker is ignored.
            gridControl1.DataSource = clsFasonIslemler.Instance.FasonTakipleri(dt1.Value.Date, dt2.Value.Date);
            gridView1.Columns[0].Visible = false;
            gridView1.BestFitColumns();
        }

        private DataRowView Secili => gridView1.GetFocusedRow() as DataRowView;

        private void Ac(int id)
        {
            new frmFasonIslemleri(id).ShowDialog();
            // The dialog is modal, so the list is refreshed only after it closes, picking up
            // whatever it saved.
            btnListele_Click(null, null);
        }

        private void btnYeni_Click(object sender, EventArgs e)
        {
            // ID 0 opens frmFasonIslemleri with no existing record.
            Ac(0);
        }

        private void btnAc_Click(object sender, EventArgs e)
        {
            if (Secili != null) Ac(Secili["ID"]._ToIntegerR());
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            btnAc_Click(sender, e);
        }

        private void btnDurumDegistir_Click(object sender, EventArgs e)
        {
            if (Secili == null) return;
            // Only the exact text "BEKLEMEDE" counts as waiting and is closed; any other state is
            // reopened as Beklemede.
            clsFasonIslemler.Instance.DurumunuDegistir(Secili["DURUMU"]._ToString() == "BEKLEMEDE" ? FasonDurumu.TeslimAlindi : FasonDurumu.Beklemede, Secili["ID"]._ToIntegerR());
            btnListele_Click(null, null);
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
