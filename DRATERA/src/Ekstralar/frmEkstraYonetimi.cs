/*
 * Edits the extras table of the current user's firm, whose name is built from the firm code. New
 * rows get DURUM true and the current user's ID through column defaults. Saving goes through
 * Kaydet with the same column list the query reads. A double-click on a saved row fills eks and
 * closes the form; eks is left null if the form is closed any other way.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DRATERA.Language;
using DRATERA.YonetimPaneli;
using MyLibrary;

namespace DRATERA.Ekstralar
{
    /// <summary>
    /// The firm's slip extras (LANRERO_&lt;firm&gt;_EKSTRA; DURUM true adds to the total, false
    /// takes off), edited in the list; a double-click hands the row back in eks.
    /// </summary>
    public partial class frmEkstraYonetimi : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Shared by the SELECT in VeriGetir and by Kaydet, so a column added here is both read and
        /// written.
        /// </summary>
        private static readonly string[] Kolonlar = { "ACIKLAMASI", "DURUM", "KULLANICI_ID" };
        private DataTable _liste;

        /// <summary>
        /// Read by the caller once the form has closed.
        /// </summary>
        public clsEkstra eks { get; private set; }

        public frmEkstraYonetimi()
        {
            InitializeComponent();
        }

        private void frmEkstraYonetimi_Load(object sender, EventArgs e)
        {
            VeriGetir();
        }

        private void VeriGetir()
        {
            _liste = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, $"SELECT ID, {string.Join(", ", Kolonlar)} FROM LANRERO_{clsGenel.User.firmaBilgileri.FirmaKodu}_EKSTRA ORDER BY ACIKLAMASI", CommandType.Text, 60, out MyConnect.Instance.exp);
            // The defaults fill rows made by AddNewRow, so a new extra adds to the total unless it
            // is unticked.
            _liste.Columns["DURUM"].DefaultValue = true;
            _liste.Columns["KULLANICI_ID"].DefaultValue = clsGenel.User.ID;
            gridControl1.DataSource = _liste;
            // ID and KULLANICI_ID are loaded but hidden; KULLANICI_ID is set only through its
            // default.
            gridView1.Columns["ID"].Visible = gridView1.Columns["KULLANICI_ID"].Visible = false;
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
            if (clsTabloSatirlari.Instance.Kaydet($"LANRERO_{clsGenel.User.firmaBilgileri.FirmaKodu}_EKSTRA", _liste, Kolonlar))
                VeriGetir();
            else
                MessageBox.Show(MyConnect.Instance.exp?.Message, clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            DataRowView satir = gridView1.GetFocusedRow() as DataRowView;
            // A row whose ID reads as 0, such as one added but not yet saved, cannot be picked,
            // and the form stays open.
            if (satir == null || satir["ID"]._ToIntegerR() == 0) return;
            eks = new clsEkstra { ID = satir["ID"]._ToIntegerR(), Aciklamasi = satir["ACIKLAMASI"]._ToString(), Durum = satir["DURUM"]._ToBooleanR() };
            this.Close();
        }
    }
}
