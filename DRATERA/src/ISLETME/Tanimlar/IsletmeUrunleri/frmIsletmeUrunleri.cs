/*
 * Edits the restaurant products together with each product's options and branch prices. These are
 * held in three DataTables that the grids change only in memory. Products load in VeriGetir. Every
 * focus change reloads the options and prices for the focused row's ITEM_ID and makes that ID the
 * default URUN_ID, so rows added in the right and bottom grids belong to the focused product.
 * Nothing reaches the database until KAYDET.
 */
using DRATERA.YonetimPaneli;
using MyLibrary;
using System;
using System.Data;
using System.Windows.Forms;

namespace DRATERA.ISLETME.Tanimlar.IsletmeUrunleri
{
    /// <summary>
    /// The products the restaurants sell (LANRERO_ISLETME_URUNLERI, ITEM_ID a product of the firm), with the
    /// options (right) and the branch prices (below) of the focused product, keyed by its ITEM_ID as the
    /// order lines are. KAYDET writes all three lists.
    /// </summary>
    public partial class frmIsletmeUrunleri : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// These are the grids' data sources. The option and price tables are replaced on every
        /// product focus change, so unsaved edits to them are dropped when the focus moves.
        /// </summary>
        private DataTable _urunler, _opsiyonlar, _fiyatlar;

        public frmIsletmeUrunleri()
        {
            InitializeComponent();
        }

        private void frmIsletmeUrunleri_Load(object sender, EventArgs e)
        {
            VeriGetir();
        }

        private void VeriGetir()
        {
            // The material table name is built from the firm code; for example, code 001 gives
            // LANRERO_001_MALZEME. The LEFT OUTER JOIN keeps products with no matching material,
            // leaving KODU and ACIKLAMASI empty.
            _urunler = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, string.Format("SELECT IU.ID, IU.ITEM_ID, MZ.KODU, MZ.ACIKLAMASI, IU.KATEGORI_ID, IU.RECETESIZ, IU.MUTFAK FROM LANRERO_ISLETME_URUNLERI AS IU LEFT OUTER JOIN LANRERO_{0}_MALZEME AS MZ ON IU.ITEM_ID = MZ.ID ORDER BY MZ.KODU", clsGenel.User.firmaBilgileri.FirmaKodu), CommandType.Text, 60, out MyConnect.Instance.exp);
            // With these defaults, rows added through YENİ ÜRÜN start with false instead of DBNull
            // in the two flag columns.
            _urunler.Columns["RECETESIZ"].DefaultValue = false;
            _urunler.Columns["MUTFAK"].DefaultValue = false;
            gridControl1.DataSource = _urunler;
            gridView1.Columns["ID"].Visible = false;
            gridView1_FocusedRowChanged(null, null);
        }

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Options and prices are keyed by ITEM_ID, not by the product row's own ID.
            int urun = gridView1.GetFocusedRowCellValue(gridView1.Columns["ITEM_ID"])._ToIntegerR();
            _opsiyonlar = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT ID, URUN_ID, ACIKLAMA FROM LANRERO_ISLETME_URUN_OPSIYONLARI WHERE URUN_ID = @URUN_ID ORDER BY ID", CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { ParametreAdi = "@URUN_ID", Parametre = urun });
            // New option rows take the focused product's ITEM_ID without the user entering it.
            _opsiyonlar.Columns["URUN_ID"].DefaultValue = urun;
            gridControl2.DataSource = _opsiyonlar;
            gridView2.Columns["ID"].Visible = false;
            gridView2.Columns["URUN_ID"].Visible = false;
            _fiyatlar = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT ID, URUN_ID, SUBE_ID, FIYAT FROM LANRERO_ISLETME_SUBE_URUN_FIYATLARI WHERE URUN_ID = @URUN_ID ORDER BY SUBE_ID", CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { ParametreAdi = "@URUN_ID", Parametre = urun });
            _fiyatlar.Columns["URUN_ID"].DefaultValue = urun;
            // New price rows default to the logged-in user's branch. SUBE_ID stays visible, so it
            // can be changed.
            _fiyatlar.Columns["SUBE_ID"].DefaultValue = clsGenel.User.subeBilgileri.SubeID;
            gridControl3.DataSource = _fiyatlar;
            gridView3.Columns["ID"].Visible = false;
            gridView3.Columns["URUN_ID"].Visible = false;
        }

        private void btnYeni_Click(object sender, EventArgs e)
        {
            gridView1.AddNewRow();
        }

        /// <summary>
        /// DataRowView.Delete marks the row Deleted, or removes it outright if it was added since
        /// the load. Nothing is sent to the database here.
        /// </summary>
        private void btnSil_Click(object sender, EventArgs e)
        {
            (gridView1.GetFocusedRow() as DataRowView)?.Delete();
        }

        private void btnOpsiyon_Click(object sender, EventArgs e)
        {
            gridView2.AddNewRow();
        }

        private void btnFiyat_Click(object sender, EventArgs e)
        {
            gridView3.AddNewRow();
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            // Each call names the columns written for its table, and ID is never among them. The
            // && chain saves products, then options, then prices, and stops at the first false; a
            // success reloads everything, and a failure shows exp.
            if (clsTabloSatirlari.Instance.Kaydet("LANRERO_ISLETME_URUNLERI", _urunler, "ITEM_ID", "KATEGORI_ID", "RECETESIZ", "MUTFAK")
                && clsTabloSatirlari.Instance.Kaydet("LANRERO_ISLETME_URUN_OPSIYONLARI", _opsiyonlar, "URUN_ID", "ACIKLAMA")
                && clsTabloSatirlari.Instance.Kaydet("LANRERO_ISLETME_SUBE_URUN_FIYATLARI", _fiyatlar, "URUN_ID", "SUBE_ID", "FIYAT"))
                VeriGetir();
            else
                MessageBox.Show(MyConnect.Instance.exp?.Message, "KULLANICI BİLGİSİ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
