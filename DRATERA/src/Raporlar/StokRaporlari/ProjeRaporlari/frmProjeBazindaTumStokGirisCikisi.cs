/*
 * Lists the stock entries and exits between two dates of slips tied to a project, for one project
 * or all. Loading fills the project list, which the purchase reports also reuse; Listele passes
 * the chosen ID as @PROJE_ID, where 0 means every project, to the shared movement query and then
 * adds the column totals.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DRATERA.Urunler.KategoriYonetimi;
using MyLibrary;

namespace DRATERA.Raporlar.StokRaporlari.ProjeRaporlari
{
    /// <summary>
    /// Every stock entry and exit between the two dates of the slips kept under a project
    /// (FBASLIK.KATEGORI_ID), of the chosen project or of all.
    /// </summary>
    public partial class frmProjeBazindaTumStokGirisCikisi : XtraForm
    {
        public frmProjeBazindaTumStokGirisCikisi()
        {
            InitializeComponent();
        }

        /// <summary>The firm's projects for the pick list, "all" (ID 0) first.</summary>
        internal static void ProjeleriDoldur(System.Windows.Forms.ComboBox cmbProje)
        {
            List<clsKategori> projeler = clsKategoriler.Instance.KategoriListesi(clsKategoriler.KategoriTipleri.ProjeKategorisi, false);
            // ID 0 is the "all" choice, since the query's @PROJE_ID = 0 test then matches every
            // project.
            projeler.Insert(0, new clsKategori { ID = 0, SATIR_KODU = "", Aciklamasi = "TÜMÜ" });
            cmbProje.DisplayMember = "Duzgun2";
            cmbProje.ValueMember = "ID";
            cmbProje.DataSource = projeler;
        }

        private void frmProjeBazindaTumStokGirisCikisi_Load(object sender, EventArgs e)
        {
            ProjeleriDoldur(cmbProje);
        }

        private void btnListele_Click(object sender, EventArgs e)
        {
            // The end date becomes its last second, so 5 March gives 5 March 23:59:59 and BETWEEN
            // keeps that whole day. KATEGORI_ID > 0 drops slips without a project, and TURU <> 12
            // drops reservations.
            gridControl1.DataSource = clsStokHareketRaporlari.Instance.Hareketler(dtBaslangic.Value.Date, dtBitis.Value.Date.AddDays(1).AddSeconds(-1),
                "ST.TURU <> 12 AND FB.KATEGORI_ID > 0 AND (@PROJE_ID = 0 OR FB.KATEGORI_ID = @PROJE_ID)",
                new MyConnect.KomutArgumanlari { Parametre = cmbProje.SelectedValue._ToIntegerR(), ParametreAdi = "@PROJE_ID" });
            clsStokHareketRaporlari.Kolonlar(gridView1, "GİRİŞ", "ÇIKIŞ", "TUTAR");
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            if (gridView1.RowCount > 0)
                clsGenel.SaveFileGridToExcel(gridView1);
        }
    }
}
