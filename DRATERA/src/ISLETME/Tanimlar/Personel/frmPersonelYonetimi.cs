/*
 * Lists the staff rows of LANRERO_ISLETME_USER for the user's branch in an editable grid. Added,
 * edited and deleted rows stay in _tablo until KAYDET writes them all through
 * clsTabloSatirlari.Kaydet. On success the list is read again. On failure the changes stay and
 * MyConnect.Instance.exp's message is shown.
 */
using DRATERA.YonetimPaneli;
using MyLibrary;
using System;
using System.Data;
using System.Windows.Forms;

namespace DRATERA.ISLETME.Tanimlar.Personel
{
    /// <summary>
    /// The staff of the user's restaurant (LANRERO_ISLETME_USER), who sign in at the terminals with their password.
    /// YENİ adds a row, SEÇİLENİ SİL removes the focused one, KAYDET writes every change.
    /// </summary>
    public partial class frmPersonelYonetimi : DevExpress.XtraEditors.XtraForm
    {
        private DataTable _tablo;

        public frmPersonelYonetimi()
        {
            InitializeComponent();
        }

        private void frmPersonelYonetimi_Load(object sender, EventArgs e)
        {
            VeriGetir();
        }

        private void VeriGetir()
        {
            // Unlike the parameters screen, the rows are filtered to the current branch through
            // the @ISLETME_ID parameter.
            _tablo = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT ID, ISLETME_ID, UNVAN, SIFRE, ROLL_ID, DURUMU FROM LANRERO_ISLETME_USER WHERE ISLETME_ID = @ISLETME_ID ORDER BY UNVAN", CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { ParametreAdi = "@ISLETME_ID", Parametre = clsGenel.User.subeBilgileri.SubeID });
            // New rows get the branch through this default. With the column hidden below, the grid
            // offers no way to change it.
            _tablo.Columns["ISLETME_ID"].DefaultValue = clsGenel.User.subeBilgileri.SubeID;
            gridControl1.DataSource = _tablo;
            gridView1.Columns["ID"].Visible = false;
            // Both hidden columns are still read and written by the save; only the display drops
            // them.
            gridView1.Columns["ISLETME_ID"].Visible = false;
        }

        private void btnYeni_Click(object sender, EventArgs e)
        {
            gridView1.AddNewRow();
        }

        /// <summary>
        /// Marks a loaded row Deleted for Kaydet; a row not yet saved is removed at once. It does
        /// nothing with no focused row.
        /// </summary>
        private void btnSil_Click(object sender, EventArgs e)
        {
            (gridView1.GetFocusedRow() as DataRowView)?.Delete();
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            // ID is left out of the list, so it is never written. ISLETME_ID is written from the
            // row, which for new rows holds the default.
            if (clsTabloSatirlari.Instance.Kaydet("LANRERO_ISLETME_USER", _tablo, "ISLETME_ID", "UNVAN", "SIFRE", "ROLL_ID", "DURUMU"))
            {
                VeriGetir();
            }
            else
            {
                // The message may be empty when exp is null.
                MessageBox.Show(MyConnect.Instance.exp?.Message, "KULLANICI BİLGİSİ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
