using System;

namespace DRATERA.YonetimPaneli.DatabaseDB.FirmaBazlıTablolar.Views
{
    public class vw_LotListesiCariliXXX : frmTbl
    {
        public static vw_LotListesiCariliXXX instance
        {
            get
            {
                return vw_LotListesiCariliXXX.lazy.Value;
            }
        }

        public vw_LotListesiCariliXXX()
        {
        }

        /// <summary>
        /// Rebuilds the view on every run so that changes to its definition reach existing
        /// databases; a view cannot be altered with CREATE.
        /// </summary>
        public void TabloKontrol(string frmNo)
        {
            string dropView = "DROP VIEW [dbo].[vw_LotListesiCarili" + frmNo + "]";
            // DROP fails when the view does not exist yet, as on a new company. That error only
            // goes into exp, and CREATE still runs.
            MyLibrary.MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, dropView, System.Data.CommandType.Text, 60, out MyLibrary.MyConnect.Instance.exp);
            // {0} is the company number and fills every per-company table name. LANRERO_AMBARLAR,
            // KULLANICILAR and FIS_TURLERI have no number and are shared. When G_C is not 0,
            // quantities are negated, so summing MİKTAR gives the net stock. For example, 10 in
            // and 4 out gives 10 + (-4) = 6. ANA MİKTAR scales by CARPAN2/CARPAN1, so with
            // CARPAN1=1 and CARPAN2=12, a quantity of 2 becomes 24. Because every join is a LEFT
            // JOIN, the WHERE filters on FB and FS also drop lots that have no matching header or
            // line.
            string createView = string.Format("CREATE VIEW [dbo].[vw_LotListesiCarili{0}] AS " +
                                              "SELECT FS.AMBAR_ID, KT.ID AS KATEGORI_ID, FS.ITEM_ID, '(' + AM.KODU +') ' + AM.ACIKLAMASI AS AMBAR, KT.ACIKLAMA AS KATEGORİ, MZ.KODU, MZ.ACIKLAMASI, " +
                                              "ST.LOT_NO, CASE G_C WHEN 0 THEN ST.MIKTAR ELSE ST.MIKTAR * - 1 END AS MİKTAR, CASE G_C WHEN 0 THEN ST.MIKTAR * (MB.CARPAN2 / MB.CARPAN1) ELSE ST.MIKTAR * (MB.CARPAN2 / MB.CARPAN1) * - 1 END AS [ANA MİKTAR], " +
                                              "MB.KODU AS BIRIM, MB2.KODU AS [ANA BİRİM], ST.SKT, ST.G_C, FB.TARIH, FB.FIS_NO, FB.BELGE_NO, FB.TUR, KL.UNVAN AS EKLEYEN, FT.NAME_ AS [FİŞ TÜRÜ], " +
                                              "'(' + CR.KODU + ') ' + CR.ACIKLAMASI AS [CARİ BİLGİSİ], MB.ID AS [SATIR BİRİM ID], MB2.ID AS [URUN ANA BİRİM ID], " +
                                              "CASE LEN(FB.MUSTERI_SIPARIS_NO) WHEN 0 THEN '' ELSE '(' + FB.MUSTERI_SIPARIS_NO + ') ' END + CR2.ACIKLAMASI [LOT CARİSİ], CR2.ID LOT_CARI_ID, " +
                                              "FS.MUSTERIYE_OZEL, ST.SATICI_KOD, FB.KIOKS_KULLANICI, FB.KIOKS_ZAMANI " +
                                              "FROM dbo.LANRERO_{0}_SERILOT AS ST LEFT OUTER JOIN dbo.LANRERO_{0}_FSATIR AS FS ON ST.SATIR_ID = FS.ID LEFT OUTER JOIN " +
                                              "dbo.LANRERO_{0}_FBASLIK AS FB ON FB.ID = FS.BASLIK_ID LEFT OUTER JOIN dbo.LANRERO_{0}_MALZEME AS MZ ON MZ.ID = FS.ITEM_ID LEFT OUTER JOIN " +
                                              "dbo.LANRERO_{0}_KATEGORI AS KT ON MZ.KATEGORI_ID = KT.ID LEFT OUTER JOIN dbo.LANRERO_{0}_MALZEME_BIRIMI AS MB ON ST.BIRIM_ID = MB.ID LEFT OUTER JOIN " +
                                              "dbo.LANRERO_AMBARLAR AS AM ON ST.AMBAR_ID = AM.ID LEFT OUTER JOIN dbo.LANRERO_{0}_MALZEME_BIRIMI AS MB2 ON MZ.ANABIRIM_ID = MB2.ID LEFT OUTER JOIN " +
                                              "dbo.LANRERO_KULLANICILAR AS KL ON FB.EKLEYEN_ID = KL.ID LEFT OUTER JOIN dbo.LANRERO_FIS_TURLERI AS FT ON FT.NR = FS.TURU LEFT OUTER JOIN " +
                                              "dbo.LANRERO_{0}_CARILER AS CR ON FB.CARI_ID = CR.ID LEFT OUTER JOIN dbo.LANRERO_{0}_CARILER AS CR2 ON ST.CARI_ID = CR2.ID " +
                                              "WHERE (FB.IPTAL_EDEN IS NULL) AND (FB.SILEN_KULLANICI IS NULL) AND (FS.STOK_ETKILENSIN = 0)", frmNo);
            // The create step uses a 20-second timeout, while the drop above uses 60.
            MyLibrary.MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, createView, System.Data.CommandType.Text, 20, out MyLibrary.MyConnect.Instance.exp);
        }

        private static readonly Lazy<vw_LotListesiCariliXXX> lazy
            = new Lazy<vw_LotListesiCariliXXX>(() => new vw_LotListesiCariliXXX());
    }
}
