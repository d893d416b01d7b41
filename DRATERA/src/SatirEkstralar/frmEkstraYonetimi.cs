/*
 * Loads the firm's line extras of one kind into an editable grid, where rows are added, deleted
 * and edited in place. Saving writes the whole table back and reloads it, or shows the last
 * connection error. With Secim set, a double-click on a saved row fills eks and closes the form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DRATERA.Language;
using DRATERA.YonetimPaneli;
using MyLibrary;

namespace DRATERA.SatirEkstralar
{
    /// <summary>
    /// The firm's line extras of one kind (LANRERO_&lt;firm&gt;_SATIR_EKSTRA, TIP = expense or
    /// service), edited in the list; with Secim a double-click hands the row back in eks.
    /// </summary>
    public partial class frmEkstraYonetimi : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Read after ID and passed to Kaydet as the columns to write, so ID never goes into the
        /// write list.
        /// </summary>
        private static readonly string[] Kolonlar = { "KODU", "ACIKLAMASI", "KDV", "TIP", "KULLANICI_ID" };
        private readonly satirEkstra _tip;
        private DataTable _liste;

        public bool Secim { get; set; }
        public clsSatirEkstra eks { get; private set; }

        public frmEkstraYonetimi(satirEkstra tip)
        {
            InitializeComponent();
            _tip = tip;
        }

        private void frmEkstraYonetimi_Load(object sender, EventArgs e)
        {
            // The title is the enum member's name in upper case.
            this.Text = _tip.ToString().ToUpper();
            VeriGetir();
        }

        private void VeriGetir()
        {
            _liste = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, $"SELECT ID, {string.Join(", ", Kolonlar)} FROM LANRERO_{clsGenel.User.firmaBilgileri.FirmaKodu}_SATIR_EKSTRA WHERE TIP = @TIP ORDER BY KODU", CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { ParametreAdi = "@TIP", Parametre = (int)_tip });
            // These defaults give rows added through btnYeni the current kind and user, because
            // both columns are hidden in the grid.
            _liste.Columns["TIP"].DefaultValue = (int)_tip;
            _liste.Columns["KULLANICI_ID"].DefaultValue = clsGenel.User.ID;
            gridControl1.DataSource = _liste;
            foreach (string kolon in new[] { "ID", "TIP", "KULLANICI_ID" })
            {
                gridView1.Columns[kolon].Visible = false;
            }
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
            // On success the table is read again, so new rows show their ID from the database.
            if (clsTabloSatirlari.Instance.Kaydet($"LANRERO_{clsGenel.User.firmaBilgileri.FirmaKodu}_SATIR_EKSTRA", _liste, Kolonlar))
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
            // Does nothing outside selection mode, with no focused row, or when the row's ID reads
            // as 0.
            if (!Secim || satir == null || satir["ID"]._ToIntegerR() == 0) return;
            eks = new clsSatirEkstra { ID = satir["ID"]._ToIntegerR(), Kodu = satir["KODU"]._ToString(), Aciklamasi = satir["ACIKLAMASI"]._ToString(), Kdv = satir["KDV"]._ToDecimalR() };
            this.Close();
        }
    }
}
