using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using MyLibrary;

namespace DRATERA.SiparisYonetimi.HazirlikEvragi
{
    /// <summary>
    /// What the preparation document of some orders lists: per product and order unit, the
    /// ordered quantity, its main-unit quantity and two alternate units, and the addresses of
    /// the warehouse holding the product (stock on the address lines, in the main unit).
    /// </summary>
    public class clsHazirlikEvragi
    {
        private static Lazy<clsHazirlikEvragi> lazy = new Lazy<clsHazirlikEvragi>(() => new clsHazirlikEvragi());
        public static clsHazirlikEvragi Instance { get { return lazy.Value; } }

        /// <summary>
        /// siparisler: order header IDs; ambarID: the warehouse picked from. A product with no
        /// stock on an address comes only when adresKaydiOlmayanlarGelsin is set. fifo orders the
        /// addresses by their first entry, else by address code.
        /// </summary>
        public List<HazirliEvragiBModel> Kayitlar(List<int> siparisler, int ambarID, bool adresKaydiOlmayanlarGelsin, bool fifo)
        {
            string frm = clsGenel.User.firmaBilgileri.FirmaKodu;
            var prm = siparisler.Select((x, i) => new MyConnect.KomutArgumanlari { Parametre = x, ParametreAdi = "@S" + i }).ToList();
            var list = new List<HazirliEvragiBModel>();
            if (prm.Count == 0) return list;
            DataTable satirlar = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, $@"SELECT SS.ITEM_ID, MZ.KODU, MZ.ACIKLAMASI, SUM(SS.MIKTAR), MB.KODU,
SUM(SS.MIKTAR * MB.CARPAN2 / MB.CARPAN1), (SELECT KODU FROM LANRERO_{frm}_MALZEME_BIRIMI WHERE ID = MZ.ANABIRIM_ID)
FROM LANRERO_{frm}_SIPARIS_S AS SS
LEFT OUTER JOIN LANRERO_{frm}_MALZEME AS MZ ON SS.ITEM_ID = MZ.ID
LEFT OUTER JOIN LANRERO_{frm}_MALZEME_BIRIMI AS MB ON SS.BIRIM_ID = MB.ID
WHERE SS.BASLIK_ID IN ({string.Join(", ", prm.Select(x => x.ParametreAdi))})
GROUP BY SS.ITEM_ID, MZ.KODU, MZ.ACIKLAMASI, MB.KODU, MZ.ANABIRIM_ID ORDER BY MZ.KODU", CommandType.Text, 60, out MyConnect.Instance.exp, prm.ToArray());
            foreach (DataRow dr in satirlar.Rows)
            {
                var item = new HazirliEvragiBModel
                {
                    ID = dr[0]._ToIntegerR(),
                    Kodu = dr[1]._ToString(),
                    UrunBilgisi = dr[2]._ToString(),
                    Miktar = dr[3]._ToDoubleR(),
                    Birim = dr[4]._ToString(),
                    AnaMiktar = dr[5]._ToDoubleR(),
                    AnaBirim = dr[6]._ToString(),
                    YanBirim1 = "",
                    YanBirim2 = "",
                    Detaylar = new List<HazirliEvragiSModel>()
                };
                // The first two units other than the main one, each with its factor to the main unit.
                DataTable yan = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, $"SELECT MB.KODU, MB.CARPAN2 / MB.CARPAN1 FROM LANRERO_{frm}_MALZEME_BIRIMI AS MB LEFT OUTER JOIN LANRERO_{frm}_MALZEME AS MZ ON MB.ITEM_ID = MZ.ID WHERE MB.ITEM_ID = @ITEM_ID AND MB.ID <> MZ.ANABIRIM_ID ORDER BY MB.ID", CommandType.Text, 60, out MyConnect.Instance.exp,
                    new MyConnect.KomutArgumanlari { Parametre = item.ID, ParametreAdi = "@ITEM_ID" });
                if (yan.Rows.Count > 0) { item.YanBirim1 = yan.Rows[0][0]._ToString(); item.YanCarpan1 = yan.Rows[0][1]._ToDoubleR(); }
                if (yan.Rows.Count > 1) { item.YanBirim2 = yan.Rows[1][0]._ToString(); item.YanCarpan2 = yan.Rows[1][1]._ToDoubleR(); }
                foreach (DataRow ad in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, $@"SELECT AD.ALAN, AD.CADDE, AD.KAPI, AD.KAT, AD.BÖLÜM, AR.ADRESID,
SUM(CASE AR.G_C WHEN 0 THEN AR.MIKTAR * (AR.CARPAN_2 / AR.CARPAN_1) ELSE AR.MIKTAR * (AR.CARPAN_2 / AR.CARPAN_1) * -1 END) AS MKT
FROM LANRERO_{frm}_ADRES_SATIRLARI AS AR LEFT OUTER JOIN ADRESLER AS AD ON AR.ADRESID = AD.BOLUM_ID
WHERE AR.ITEM_ID = @ITEM_ID AND AR.AMBAR_ID = @AMBAR_ID
GROUP BY AD.ALAN, AD.CADDE, AD.KAPI, AD.KAT, AD.BÖLÜM, AR.ADRESID, AD.KODU
HAVING SUM(CASE AR.G_C WHEN 0 THEN AR.MIKTAR * (AR.CARPAN_2 / AR.CARPAN_1) ELSE AR.MIKTAR * (AR.CARPAN_2 / AR.CARPAN_1) * -1 END) > 0
ORDER BY {(fifo ? "MIN(AR.TARIH)" : "AD.KODU")}", CommandType.Text, 60, out MyConnect.Instance.exp,
                    new MyConnect.KomutArgumanlari { Parametre = item.ID, ParametreAdi = "@ITEM_ID" },
                    new MyConnect.KomutArgumanlari { Parametre = ambarID, ParametreAdi = "@AMBAR_ID" }).Rows)
                {
                    double mkt = ad[6]._ToDoubleR();
                    item.Detaylar.Add(new HazirliEvragiSModel
                    {
                        Alan = ad[0]._ToString(), Cadde = ad[1]._ToString(), Kapi = ad[2]._ToString(), Kat = ad[3]._ToString(), Bolum = ad[4]._ToString(),
                        AdresID = ad[5]._ToIntegerR(),
                        AnaMiktar = mkt,
                        YanMiktar1 = mkt / item.YanCarpan1,
                        YanMiktar2 = mkt / item.YanCarpan2
                    });
                }
                item.DepoAnaMiktar = item.Detaylar.Sum(x => x.AnaMiktar);
                if (item.Detaylar.Count > 0 || adresKaydiOlmayanlarGelsin)
                    list.Add(item);
            }
            return list;
        }
    }
}
