/*
 * Lists stock slips of one type for a date range and sends the chosen row to the edit form, to
 * deletion or to printing. _tur and _fatura are fixed in the constructor and go into every list
 * query and into frmFisIslemleri, and _tur also goes into deletion. Load sets the caption and a
 * default range, then Listele fills the grid. Every action that can change slips calls Listele
 * again afterwards so the grid shows the new state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DRATERA.Language;
using MyLibrary;

namespace DRATERA.StokFisleri
{
    /// <summary>
    /// The firm's slips of one type (and invoice or not) dated in the chosen range; new, open or a
    /// double-click goes to frmFisIslemleri, delete marks the slip deleted, print prints the ticked
    /// slips (the focused one when none is ticked).
    /// </summary>
    public partial class frmFisYonetimi : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The consignment slip types the menu opens this list with.
        /// </summary>
        public enum fisTip
        {
            konsinyeGiris = 9,
            konsinyeSevk = 10,
            konsinyeFat = 11
        }

        private readonly int _tur;
        private readonly bool _fatura;

        /// <summary>
        /// Without the flag, the list is opened with _fatura false.
        /// </summary>
        public frmFisYonetimi(int fisTuru) : this(fisTuru, false)
        {
        }

        public frmFisYonetimi(int fisTuru, bool fatura)
        {
            InitializeComponent();
            _tur = fisTuru;
            _fatura = fatura;
        }

        private void frmFisYonetimi_Load(object sender, EventArgs e)
        {
            // The caption is the slip type's NAME_ from LANRERO_FIS_TURLERI, looked up by _tur.
            this.Text = MyConnect.Instance.ExecuteScalar(clsGenel.MyConnect, "SELECT NAME_ FROM LANRERO_FIS_TURLERI WHERE NR = @NR", CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { Parametre = _tur, ParametreAdi = "@NR" })._ToString();
            // The default range runs from one month before today to today, so on opening the grid
            // shows the last month's slips.
            dtBaslangic.Value = DateTime.Today.AddMonths(-1);
            dtBitis.Value = DateTime.Today;
            Listele();
        }

        private void Listele()
        {
            gridControl1.DataSource = clsStokFisiIslemleri.Instance.FisListesi(dtBaslangic.Value._ToDateTimeOnly(), dtBitis.Value._ToDateTimeOnly(), _tur, _fatura);
            // Each column is checked for null because a column may be absent from the list's
            // result.
            foreach (string kolon in new[] { "ID", "AMBAR_ID1", "CARI_ID", "YUKLEME_DAGITIM", "FIS_KILIT", "LinkPrg" })
                if (gridView1.Columns[kolon] != null) gridView1.Columns[kolon].Visible = false;
            gridView1.BestFitColumns();
        }

        private void btnListele_Click(object sender, EventArgs e)
        {
            Listele();
        }

        private void Ac(int id)
        {
            // ShowDialog blocks until the edit form closes, so Listele runs only after any save.
            new frmFisIslemleri(id, _tur, _fatura).ShowDialog();
            Listele();
        }

        private int SeciliID
        {
            // Gives 0 when the focused row is not a DataRowView, for example when there is no row.
            // The callers below treat 0 as no selection.
            get { return (gridView1.GetFocusedRow() as DataRowView)?["ID"]._ToIntegerR() ?? 0; }
        }

        private void btnYeni_Click(object sender, EventArgs e)
        {
            // ID 0 opens the edit form for a new slip.
            Ac(0);
        }

        private void btnAc_Click(object sender, EventArgs e)
        {
            if (SeciliID > 0) Ac(SeciliID);
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            if (SeciliID > 0) Ac(SeciliID);
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            // Stops when no row is selected or the user does not answer Yes.
            if (SeciliID == 0 || MessageBox.Show(clsLang.Instance.dilGetir(1330), clsLang.Instance.dilGetir(3005), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes) return;
            if (!clsStokFisiIslemleri.Instance.FisinSilinmesi(SeciliID, _tur))
                MessageBox.Show(clsLang.Instance.dilGetir(1328), clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            // Reloads whether or not deletion succeeded.
            Listele();
        }

        private void btnYazdir_Click(object sender, EventArgs e)
        {
            // Ticked rows are those whose S column is true.
            List<int> fisler = ((DataTable)gridControl1.DataSource).Select().Where(r => r["S"]._ToBooleanR()).Select(r => r["ID"]._ToIntegerR()).ToList();
            if (fisler.Count == 0 && SeciliID > 0) fisler.Add(SeciliID);
            if (fisler.Count > 0) DSReportPrinter.FisleriYazdir(fisler, false);
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
