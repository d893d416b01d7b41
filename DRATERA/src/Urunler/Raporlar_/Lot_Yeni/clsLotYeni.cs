/*
 * Reads lot balances through one shared instance. Each method formats the current firm's code into
 * a lot view name, runs an aggregate query with bound parameters through MyConnect, and maps every
 * result row by position into a list. Rows with G_C 0 feed the in totals and the expiry date.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MyLibrary;
using static MyLibrary.MyConnect;

namespace DRATERA.Urunler.Raporlar_.Lot_Yeni
{
    /// <summary>
    /// Lot balances read from the firm's lot views (LotListesi, vw_LotListesiCarili), whose
    /// quantities are signed (out negative) in the product's main unit.
    /// </summary>
    public class clsLotYeni
    {
        /// <summary>
        /// Lazy creates the single instance on first use of Instance, and its default mode lets
        /// only one thread run the factory.
        /// </summary>
        private static readonly Lazy<clsLotYeni> lazy = new Lazy<clsLotYeni>(() => new clsLotYeni());
        public static clsLotYeni Instance { get { return lazy.Value; } }

        /// <summary>
        /// One row per warehouse and lot of the product: its ins, its outs (negative) and the
        /// expiry date its receipts carry. ambarID 0 takes every warehouse.
        /// </summary>
        public List<clsLotLarYeni> LotListesi(int ambarID, int itemID)
        {
            List<clsLotLarYeni> sonuc = new List<clsLotLarYeni>();
            // The firm code picks the view while item and warehouse go in as parameters, and
            // @AMBAR_ID = 0 disables the warehouse filter. For a lot with rows of 100 and 20 under
            // G_C 0 and -30 otherwise, GirisMiktar is 120, CikisMiktar is -30, and their sum of 90
            // remains. The out argument overwrites the shared MyConnect.Instance.exp field on
            // every call.
            foreach (DataRow row in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, string.Format(@"SELECT AMBAR_ID, AMBAR, ITEM_ID, LOT_NO,
SUM(CASE G_C WHEN 0 THEN [ANA MİKTAR] ELSE 0 END), SUM(CASE G_C WHEN 0 THEN 0 ELSE [ANA MİKTAR] END), [ANA BİRİM], MAX(CASE G_C WHEN 0 THEN SKT END)
FROM LotListesi{0} WHERE ITEM_ID = @ITEM_ID AND (@AMBAR_ID = 0 OR AMBAR_ID = @AMBAR_ID)
GROUP BY AMBAR_ID, AMBAR, ITEM_ID, LOT_NO, [ANA BİRİM] ORDER BY AMBAR, LOT_NO", clsGenel.User.firmaBilgileri.FirmaKodu), CommandType.Text, 60, out MyConnect.Instance.exp,
                new KomutArgumanlari { Parametre = itemID, ParametreAdi = "@ITEM_ID" },
                new KomutArgumanlari { Parametre = ambarID, ParametreAdi = "@AMBAR_ID" }).Rows)
            {
                // Fields are read by position, so this order must follow the SELECT list.
                sonuc.Add(new clsLotLarYeni
                {
                    AMBAR_ID = row[0]._ToIntegerR(),
                    AmbarBilgileri = row[1]._ToString(),
                    Item_Id = row[2]._ToIntegerR(),
                    LotNo = row[3]._ToString(),
                    GirisMiktar = row[4]._ToDoubleR(),
                    CikisMiktar = row[5]._ToDoubleR(),
                    Birim = row[6]._ToString(),
                    SKT = row[7]._ToDateTimeR()
                });
            }
            return sonuc;
        }

        /// <summary>
        /// As LotListesi, split further by the customer each lot is kept for.
        /// </summary>
        public List<clsCariliLot> CariliLotListesi(int ambarID, int itemID)
        {
            List<clsCariliLot> sonuc = new List<clsCariliLot>();
            // Adds the lot customer, seller code, product code and description to the grouping, so
            // one lot kept for two customers yields two rows. ISNULL gives LotCariID 0 to a lot
            // with no customer. UrunBilgisi reads as the code in parentheses and then the
            // description, for example (A01) Bolt.
            foreach (DataRow row in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, string.Format(@"SELECT AMBAR_ID, AMBAR, ITEM_ID, LOT_NO,
SUM(CASE G_C WHEN 0 THEN [ANA MİKTAR] ELSE 0 END), SUM(CASE G_C WHEN 0 THEN 0 ELSE [ANA MİKTAR] END), [ANA BİRİM], MAX(CASE G_C WHEN 0 THEN SKT END),
[LOT CARİSİ], ISNULL(LOT_CARI_ID, 0), SATICI_KOD, '(' + KODU + ') ' + ACIKLAMASI
FROM vw_LotListesiCarili{0} WHERE ITEM_ID = @ITEM_ID AND (@AMBAR_ID = 0 OR AMBAR_ID = @AMBAR_ID)
GROUP BY AMBAR_ID, AMBAR, ITEM_ID, LOT_NO, [ANA BİRİM], [LOT CARİSİ], LOT_CARI_ID, SATICI_KOD, KODU, ACIKLAMASI ORDER BY AMBAR, LOT_NO", clsGenel.User.firmaBilgileri.FirmaKodu), CommandType.Text, 60, out MyConnect.Instance.exp,
                new KomutArgumanlari { Parametre = itemID, ParametreAdi = "@ITEM_ID" },
                new KomutArgumanlari { Parametre = ambarID, ParametreAdi = "@AMBAR_ID" }).Rows)
            {
                sonuc.Add(new clsCariliLot
                {
                    AMBAR_ID = row[0]._ToIntegerR(),
                    AmbarBilgileri = row[1]._ToString(),
                    Item_Id = row[2]._ToIntegerR(),
                    LotNo = row[3]._ToString(),
                    GirisMiktar = row[4]._ToDoubleR(),
                    CikisMiktar = row[5]._ToDoubleR(),
                    Birim = row[6]._ToString(),
                    SKT = row[7]._ToDateTimeR(),
                    LotCarisi = row[8]._ToString(),
                    LotCariID = row[9]._ToIntegerR(),
                    SaticiKod = row[10]._ToString(),
                    UrunBilgisi = row[11]._ToString()
                });
            }
            return sonuc;
        }

        /// <summary>
        /// Lots still in stock in the warehouse whose expiry date falls between bas and bit
        /// (both included), soonest first; bas is the date the remaining time is counted from.
        /// </summary>
        public List<clsSktRapor> SKTUYARIRAPORU(int ambarID, DateTime bas, DateTime bit)
        {
            List<clsSktRapor> sonuc = new List<clsSktRapor>();
            // Here ambarID 0 has no shortcut, so only one warehouse is read. HAVING drops lots
            // whose net signed sum is not above zero: 50 in and -50 out nets 0, and that lot is
            // left out. ORDER BY 6 sorts by the sixth selected column, the expiry date.
            foreach (DataRow row in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, string.Format(@"SELECT AMBAR, '(' + KODU + ') ' + ACIKLAMASI, LOT_NO,
SUM(CASE G_C WHEN 0 THEN [ANA MİKTAR] ELSE 0 END), [ANA BİRİM], MAX(CASE G_C WHEN 0 THEN SKT END), SUM([ANA MİKTAR])
FROM LotListesi{0} WHERE AMBAR_ID = @AMBAR_ID GROUP BY AMBAR, KODU, ACIKLAMASI, LOT_NO, [ANA BİRİM]
HAVING SUM([ANA MİKTAR]) > 0 AND MAX(CASE G_C WHEN 0 THEN SKT END) BETWEEN @BAS AND @BIT ORDER BY 6", clsGenel.User.firmaBilgileri.FirmaKodu), CommandType.Text, 60, out MyConnect.Instance.exp,
                new KomutArgumanlari { Parametre = ambarID, ParametreAdi = "@AMBAR_ID" },
                new KomutArgumanlari { Parametre = bas, ParametreAdi = "@BAS" },
                new KomutArgumanlari { Parametre = bit, ParametreAdi = "@BIT" }).Rows)
            {
                // KALANMIKTAR is the net of ins and outs, while GirisMiktar holds ins alone. The
                // same bas is copied onto every row as BazTarih.
                sonuc.Add(new clsSktRapor
                {
                    BazTarih = bas,
                    AmbarAciklamasi = row[0]._ToString(),
                    URUN = row[1]._ToString(),
                    LotNo = row[2]._ToString(),
                    GirisMiktar = row[3]._ToDoubleR(),
                    Birim = row[4]._ToString(),
                    SKT = row[5]._ToDateTimeR(),
                    KALANMIKTAR = row[6]._ToDoubleR()
                });
            }
            return sonuc;
        }
    }
}
