/*
 * Shows the currency types in an editable grid and the stored rates for the picked day in a second
 * grid. Load sets the captions from language entries, then fills both grids. The date picker and
 * the update button both end by calling KurlariGetir, so the rate grid always follows dtTarih.
 * Saving passes the bound _dovizTurleri to Kaydet and reloads it when that succeeds.
 */
using DRATERA.Language;
using DRATERA.Parametreler;
using DRATERA.YonetimPaneli;
using MyLibrary;
using System;
using System.Data;
using System.Windows.Forms;

namespace DRATERA.DovizIslemleri
{
    /// <summary>
    /// Currency types (LANRERO_DOVIZ_TURU) edited in the left list, and the rates stored for the
    /// chosen day (LANRERO_DOVIZ_KURLARI) on the right; KURLARI GÜNCELLE fetches the day's rates
    /// again through clsDovizKurlari.
    /// </summary>
    public partial class frmDovizYonetimi : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The table bound to gridControl1, so grid edits, new rows and deletions land here.
        /// btnKaydet passes this same instance to Kaydet, and each TurleriGetir replaces it.
        /// </summary>
        private DataTable _dovizTurleri;

        public frmDovizYonetimi()
        {
            InitializeComponent();
        }

        private void frmDovizYonetimi_Load(object sender, EventArgs e)
        {
            this.Text = clsLang.Instance.dilGetir(3018);
            grpKurlar.Text = clsLang.Instance.dilGetir(3069);
            btnSil.Text = clsLang.Instance.dilGetir(3130);
            btnKaydet.Text = clsLang.Instance.dilGetir(494);
            btnKapat.Text = clsLang.Instance.dilGetir(493);

            TurleriGetir();
            KurlariGetir();
        }

        private void TurleriGetir()
        {
            _dovizTurleri = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT ID, KODU, ACIKLAMASI FROM LANRERO_DOVIZ_TURU ORDER BY KODU", CommandType.Text, 60, out MyConnect.Instance.exp);
            gridControl1.DataSource = _dovizTurleri;
            // ID stays out of view; Kaydet is given only KODU and ACIKLAMASI as columns.
            gridView1.Columns["ID"].Visible = false;
        }

        private void KurlariGetir()
        {
            // Rates are asked for again on every call, for dtTarih.Value as it stands.
            gridControl2.DataSource = clsDovizKurlari.Instance.GunlukKurCek(dtTarih.Value);
            gridView2.Columns["Tarih"].Visible = false;
        }

        private void btnYeni_Click(object sender, EventArgs e)
        {
            gridView1.AddNewRow();
        }

        /// <summary>
        /// Only marks the focused row as deleted in _dovizTurleri, and the database sees it at the
        /// next save. With no focused row, the cast gives null and nothing happens.
        /// </summary>
        private void btnSil_Click(object sender, EventArgs e)
        {
            (gridView1.GetFocusedRow() as DataRowView)?.Delete();
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            if (clsTabloSatirlari.Instance.Kaydet("LANRERO_DOVIZ_TURU", _dovizTurleri, "KODU", "ACIKLAMASI"))
            {
                // Reloads after a successful save, so the grid shows the rows as the database now
                // holds them.
                TurleriGetir();
            }
            else
            {
                // The message comes from the exception that MyConnect last recorded, and it is
                // empty if none was recorded.
                MessageBox.Show(MyConnect.Instance.exp?.Message, clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void dtTarih_ValueChanged(object sender, EventArgs e)
        {
            KurlariGetir();
        }

        private void btnKurGuncelle_Click(object sender, EventArgs e)
        {
            // The day's stored rates are replaced by the central bank's sheet; a false answer from
            // KurGuncelle is reported.
            Cursor = Cursors.WaitCursor;
            // This blocks the form thread while the rates are fetched, so the wait cursor is set
            // just before the call.
            bool sonuc = clsDovizKurlari.Instance.KurGuncelle(dtTarih.Value);
            Cursor = Cursors.Default;
            if (!sonuc)
            {
                MessageBox.Show("KURLAR ALINAMADI.", clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            // Runs after a failure as well, so the grid still shows whatever is stored for the
            // day.
            KurlariGetir();
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
