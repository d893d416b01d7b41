/*
 * Edits the list of cancellation reasons in LANRERO_ISLETME_IPTAL_SEBEBI, using the same grid,
 * buffered row changes and single KAYDET as the other definition screens. The table has no branch
 * column, so every branch sees and edits the same reasons.
 */
using DRATERA.YonetimPaneli;
using MyLibrary;
using System;
using System.Data;
using System.Windows.Forms;

namespace DRATERA.ISLETME.Tanimlar.SatirIptalSebepleri
{
    /// <summary>
    /// The reasons offered when an order line is cancelled (LANRERO_ISLETME_IPTAL_SEBEBI).
    /// YENİ adds a row, SEÇİLENİ SİL removes the focused one, KAYDET writes every change.
    /// </summary>
    public partial class frmSatirIptalSebepleri : DevExpress.XtraEditors.XtraForm
    {
        private DataTable _tablo;

        public frmSatirIptalSebepleri()
        {
            InitializeComponent();
        }

        private void frmSatirIptalSebepleri_Load(object sender, EventArgs e)
        {
            VeriGetir();
        }

        private void VeriGetir()
        {
            // With ID hidden below, MSG is the only column shown and edited.
            _tablo = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT ID, MSG FROM LANRERO_ISLETME_IPTAL_SEBEBI ORDER BY ID", CommandType.Text, 60, out MyConnect.Instance.exp);
            gridControl1.DataSource = _tablo;
            gridView1.Columns["ID"].Visible = false;
        }

        private void btnYeni_Click(object sender, EventArgs e)
        {
            // A new row starts with an empty MSG and nothing is set by default.
            gridView1.AddNewRow();
        }

        /// <summary>
        /// A deleted loaded row waits as Deleted until KAYDET; an unsaved new row is removed at
        /// once. It does nothing when no row is focused.
        /// </summary>
        private void btnSil_Click(object sender, EventArgs e)
        {
            (gridView1.GetFocusedRow() as DataRowView)?.Delete();
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            // Only MSG is written, so IDs are never sent from this screen.
            if (clsTabloSatirlari.Instance.Kaydet("LANRERO_ISLETME_IPTAL_SEBEBI", _tablo, "MSG"))
            {
                // Reloading replaces _tablo, clearing the saved row states.
                VeriGetir();
            }
            else
            {
                MessageBox.Show(MyConnect.Instance.exp?.Message, "KULLANICI BİLGİSİ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
