/*
 * Loads LANRERO_ISLETME_PARAMETRELERI into _tablo and binds it to the grid, where rows are edited
 * in place. Adds, edits and deletions build up as row states in _tablo until KAYDET passes the
 * whole table to clsTabloSatirlari.Kaydet. On success the table is read again, which replaces
 * _tablo. On failure the pending changes stay and the message stored in MyConnect.Instance.exp is
 * shown.
 */
using DRATERA.YonetimPaneli;
using MyLibrary;
using System;
using System.Data;
using System.Windows.Forms;

namespace DRATERA.ISLETME.Tanimlar.Parametreler
{
    /// <summary>
    /// The settings of each restaurant (LANRERO_ISLETME_PARAMETRELERI), one row per branch in ISLETME_ID; a new row
    /// belongs to the user's branch.
    /// YENİ adds a row, SEÇİLENİ SİL removes the focused one, KAYDET writes every change.
    /// </summary>
    public partial class frmParametreler : DevExpress.XtraEditors.XtraForm
    {
        private DataTable _tablo;

        public frmParametreler()
        {
            InitializeComponent();
        }

        private void frmParametreler_Load(object sender, EventArgs e)
        {
            VeriGetir();
        }

        private void VeriGetir()
        {
            // The query has no WHERE clause, so the rows of every branch are listed, grouped by
            // ISLETME_ID. The error goes into the shared MyConnect.Instance.exp, which the save's
            // failure message reads.
            _tablo = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT ID, ISLETME_ID, SIPARIS_ISLEM_CARI_TIPI, SIPARIS_ISLEM_CARI_ID, SATIS_SONRASI_ISLEM_TIPI, ALAN_MASA_KULLANILACAK_MI, ALAN_MASA_ISLEMLERI_YETKI, SATIS_KAYDI_TAKIP_YONETIMI, ODEME_ISLEMI_TIPI, GARSON_HESAP_KAPATABILIR, REZERVE_DAKIKASI, FIS_KES_HESAP_KAPAT, MUSTERI_SAYISI, ORTAK_EKRAN, IADE_SURESI, KUVER_OLACAK, KUVER_YONTEM, KUVER_HESAP FROM LANRERO_ISLETME_PARAMETRELERI ORDER BY ISLETME_ID", CommandType.Text, 60, out MyConnect.Instance.exp);
            // Set on each load because each load makes a new table. A row added with YENİ starts
            // with the user's branch ID.
            _tablo.Columns["ISLETME_ID"].DefaultValue = clsGenel.User.subeBilgileri.SubeID;
            gridControl1.DataSource = _tablo;
            // ISLETME_ID stays visible here, so a row's branch can be edited in the grid.
            gridView1.Columns["ID"].Visible = false;
        }

        private void btnYeni_Click(object sender, EventArgs e)
        {
            // The row is added to _tablo through the grid and reaches the database only on KAYDET.
            gridView1.AddNewRow();
        }

        /// <summary>
        /// A loaded row is only marked Deleted, so Kaydet can remove it. A row added since the last
        /// load is dropped from the table outright. Nothing happens when no row is focused.
        /// </summary>
        private void btnSil_Click(object sender, EventArgs e)
        {
            (gridView1.GetFocusedRow() as DataRowView)?.Delete();
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            // ID is not in the column list, so it is never written. Each name must match a column
            // of the SELECT in VeriGetir.
            if (clsTabloSatirlari.Instance.Kaydet("LANRERO_ISLETME_PARAMETRELERI", _tablo, "ISLETME_ID", "SIPARIS_ISLEM_CARI_TIPI", "SIPARIS_ISLEM_CARI_ID", "SATIS_SONRASI_ISLEM_TIPI", "ALAN_MASA_KULLANILACAK_MI", "ALAN_MASA_ISLEMLERI_YETKI", "SATIS_KAYDI_TAKIP_YONETIMI", "ODEME_ISLEMI_TIPI", "GARSON_HESAP_KAPATABILIR", "REZERVE_DAKIKASI", "FIS_KES_HESAP_KAPAT", "MUSTERI_SAYISI", "ORTAK_EKRAN", "IADE_SURESI", "KUVER_OLACAK", "KUVER_YONTEM", "KUVER_HESAP"))
            {
                VeriGetir();
            }
            else
            {
                // When exp is null, the box opens with no text.
                MessageBox.Show(MyConnect.Instance.exp?.Message, "KULLANICI BİLGİSİ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
