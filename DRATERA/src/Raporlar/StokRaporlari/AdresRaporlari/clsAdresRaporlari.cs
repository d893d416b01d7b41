using System;
using System.Data;
using MyLibrary;

namespace DRATERA.Raporlar.StokRaporlari.AdresRaporlari
{
    /// <summary>
    /// The address reports over the address lines (LANRERO_ADRES_SATIRLARI), whose quantities
    /// count in the product's main unit, placements in and removals out.
    /// </summary>
    public class clsAdresRaporlari
    {
        private static readonly Lazy<clsAdresRaporlari> lazy = new Lazy<clsAdresRaporlari>(() => new clsAdresRaporlari());
        public static clsAdresRaporlari Instance { get { return lazy.Value; } }

        /// <summary>
        /// What stands on each address of the warehouse: one row per address and product, and per
        /// lot when lotlu; addresses that come to zero are left out. Given a search text, only the
        /// addresses or products whose code or description holds it.
        /// </summary>
        public DataTable AdresMiktarlari(int ambarID, bool lotlu, string ara = "")
        {
            return MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, string.Format(@"SELECT AR.ADRESID, AR.ITEM_ID, AD.KODU AS [ADRES KODU], AD.AÇIKLAMASI AS [ADRES],
MZ.KODU AS [ÜRÜN KODU], MZ.ACIKLAMASI AS [ÜRÜN], {1}SUM(CASE AR.G_C WHEN 0 THEN AR.MIKTAR * (AR.CARPAN_2 / AR.CARPAN_1) ELSE AR.MIKTAR * (AR.CARPAN_2 / AR.CARPAN_1) * -1 END) AS [MİKTAR], MB.KODU AS [BİRİM]
FROM LANRERO_{0}_ADRES_SATIRLARI AS AR LEFT OUTER JOIN dbo.ADRESLER AS AD ON AR.ADRESID = AD.BOLUM_ID
LEFT OUTER JOIN LANRERO_{0}_MALZEME AS MZ ON AR.ITEM_ID = MZ.ID LEFT OUTER JOIN LANRERO_{0}_MALZEME_BIRIMI AS MB ON MZ.ANABIRIM_ID = MB.ID
WHERE AR.AMBAR_ID = @AMBAR_ID {3}GROUP BY AR.ADRESID, AR.ITEM_ID, AD.KODU, AD.AÇIKLAMASI, MZ.KODU, MZ.ACIKLAMASI, MB.KODU{2}
HAVING SUM(CASE AR.G_C WHEN 0 THEN AR.MIKTAR * (AR.CARPAN_2 / AR.CARPAN_1) ELSE AR.MIKTAR * (AR.CARPAN_2 / AR.CARPAN_1) * -1 END) <> 0
ORDER BY AD.KODU, MZ.KODU{2}", clsGenel.User.firmaBilgileri.FirmaKodu, lotlu ? "AR.LOT_NO AS [LOT NO], " : "", lotlu ? ", AR.LOT_NO" : "",
                ara == "" ? "" : "AND (AD.KODU LIKE @ARA OR AD.AÇIKLAMASI LIKE @ARA OR MZ.KODU LIKE @ARA OR MZ.ACIKLAMASI LIKE @ARA) "), CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { Parametre = ambarID, ParametreAdi = "@AMBAR_ID" }, new MyConnect.KomutArgumanlari { Parametre = "%" + ara + "%", ParametreAdi = "@ARA" });
        }

        /// <summary>
        /// The slip lines of an address-kept warehouse dated between bas and bit whose quantity is
        /// not yet all placed on (or taken from) addresses: the line, what the address lines tied
        /// to it hold and what is left, all in the main unit. Reserve lines (12) are not placed.
        /// </summary>
        public DataTable DagitilmayanSatirlar(int ambarID, DateTime bas, DateTime bit)
        {
            return MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, string.Format(@"SELECT FS.ID, FB.TARIH AS [TARİH], FB.FIS_NO AS [FİŞ NO], FT.NAME_ AS [FİŞ TÜRÜ],
MZ.KODU AS [ÜRÜN KODU], MZ.ACIKLAMASI AS [ÜRÜN], FS.MIKTAR * (MB.CARPAN2 / MB.CARPAN1) AS [MİKTAR], ISNULL(AD.MKT, 0) AS [DAĞITILAN],
FS.MIKTAR * (MB.CARPAN2 / MB.CARPAN1) - ISNULL(AD.MKT, 0) AS [KALAN], MB2.KODU AS [BİRİM]
FROM LANRERO_{0}_FSATIR AS FS LEFT OUTER JOIN LANRERO_{0}_FBASLIK AS FB ON FB.ID = FS.BASLIK_ID LEFT OUTER JOIN LANRERO_AMBARLAR AS AM ON FS.AMBAR_ID = AM.ID
LEFT OUTER JOIN LANRERO_{0}_MALZEME AS MZ ON FS.ITEM_ID = MZ.ID LEFT OUTER JOIN LANRERO_{0}_MALZEME_BIRIMI AS MB ON FS.BIRIM_ID = MB.ID
LEFT OUTER JOIN LANRERO_{0}_MALZEME_BIRIMI AS MB2 ON MZ.ANABIRIM_ID = MB2.ID LEFT OUTER JOIN LANRERO_FIS_TURLERI AS FT ON FT.NR = FS.TURU
LEFT OUTER JOIN (SELECT FSATIR_ID, SUM(MIKTAR * (CARPAN_2 / CARPAN_1)) AS MKT FROM LANRERO_{0}_ADRES_SATIRLARI WHERE FSATIR_ID <> 0 GROUP BY FSATIR_ID) AS AD ON AD.FSATIR_ID = FS.ID
WHERE FS.AMBAR_ID = @AMBAR_ID AND AM.ADRESLEMELI_TAKIP = 1 AND FB.IPTAL_EDEN IS NULL AND FB.SILEN_KULLANICI IS NULL AND FS.STOK_ETKILENSIN = 0 AND FS.TURU <> 12
AND FB.TARIH BETWEEN @BAS AND @BIT AND FS.MIKTAR * (MB.CARPAN2 / MB.CARPAN1) - ISNULL(AD.MKT, 0) > 0 ORDER BY FB.TARIH, FB.FIS_NO", clsGenel.User.firmaBilgileri.FirmaKodu), CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { Parametre = ambarID, ParametreAdi = "@AMBAR_ID" },
                new MyConnect.KomutArgumanlari { Parametre = bas, ParametreAdi = "@BAS" },
                new MyConnect.KomutArgumanlari { Parametre = bit, ParametreAdi = "@BIT" });
        }
    }
}
