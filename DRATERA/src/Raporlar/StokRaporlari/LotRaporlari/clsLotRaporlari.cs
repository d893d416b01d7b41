using System;
using System.Data;
using MyLibrary;

namespace DRATERA.Raporlar.StokRaporlari.LotRaporlari
{
    /// <summary>
    /// The lot reports, read from the firm's lot view (LotListesi), whose quantities are signed
    /// (out negative) in the product's main unit.
    /// </summary>
    public class clsLotRaporlari
    {
        private static readonly Lazy<clsLotRaporlari> lazy = new Lazy<clsLotRaporlari>(() => new clsLotRaporlari());
        public static clsLotRaporlari Instance { get { return lazy.Value; } }

        /// <summary>
        /// Every movement of the lots whose number contains lotNo (all lots when empty), of the
        /// product itemID (every product when 0), in date order, a day's ins before its outs.
        /// </summary>
        public DataTable LotHareketleri(string lotNo, int itemID)
        {
            return MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, string.Format(@"SELECT TARIH AS [TARİH], FIS_NO AS [FİŞ NO], [FİŞ TÜRÜ], AMBAR,
KODU AS [ÜRÜN KODU], ACIKLAMASI AS [ÜRÜN], LOT_NO AS [LOT NO], [ANA MİKTAR] AS [MİKTAR], [ANA BİRİM] AS [BİRİM], SKT, [CARİ BİLGİSİ]
FROM LotListesi{0} WHERE (@LOT_NO = '' OR LOT_NO LIKE @ARANAN) AND (@ITEM_ID = 0 OR ITEM_ID = @ITEM_ID) ORDER BY TARIH, G_C, FIS_NO", clsGenel.User.firmaBilgileri.FirmaKodu), CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { Parametre = lotNo ?? "", ParametreAdi = "@LOT_NO" },
                new MyConnect.KomutArgumanlari { Parametre = "%" + lotNo + "%", ParametreAdi = "@ARANAN" },
                new MyConnect.KomutArgumanlari { Parametre = itemID, ParametreAdi = "@ITEM_ID" });
        }

        /// <summary>
        /// One row per warehouse, product and lot still in stock: its ins, its outs (negative),
        /// what remains (ins plus outs) and the expiry date its receipts carry.
        /// </summary>
        public DataTable AmbarBazliLotMiktarlari()
        {
            return MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, string.Format(@"SELECT AMBAR, KODU AS [ÜRÜN KODU], ACIKLAMASI AS [ÜRÜN], LOT_NO AS [LOT NO],
SUM(CASE G_C WHEN 0 THEN [ANA MİKTAR] ELSE 0 END) AS [GİRİŞ], SUM(CASE G_C WHEN 0 THEN 0 ELSE [ANA MİKTAR] END) AS [ÇIKIŞ], SUM([ANA MİKTAR]) AS [KALAN],
[ANA BİRİM] AS [BİRİM], MAX(CASE G_C WHEN 0 THEN SKT END) AS SKT
FROM LotListesi{0} GROUP BY AMBAR_ID, AMBAR, ITEM_ID, KODU, ACIKLAMASI, LOT_NO, [ANA BİRİM]
HAVING SUM([ANA MİKTAR]) <> 0 ORDER BY AMBAR, KODU, LOT_NO", clsGenel.User.firmaBilgileri.FirmaKodu), CommandType.Text, 60, out MyConnect.Instance.exp);
        }
    }
}
