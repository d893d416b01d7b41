using System;

namespace DRATERA.YonetimPaneli.DatabaseDB.FirmaBazlıTablolar.Views
{
    /// <summary>
    /// The company's views that the stock screens read, rebuilt on every run like
    /// vw_LotListesiCariliXXX.
    /// </summary>
    public class vw_LANRERO_VIEWS_XXX : frmTbl
    {
        private static readonly Lazy<vw_LANRERO_VIEWS_XXX> lazy = new Lazy<vw_LANRERO_VIEWS_XXX>(() => new vw_LANRERO_VIEWS_XXX());
        public static vw_LANRERO_VIEWS_XXX instance { get { return lazy.Value; } }

        public void TabloKontrol(string frmNo)
        {
            // DROP fails on a company that has no view yet; CREATE still runs.
            MyLibrary.MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "DROP VIEW [dbo].[LotListesi" + frmNo + "]", System.Data.CommandType.Text, 60, out MyLibrary.MyConnect.Instance.exp);
            // One row per lot movement, with the quantity signed by G_C (out is negative) so that
            // a SUM gives the stock, in the line unit (MİKTAR) and in the product's main unit
            // (ANA MİKTAR). TUR 12 rows are the reserve slips.
            string createView = string.Format("CREATE VIEW [dbo].[LotListesi{0}] AS " +
                                              "SELECT FS.AMBAR_ID, KT.ID AS KATEGORI_ID, FS.ITEM_ID, '(' + AM.KODU +') ' + AM.ACIKLAMASI AS AMBAR, KT.ACIKLAMA AS KATEGORİ, MZ.KODU, MZ.ACIKLAMASI, " +
                                              "ST.LOT_NO, CASE G_C WHEN 0 THEN ST.MIKTAR ELSE ST.MIKTAR * - 1 END AS MİKTAR, CASE G_C WHEN 0 THEN ST.MIKTAR * (MB.CARPAN2 / MB.CARPAN1) ELSE ST.MIKTAR * (MB.CARPAN2 / MB.CARPAN1) * - 1 END AS [ANA MİKTAR], " +
                                              "MB.KODU AS BIRIM, MB2.KODU AS [ANA BİRİM], ST.SKT, ST.G_C, FB.TARIH, FB.FIS_NO, FB.BELGE_NO, FB.TUR, FB.MUSTERI_SIPARIS_NO, KL.UNVAN AS EKLEYEN, FT.NAME_ AS [FİŞ TÜRÜ], " +
                                              "'(' + CR.KODU + ') ' + CR.ACIKLAMASI AS [CARİ BİLGİSİ], MB.ID AS [SATIR BİRİM ID], MB2.ID AS [URUN ANA BİRİM ID] " +
                                              "FROM dbo.LANRERO_{0}_SERILOT AS ST LEFT OUTER JOIN dbo.LANRERO_{0}_FSATIR AS FS ON ST.SATIR_ID = FS.ID LEFT OUTER JOIN " +
                                              "dbo.LANRERO_{0}_FBASLIK AS FB ON FB.ID = FS.BASLIK_ID LEFT OUTER JOIN dbo.LANRERO_{0}_MALZEME AS MZ ON MZ.ID = FS.ITEM_ID LEFT OUTER JOIN " +
                                              "dbo.LANRERO_{0}_KATEGORI AS KT ON MZ.KATEGORI_ID = KT.ID LEFT OUTER JOIN dbo.LANRERO_{0}_MALZEME_BIRIMI AS MB ON ST.BIRIM_ID = MB.ID LEFT OUTER JOIN " +
                                              "dbo.LANRERO_AMBARLAR AS AM ON ST.AMBAR_ID = AM.ID LEFT OUTER JOIN dbo.LANRERO_{0}_MALZEME_BIRIMI AS MB2 ON MZ.ANABIRIM_ID = MB2.ID LEFT OUTER JOIN " +
                                              "dbo.LANRERO_KULLANICILAR AS KL ON FB.EKLEYEN_ID = KL.ID LEFT OUTER JOIN dbo.LANRERO_FIS_TURLERI AS FT ON FT.NR = FS.TURU LEFT OUTER JOIN " +
                                              "dbo.LANRERO_{0}_CARILER AS CR ON FB.CARI_ID = CR.ID " +
                                              "WHERE (FB.IPTAL_EDEN IS NULL) AND (FB.SILEN_KULLANICI IS NULL) AND (FS.STOK_ETKILENSIN = 0)", frmNo);
            MyLibrary.MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, createView, System.Data.CommandType.Text, 20, out MyLibrary.MyConnect.Instance.exp);

            MyLibrary.MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "DROP VIEW [dbo].[LANRERO_VW_" + frmNo + "_STOK]", System.Data.CommandType.Text, 60, out MyLibrary.MyConnect.Instance.exp);
            // One row per stock slip line, its quantity in the product's main unit (BIRIM ADET),
            // signed as the slips sign their lots: the receipt types (1, 2, 3, 9, 19, 20, 23, 24,
            // 26, 29, 30) and the receiving side of a transfer (52) count in, all others out; the
            // reserve lines (TURU 12) thus come out negative.
            createView = string.Format("CREATE VIEW [dbo].[LANRERO_VW_{0}_STOK] AS " +
                                       "SELECT FS.ID AS SATIR_ID, FB.ID AS FIS_ID, FS.AMBAR_ID, FS.ITEM_ID, FS.TURU, FB.TUR, FB.TARIH, " +
                                       "CASE WHEN FS.TURU IN (1, 2, 3, 9, 19, 20, 23, 24, 26, 29, 30, 52) THEN 1 ELSE -1 END * FS.MIKTAR * (MB.CARPAN2 / MB.CARPAN1) AS [BIRIM ADET] " +
                                       "FROM dbo.LANRERO_{0}_FSATIR AS FS LEFT OUTER JOIN dbo.LANRERO_{0}_FBASLIK AS FB ON FB.ID = FS.BASLIK_ID " +
                                       "LEFT OUTER JOIN dbo.LANRERO_{0}_MALZEME_BIRIMI AS MB ON FS.BIRIM_ID = MB.ID " +
                                       "WHERE (FB.IPTAL_EDEN IS NULL) AND (FB.SILEN_KULLANICI IS NULL) AND (FS.STOK_ETKILENSIN = 0)", frmNo);
            MyLibrary.MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, createView, System.Data.CommandType.Text, 20, out MyLibrary.MyConnect.Instance.exp);
        }
    }
}
