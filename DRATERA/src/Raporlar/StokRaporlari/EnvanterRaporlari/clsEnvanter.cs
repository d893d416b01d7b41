using System;
using System.Data;
using MyLibrary;

namespace DRATERA.Raporlar.StokRaporlari.EnvanterRaporlari
{
    /// <summary>
    /// The warehouse inventory from the firm's stock view (LANRERO_VW_STOK, signed quantities in
    /// the product's main unit); reserve lines (12) hold stock back but move none, so they are left out.
    /// </summary>
    public class clsEnvanter
    {
        private static readonly Lazy<clsEnvanter> lazy = new Lazy<clsEnvanter>(() => new clsEnvanter());
        public static clsEnvanter Instance { get { return lazy.Value; } }

        /// <summary>
        /// One row per product moved in the warehouse up to bit: what it held before bas (DEVİR),
        /// what came in and went out from bas to bit, and what it holds at bit (KALAN = DEVİR +
        /// GİRİŞ - ÇIKIŞ).
        /// </summary>
        public DataTable EnvanterListesi(int ambarID, DateTime bas, DateTime bit)
        {
            return MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, string.Format(@"SELECT ST.ITEM_ID, MZ.KODU AS [ÜRÜN KODU], MZ.ACIKLAMASI AS [ÜRÜN], MB.KODU AS [BİRİM],
SUM(CASE WHEN ST.TARIH < @BAS THEN ST.[BIRIM ADET] ELSE 0 END) AS [DEVİR],
SUM(CASE WHEN ST.TARIH >= @BAS AND ST.[BIRIM ADET] > 0 THEN ST.[BIRIM ADET] ELSE 0 END) AS [GİRİŞ],
SUM(CASE WHEN ST.TARIH >= @BAS AND ST.[BIRIM ADET] < 0 THEN ST.[BIRIM ADET] * -1 ELSE 0 END) AS [ÇIKIŞ],
SUM(ST.[BIRIM ADET]) AS [KALAN]
FROM LANRERO_VW_{0}_STOK AS ST LEFT OUTER JOIN LANRERO_{0}_MALZEME AS MZ ON ST.ITEM_ID = MZ.ID LEFT OUTER JOIN LANRERO_{0}_MALZEME_BIRIMI AS MB ON MZ.ANABIRIM_ID = MB.ID
WHERE ST.AMBAR_ID = @AMBAR_ID AND ST.TURU <> 12 AND ST.TARIH <= @BIT GROUP BY ST.ITEM_ID, MZ.KODU, MZ.ACIKLAMASI, MB.KODU ORDER BY MZ.KODU", clsGenel.User.firmaBilgileri.FirmaKodu), CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { Parametre = ambarID, ParametreAdi = "@AMBAR_ID" },
                new MyConnect.KomutArgumanlari { Parametre = bas, ParametreAdi = "@BAS" },
                new MyConnect.KomutArgumanlari { Parametre = bit, ParametreAdi = "@BIT" });
        }
    }
}
