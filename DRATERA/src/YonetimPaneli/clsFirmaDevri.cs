using DRATERA.Firmalar;
using DRATERA.StokFisleri;
using MyLibrary;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DRATERA.YonetimPaneli
{
    /// <summary>
    /// The firm carry-over: a firm's cards go into another firm's tables with their IDs, and its
    /// stock into one opening slip per warehouse. No movement is copied.
    /// </summary>
    public class clsFirmaDevri
    {
        private static readonly Lazy<clsFirmaDevri> lazy = new Lazy<clsFirmaDevri>(() => new clsFirmaDevri());
        public static clsFirmaDevri Instance { get { return lazy.Value; } }

        /// <summary>
        /// The card tables slips and orders refer to, each before the tables that refer to it.
        /// </summary>
        private static readonly string[] Kartlar = { "KATEGORI", "BIRIMSET", "BIRIM", "MALZEME", "MALZEME_BIRIMI", "BARKOD", "CARILER", "SEVKIYAT_ADRESLERI" };

        /// <summary>
        /// Carries kaynak over into hedef as of tarih. Returns "" when done, otherwise why it was
        /// refused or failed. hedef must hold no products: its categories, unit sets, customers
        /// and their addresses are replaced by kaynak's. Each of kaynak's warehouses that holds
        /// stock on tarih (the stock view without reserves) gets one opening slip, dated tarih,
        /// in hedef's warehouse of the same code; a warehouse whose code hedef lacks is left out
        /// and named in eksikAmbarlar.
        /// </summary>
        public string DevirYap(clsFirma kaynak, clsFirma hedef, DateTime tarih, out List<string> eksikAmbarlar)
        {
            eksikAmbarlar = new List<string>();
            string k = kaynak.FirmaKodu, h = hedef.FirmaKodu;
            if (kaynak.FirmaID == 0 || hedef.FirmaID == 0 || k == h)
            {
                return "KAYNAK VE HEDEF FİRMA SEÇİLMELİ VE FARKLI OLMALIDIR.";
            }
            if (MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "SELECT COUNT(ID) FROM LANRERO_" + h + "_MALZEME", CommandType.Text, 60, out MyConnect.Instance.exp) > 0)
            {
                return "HEDEF FİRMADA MALZEME KARTLARI BULUNMAKTADIR, DEVİR YAPILAMAZ.";
            }

            // The product's main unit is set once its units are in, as the product card saves it.
            List<MyConnect.TransacsionArgumanlari> komutlar = Enumerable.Reverse(Kartlar).Select(t => Komut("DELETE FROM LANRERO_" + h + "_" + t)).ToList();
            foreach (string tablo in Kartlar)
            {
                string hedefTablo = "LANRERO_" + h + "_" + tablo;
                List<string> kolonlar = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect,
                    "SELECT COLUMN_NAME FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = @HEDEF AND COLUMN_NAME IN (SELECT COLUMN_NAME FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = @KAYNAK) ORDER BY ORDINAL_POSITION",
                    CommandType.Text, 60, out MyConnect.Instance.exp, Arg("@HEDEF", hedefTablo), Arg("@KAYNAK", "LANRERO_" + k + "_" + tablo))
                    .Rows.Cast<DataRow>().Select(r => "[" + r[0]._ToString() + "]").ToList();
                komutlar.Add(Komut("SET IDENTITY_INSERT " + hedefTablo + " ON; INSERT INTO " + hedefTablo + " (" + string.Join(", ", kolonlar) + ") SELECT " +
                    string.Join(", ", kolonlar.Select(c => tablo == "MALZEME" && c == "[ANABIRIM_ID]" ? "NULL" : c)) + " FROM LANRERO_" + k + "_" + tablo + "; SET IDENTITY_INSERT " + hedefTablo + " OFF"));
            }
            komutlar.Add(Komut("UPDATE LANRERO_" + h + "_MALZEME SET ANABIRIM_ID = (SELECT K.ANABIRIM_ID FROM LANRERO_" + k + "_MALZEME AS K WHERE K.ID = LANRERO_" + h + "_MALZEME.ID)"));
            if (!MyConnect.Instance.ExecuteNonQuery_WithTransaction(clsGenel.MyConnect, out MyConnect.Instance.exp, komutlar.ToArray()))
            {
                return "KARTLAR AKTARILAMADI: " + MyConnect.Instance.exp?.Message;
            }

            DataTable stok = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect,
                "SELECT ST.AMBAR_ID, AM.KODU, ST.ITEM_ID, MZ.ANABIRIM_ID, MZ.SERI_LOT, SUM(ST.[BIRIM ADET]) FROM LANRERO_VW_" + k + "_STOK AS ST INNER JOIN LANRERO_" + k + "_MALZEME AS MZ ON MZ.ID = ST.ITEM_ID " +
                "LEFT OUTER JOIN LANRERO_AMBARLAR AS AM ON AM.ID = ST.AMBAR_ID WHERE ST.TURU <> 12 AND ST.TARIH <= @TARIH GROUP BY ST.AMBAR_ID, AM.KODU, ST.ITEM_ID, MZ.ANABIRIM_ID, MZ.SERI_LOT ORDER BY AM.KODU, ST.ITEM_ID",
                CommandType.Text, 60, out MyConnect.Instance.exp, Arg("@TARIH", tarih.Date));
            foreach (var ambar in stok.Rows.Cast<DataRow>().Where(r => Math.Round(r[5]._ToDoubleR(), 6) > 0).GroupBy(r => new { ID = r[0]._ToIntegerR(), Kodu = r[1]._ToString() }))
            {
                int hedefAmbar = MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "SELECT ID FROM LANRERO_AMBARLAR WHERE FIRMA_ID = @FIRMA_ID AND KODU = @KODU", CommandType.Text, 60, out MyConnect.Instance.exp,
                    Arg("@FIRMA_ID", hedef.FirmaID), Arg("@KODU", ambar.Key.Kodu));
                if (hedefAmbar == 0)
                {
                    eksikAmbarlar.Add(ambar.Key.Kodu);
                    continue;
                }
                // Lots in the main unit, one entry per lot and expiry date as the lot entry screen lists them.
                List<DataRow> lotlar = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect,
                    "SELECT ITEM_ID, LOT_NO, SKT, SUM([ANA MİKTAR]) FROM LotListesi" + k + " WHERE AMBAR_ID = @AMBAR_ID AND TUR <> 12 AND TARIH <= @TARIH GROUP BY ITEM_ID, LOT_NO, SKT ORDER BY LOT_NO",
                    CommandType.Text, 60, out MyConnect.Instance.exp, Arg("@AMBAR_ID", ambar.Key.ID), Arg("@TARIH", tarih.Date))
                    .Rows.Cast<DataRow>().Where(r => Math.Round(r[3]._ToDoubleR(), 6) > 0).ToList();
                clsFisB fis = new clsFisB
                {
                    TUR = (int)fisTip.devirFisi, FIS_NO = MyConnect.Instance.ExecuteScalar(clsGenel.MyConnect, "sp_FIS_NO_" + h, CommandType.StoredProcedure, 60, out MyConnect.Instance.exp,
                        Arg("@KODU", (int)fisTip.devirFisi), Arg("@FIS_NO", ""))._ToString(),
                    BELGE_NO = k, ACIKLAMASI = "(" + k + ") FİRMASINDAN DEVİR", TARIH = tarih.Date, TESLIM_TARIHI = tarih.Date, AMBAR_ID1 = hedefAmbar, MUSTERI_SIPARIS_NO = "",
                    EKLEYEN_ID = clsGenel.User?.ID ?? 0, EKLEYEN_TARIHI = DateTime.Now, Ekstralar = new List<clsSEkstrasi>(),
                    Satirlar = ambar.Select(r => new clsSiparisSatir
                    {
                        ItemID = r[2]._ToIntegerR(), BirimID = r[3]._ToIntegerR(), Miktar = r[5]._ToDoubleR(), SeriLot = r[4]._ToBooleanR(), visi = true,
                        SeriLotlar = r[4]._ToBooleanR() ? lotlar.Where(l => l[0]._ToIntegerR() == r[2]._ToIntegerR())
                            .Select(l => new clsSeriLot { LotNo = l[1]._ToString(), SKT = l[2]._ToDateTimeR(), Miktar = l[3]._ToDoubleR(), Aciklama = "" }).ToList() : new List<clsSeriLot>()
                    }).ToList()
                };
                if (clsStokFisiIslemleri.Instance.FisEkle(h, fis) == 0)
                {
                    return "(" + ambar.Key.Kodu + ") AMBARININ DEVİR FİŞİ KAYDEDİLEMEDİ: " + MyConnect.Instance.exp?.Message;
                }
            }
            return "";
        }

        private static MyConnect.TransacsionArgumanlari Komut(string sql)
        {
            return new MyConnect.TransacsionArgumanlari { Komut = sql, KomtTipi = CommandType.Text, KomutArgumanDizisi = new MyConnect.KomutArgumanlari[0] };
        }

        private static MyConnect.KomutArgumanlari Arg(string ad, object deger)
        {
            return new MyConnect.KomutArgumanlari { ParametreAdi = ad, Parametre = deger };
        }
    }
}
