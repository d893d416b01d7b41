/*
 * Sums the sold quantity and amount of the user's branch per product category over a date range
 * and shows the rows in the grid, largest amount first. Form load and the list button both rerun
 * the query with the current picker values, and on first load both pickers hold today's date, so
 * only today is listed.
 */
using MyLibrary;
using System;
using System.Data;

namespace DRATERA.ISLETME.Raporlar.Ralnora_Bey_Raporlar
{
    /// <summary>
    /// The sales of the user's restaurant between the two dates summed by the restaurant category of the product.
    /// </summary>
    public partial class frmKategorikSatisRaporu : DevExpress.XtraEditors.XtraForm
    {
        public frmKategorikSatisRaporu()
        {
            InitializeComponent();
        }

        private void frmKategorikSatisRaporu_Load(object sender, EventArgs e)
        {
            VeriGetir();
        }

        private void VeriGetir()
        {
            // Only lines with SATIR_TIP 0 are counted, and each adds quantity times unit price,
            // for example 3 × 25 = 75. Lines whose product or category has no match are still
            // summed, under one row with an empty category.
            DataTable dt = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT KT.ACIKLAMASI AS KATEGORİ, SUM(FS.MIKTAR) AS MİKTAR, SUM(FS.MIKTAR * FS.BIRIM_FIYAT) AS TUTAR FROM LANRERO_ISLETME_MASA_SATIS_S AS FS INNER JOIN LANRERO_ISLETME_MASA_SATIS_B AS FB ON FS.BASLIK_ID = FB.ID LEFT OUTER JOIN LANRERO_ISLETME_URUNLERI AS IU ON FS.URUN_ID = IU.ITEM_ID LEFT OUTER JOIN LANRERO_ISLETME_KATEGORILERI AS KT ON IU.KATEGORI_ID = KT.ID WHERE FS.SATIR_TIP = 0 AND FB.ISLETME_ID = @SUBE_ID AND FB.KAYIT_TARIH BETWEEN @ILK AND @SON GROUP BY KT.ACIKLAMASI ORDER BY 3 DESC", CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { ParametreAdi = "@SUBE_ID", Parametre = clsGenel.User.subeBilgileri.SubeID },
                new MyConnect.KomutArgumanlari { ParametreAdi = "@ILK", Parametre = dtBaslangic.Value.Date },
                new MyConnect.KomutArgumanlari { ParametreAdi = "@SON", Parametre = dtBitis.Value.Date.AddDays(1).AddSeconds(-1) });
            gridControl1.DataSource = dt;
        }

        private void btnListele_Click(object sender, EventArgs e)
        {
            VeriGetir();
        }
    }
}
