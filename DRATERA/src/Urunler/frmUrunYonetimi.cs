/*
 * Lists the firm's products that match the search box and reloads the list on every text change.
 * New and edit open frmUrunIslemleri modally, and the list is rebuilt after each dialog closes so
 * saved changes show. Every row action gets the focused product through SeciliID and does nothing
 * when it returns 0. In picking mode (nerden 1), double-click and SEÇ both put the focused product
 * into URUNLER and close the form.
 */
using DevExpress.XtraEditors;
using MyLibrary;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace DRATERA.Urunler
{
    /// <summary>
    /// The firm's product list. New and open go to the product card; opened with nerden 1 it picks
    /// the focused product into URUNLER for the caller.
    /// </summary>
    public partial class frmUrunYonetimi : XtraForm
    {
        /// <summary>
        /// Value 1 shows SEÇ and makes double-click pick instead of edit; any other value opens the
        /// card.
        /// </summary>
        protected int _nerden;
        protected int _ambarID;
        public List<clsUrun> URUNLER { get; set; }

        /// <summary>
        /// An empty search becomes the pattern "%%", which matches every product whose code or
        /// description is not null.
        /// </summary>
        public frmUrunYonetimi(int nerden, int ambarID) : this(nerden, ambarID, string.Empty) { }

        public frmUrunYonetimi(int nerden, int ambarID, string arama)
        {
            InitializeComponent();
            _nerden = nerden;
            _ambarID = ambarID;
            txtArama.Text = arama;
            btnSec.Visible = nerden == 1;
        }

        private void frmUrunYonetimi_Load(object sender, EventArgs e)
        {
            Listele();
        }

        protected void Listele()
        {
            string f = clsGenel.User.firmaBilgileri.FirmaKodu;
            // The search text is wrapped in % on both sides, so it matches anywhere in KODU or
            // ACIKLAMASI; for example "10" finds "VIDA-10". DURUMU 0 shows AKTİF and any other
            // value PASİF.
            gridControl1.DataSource = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect,
                "SELECT MZ.ID, MZ.KODU AS [KODU], MZ.ACIKLAMASI AS [AÇIKLAMASI], KT.ACIKLAMA AS [KATEGORİ], MB.KODU AS [BİRİM], MZ.URETICI_KODU AS [ÜRETİCİ KODU], " +
                "CASE MZ.DURUMU WHEN 0 THEN 'AKTİF' ELSE 'PASİF' END AS [DURUMU] FROM LANRERO_" + f + "_MALZEME AS MZ LEFT OUTER JOIN LANRERO_" + f + "_KATEGORI AS KT ON MZ.KATEGORI_ID = KT.ID " +
                "LEFT OUTER JOIN LANRERO_" + f + "_MALZEME_BIRIMI AS MB ON MZ.ANABIRIM_ID = MB.ID WHERE MZ.KODU LIKE @ARAMA OR MZ.ACIKLAMASI LIKE @ARAMA ORDER BY MZ.KODU",
                CommandType.Text, 60, out MyConnect.Instance.exp, new MyConnect.KomutArgumanlari() { ParametreAdi = "@ARAMA", Parametre = "%" + txtArama.Text + "%" });
            // Column 0 is MZ.ID; it stays in the data, hidden, because SeciliID reads it.
            gridView1.Columns[0].Visible = false;
        }

        private int SeciliID()
        {
            // Checking RowCount keeps an empty grid from being read. Callers treat 0 as "nothing
            // selected".
            return gridView1.RowCount > 0 ? gridView1.GetFocusedRowCellValue(gridView1.Columns[0])._ToIntegerR() : 0;
        }

        private void txtArama_TextChanged(object sender, EventArgs e)
        {
            Listele();
        }

        private void btnYeni_Click(object sender, EventArgs e)
        {
            new frmUrunIslemleri(0).ShowDialog();
            // The list is rebuilt whatever the dialog's result, so a product saved there appears
            // at once.
            Listele();
        }

        private void btnDuzenle_Click(object sender, EventArgs e)
        {
            if (SeciliID() == 0) return;
            new frmUrunIslemleri(SeciliID()).ShowDialog();
            Listele();
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // Double-click follows the mode chosen in the constructor: pick in mode 1, edit
            // otherwise.
            if (_nerden == 1) btnSec_Click(sender, e);
            else btnDuzenle_Click(sender, e);
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            if (SeciliID() == 0) return;
            if (MessageBox.Show("Seçili ürün silinsin mi?", "KULLANICI BİLGİSİ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            // A false result from UrunSil is reported as a product with movements; the list is
            // rebuilt in both cases.
            if (!clsUrunler.Instance.UrunSil(SeciliID()))
            {
                MessageBox.Show("Hareket gören ürün silinemez.", "KULLANICI BİLGİSİ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            Listele();
        }

        private void btnKayitGecmisi_Click(object sender, EventArgs e)
        {
            if (SeciliID() == 0) return;
            new frmUrunKayitGecmisi(SeciliID()).ShowDialog();
        }

        private void btnSec_Click(object sender, EventArgs e)
        {
            if (SeciliID() == 0) return;
            // URUNLER is replaced by a one-element list holding the product loaded by UrunGetir.
            // The caller reads it after the dialog closes.
            URUNLER = new List<clsUrun>() { clsUrunler.Instance.UrunGetir(SeciliID()) };
            Close();
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
