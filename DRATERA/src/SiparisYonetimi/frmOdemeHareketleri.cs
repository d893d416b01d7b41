/*
 * Edits the payments of one order in memory and writes them back in one save. Load reads the rows
 * for _sipID into _liste, which is bound to the grid. The new and delete buttons change only that
 * table. Save hands the table and Kolonlar to clsTabloSatirlari.Instance.Kaydet. On success the
 * rows are read again from the database; on failure the last MyConnect error message is shown.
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
    /// Payments of one order (LANRERO_&lt;firm&gt;_SIPARIS_ODEMELERI: type, note, amount), edited
    /// in the list.
    /// </summary>
    public partial class frmOdemeHareketleri : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Used both to build the SELECT and as the column list given to Kaydet. ID is selected
        /// separately and is not in this list, so it is never one of the columns handed over.
        /// </summary>
        private static readonly string[] Kolonlar = { "SIP_ID", "TYPE_", "ACIKLAMA", "TUTAR" };
        private readonly int _sipID;
        private DataTable _liste;

        public frmOdemeHareketleri(int sipID)
        {
            InitializeComponent();
            _sipID = sipID;
        }

        private void frmOdemeHareketleri_Load(object sender, EventArgs e)
        {
            _liste = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, $"SELECT ID, {string.Join(", ", Kolonlar)} FROM LANRERO_{clsGenel.User.firmaBilgileri.FirmaKodu}_SIPARIS_ODEMELERI WHERE SIP_ID = @SIP_ID ORDER BY ID", CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { Parametre = _sipID, ParametreAdi = "@SIP_ID" });
            // Rows added by AddNewRow get the order ID from this default, so the user never types
            // SIP_ID.
            _liste.Columns["SIP_ID"].DefaultValue = _sipID;
            gridControl1.DataSource = _liste;
            gridView1.Columns["ID"].Visible = gridView1.Columns["SIP_ID"].Visible = false;
            // An unsaved order has nothing to pay against yet.
            btnYeni.Enabled = btnKaydet.Enabled = _sipID > 0;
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
            // After a successful save, Load runs again and rebinds a fresh table, so the grid then
            // shows the stored rows with their database IDs.
            if (clsTabloSatirlari.Instance.Kaydet($"LANRERO_{clsGenel.User.firmaBilgileri.FirmaKodu}_SIPARIS_ODEMELERI", _liste, Kolonlar))
                frmOdemeHareketleri_Load(null, null);
            else
                MessageBox.Show(MyConnect.Instance.exp?.Message, clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
