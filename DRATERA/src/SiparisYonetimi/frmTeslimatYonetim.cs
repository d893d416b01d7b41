/*
 * Edits the delivery kinds table in a grid bound to a single DataTable and writes all pending
 * changes at once on save. New rows and deletions only change that table until save passes it to
 * clsTabloSatirlari.Kaydet. A successful save reloads the table from the database; a failed one
 * shows the last connection error.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DRATERA.Language;
using DRATERA.YonetimPaneli;
using MyLibrary;

namespace DRATERA.SiparisYonetimi
{
    /// <summary>
    /// The delivery kinds an order can name (LANRERO_TESLIMAT_TURLERI: code, text, active),
    /// edited in the list.
    /// </summary>
    public partial class frmTeslimatYonetim : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Drives both the SELECT and the columns written on save, so a new column needs adding
        /// here only.
        /// </summary>
        private static readonly string[] Kolonlar = { "KODU", "ACIKLAMASI", "AKTIF" };
        private DataTable _liste;

        public frmTeslimatYonetim()
        {
            InitializeComponent();
        }

        private void frmTeslimatYonetim_Load(object sender, EventArgs e)
        {
            _liste = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, $"SELECT ID, {string.Join(", ", Kolonlar)} FROM LANRERO_TESLIMAT_TURLERI ORDER BY KODU", CommandType.Text, 60, out MyConnect.Instance.exp);
            // New grid rows start as active unless the user clears the box.
            _liste.Columns["AKTIF"].DefaultValue = true;
            gridControl1.DataSource = _liste;
            gridView1.Columns["ID"].Visible = false;
        }

        private void btnYeni_Click(object sender, EventArgs e)
        {
            gridView1.AddNewRow();
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            (gridView1.GetFocusedRow() as DataRowView)?.Delete();
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            // On success the reload replaces _liste, so rows get their database ids and lose their
            // pending states.
            if (clsTabloSatirlari.Instance.Kaydet("LANRERO_TESLIMAT_TURLERI", _liste, Kolonlar))
                frmTeslimatYonetim_Load(null, null);
            else
                MessageBox.Show(MyConnect.Instance.exp?.Message, clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
