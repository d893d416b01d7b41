/*
 * Lists and saves the firm's shifts. VeriGetir takes the table from clsIsKodlari, adds two hidden
 * int columns and binds it to the grid. Before saving, KAYDET uses Saniye to turn the start and
 * end text of each new or changed row into numbers in those columns. It then passes KODU and the
 * two numbers to clsTabloSatirlari.Instance.Kaydet and reloads on success.
 */
using DRATERA.Language;
using DRATERA.UretimYonetimi.IstasyonYonetimi.IsKodlari;
using DRATERA.YonetimPaneli;
using MyLibrary;
using System;
using System.Data;
using System.Windows.Forms;

namespace DRATERA.UretimYonetimi.IstasyonYonetimi.Vardiya
{
    /// <summary>
    /// The shifts (LANRERO_firm_VARDIYA) with their start and end as HH:mm, edited in the list:
    /// YENİ adds a row, SİL removes the focused one, KAYDET writes every change.
    /// </summary>
    public partial class frmVardiyaListesi : DevExpress.XtraEditors.XtraForm
    {
        private DataTable _vardiyalar;

        public frmVardiyaListesi()
        {
            InitializeComponent();
        }

        private void frmVardiyaListesi_Load(object sender, EventArgs e)
        {
            VeriGetir();
        }

        private void VeriGetir()
        {
            _vardiyalar = clsIsKodlari.Instance.VardiyaListesi();
            _vardiyalar.Columns.Add("VARDIYA1", typeof(int));
            _vardiyalar.Columns.Add("VARDIYA2", typeof(int));
            // Clears any row states, so that only the user's later edits count as Added or
            // Modified in the save loop.
            _vardiyalar.AcceptChanges();
            gridControl1.DataSource = _vardiyalar;
            foreach (string kolon in new[] { "ID", "OZEL", "VARDIYA1", "VARDIYA2" }) gridView1.Columns[kolon].Visible = false;
        }

        /// <summary>A time written as HH:mm or HH:mm:ss, as the number SaatiSayiya packs.</summary>
        static int Saniye(object saat)
        {
            // For example, "08:30" parses to 8 hours, 30 minutes and 0 seconds and is passed on as
            // (8, 30, 0); text that TimeSpan.Parse cannot read throws FormatException.
            TimeSpan t = TimeSpan.Parse(saat._ToString());
            return MyTools.Instance.SaatiSayiya(t.Hours, t.Minutes, t.Seconds);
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
            foreach (DataRow r in _vardiyalar.Rows)
            {
                // Deleted rows are skipped, since reading a deleted row's fields throws.
                if (r.RowState == DataRowState.Added || r.RowState == DataRowState.Modified)
                {
                    // Columns 2 and 3 are read by position, so this depends on the column order
                    // that VardiyaListesi returns.
                    r["VARDIYA1"] = Saniye(r[2]);
                    r["VARDIYA2"] = Saniye(r[3]);
                }
            }
            if (clsTabloSatirlari.Instance.Kaydet("LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_VARDIYA", _vardiyalar, "KODU", "VARDIYA1", "VARDIYA2"))
            {
                VeriGetir();
            }
            else
            {
                MessageBox.Show(MyConnect.Instance.exp?.Message, clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
