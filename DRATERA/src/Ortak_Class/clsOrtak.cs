using System;
using System.Data;
using MyLibrary;

namespace DRATERA.Ortak_Class
{
    /// <summary>
    /// Look-ups shared by the slip, order and production screens, all on the user's firm: product
    /// by barcode or code, sales prices (LANRERO_&lt;firm&gt;_SATISFIYATLARI, TURU 0 list price, 1
    /// discounted price), purchase prices from the purchase dispatch/invoice lines (FSATIR of
    /// types 3 and 4), and the day's exchange rates.
    /// </summary>
    public class clsOrtak
    {
        private static readonly Lazy<clsOrtak> lazy = new Lazy<clsOrtak>(() => new clsOrtak());
        public static clsOrtak Instance { get { return lazy.Value; } }

        private static string Frm { get { return clsGenel.User.firmaBilgileri.FirmaKodu; } }

        private static MyConnect.KomutArgumanlari Arg(string ad, object deger)
        {
            return new MyConnect.KomutArgumanlari { ParametreAdi = ad, Parametre = deger };
        }

        public bool BarkodVarMi(string barkod)
        {
            return MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, $"SELECT COUNT(ID) FROM LANRERO_{Frm}_BARKOD WHERE BARKOD = @BARKOD", CommandType.Text, 60, out MyConnect.Instance.exp, Arg("@BARKOD", barkod)) > 0;
        }

        public bool UrunKoduVarMi(string kodu)
        {
            return MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, $"SELECT COUNT(ID) FROM LANRERO_{Frm}_MALZEME WHERE KODU = @KODU", CommandType.Text, 60, out MyConnect.Instance.exp, Arg("@KODU", kodu)) > 0;
        }

        /// <summary>
        /// The product and unit a barcode belongs to.
        /// </summary>
        public void UrunID(string barkod, out int urunID, out int birimID, out string birim)
        {
            Bul($"SELECT TOP 1 BK.ITEM_ID, BK.BIRIM_ID, MB.KODU FROM LANRERO_{Frm}_BARKOD AS BK LEFT OUTER JOIN LANRERO_{Frm}_MALZEME_BIRIMI AS MB ON BK.BIRIM_ID = MB.ID WHERE BK.BARKOD = @KOD", barkod, out urunID, out birimID, out birim);
        }

        /// <summary>
        /// The product of a code, with its main unit.
        /// </summary>
        public void UrunID_(string kodu, out int urunID, out int birimID, out string birim)
        {
            Bul($"SELECT TOP 1 MZ.ID, MZ.ANABIRIM_ID, MB.KODU FROM LANRERO_{Frm}_MALZEME AS MZ LEFT OUTER JOIN LANRERO_{Frm}_MALZEME_BIRIMI AS MB ON MZ.ANABIRIM_ID = MB.ID WHERE MZ.KODU = @KOD", kodu, out urunID, out birimID, out birim);
        }

        private static void Bul(string sorgu, string kod, out int urunID, out int birimID, out string birim)
        {
            urunID = birimID = 0;
            birim = "";
            foreach (DataRow r in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, sorgu, CommandType.Text, 60, out MyConnect.Instance.exp, Arg("@KOD", kod)).Rows)
            {
                urunID = r[0]._ToIntegerR();
                birimID = r[1]._ToIntegerR();
                birim = r[2]._ToString();
            }
        }

        /// <summary>
        /// The sales price for the date, product, unit, account and quantity: the discounted
        /// price where one applies, otherwise the list price.
        /// </summary>
        public double SatisFiyatGetir(DateTime tarih, int urunID, int birimID, int cariID, double miktar)
        {
            double indirim = SatisFiyatIndirimGetir(tarih, urunID, birimID, cariID, miktar);
            return indirim > 0 ? indirim : SatisFiyatNormalGetir(tarih, urunID, birimID, cariID, miktar);
        }

        public double SatisFiyatNormalGetir(DateTime tarih, int urunID, int birimID, int cariID, double miktar)
        {
            return SatisFiyati(0, tarih, urunID, birimID, cariID, miktar);
        }

        public double SatisFiyatIndirimGetir(DateTime tarih, int urunID, int birimID, int cariID, double miktar)
        {
            return SatisFiyati(1, tarih, urunID, birimID, cariID, miktar);
        }

        // A price row counts when the date lies in its period, its account matches where CARI_KNT
        // is set and the quantity lies in its range where MIKTAR_KNT is set; an account's own
        // price comes before the general one, the latest period first.
        private static double SatisFiyati(int turu, DateTime tarih, int urunID, int birimID, int cariID, double miktar)
        {
            return MyConnect.Instance.ExecuteScalar(clsGenel.MyConnect, $"SELECT TOP 1 FIYAT FROM LANRERO_{Frm}_SATISFIYATLARI WHERE TURU = @TURU AND ITEM_ID = @ITEM_ID AND BIRIM_ID = @BIRIM_ID " +
                "AND @TARIH BETWEEN BASLANGIC AND BITIS AND (ISNULL(CARI_KNT, 0) = 0 OR CARI_ID = @CARI_ID) AND (ISNULL(MIKTAR_KNT, 0) = 0 OR @MIKTAR BETWEEN ILKMIKTAR AND SONMIKTAR) " +
                "ORDER BY ISNULL(CARI_KNT, 0) DESC, BASLANGIC DESC", CommandType.Text, 60, out MyConnect.Instance.exp,
                Arg("@TURU", turu), Arg("@ITEM_ID", urunID), Arg("@BIRIM_ID", birimID), Arg("@TARIH", tarih), Arg("@CARI_ID", cariID), Arg("@MIKTAR", miktar))._ToDoubleR();
        }

        /// <summary>
        /// The last purchase price of the product in the unit up to the date.
        /// </summary>
        public double SatinalmaFiyatiGetir(DateTime tarih, int urunID, int birimID)
        {
            return SatinalmaFiyati("SELECT TOP 1 FS.BIRIM_FIYAT", "AND FB.TARIH <= @TARIH ORDER BY FB.TARIH DESC, FS.ID DESC", urunID, birimID, tarih);
        }

        public double SonSatinalmaFiyatiGetir(int urunID, int birimID)
        {
            return SatinalmaFiyati("SELECT TOP 1 FS.BIRIM_FIYAT", "ORDER BY FB.TARIH DESC, FS.ID DESC", urunID, birimID, DateTime.MaxValue);
        }

        public double OrtSatinalmaFiyatiGetir(int urunID, int birimID)
        {
            return SatinalmaFiyati("SELECT AVG(FS.BIRIM_FIYAT)", "", urunID, birimID, DateTime.MaxValue);
        }

        private static double SatinalmaFiyati(string secim, string son, int urunID, int birimID, DateTime tarih)
        {
            return MyConnect.Instance.ExecuteScalar(clsGenel.MyConnect, $"{secim} FROM LANRERO_{Frm}_FSATIR AS FS INNER JOIN LANRERO_{Frm}_FBASLIK AS FB ON FS.BASLIK_ID = FB.ID " +
                $"WHERE FB.TUR IN (3, 4) AND FB.SILEN_KULLANICI IS NULL AND FS.ITEM_ID = @ITEM_ID AND FS.BIRIM_ID = @BIRIM_ID {son}", CommandType.Text, 60, out MyConnect.Instance.exp,
                Arg("@ITEM_ID", urunID), Arg("@BIRIM_ID", birimID), Arg("@TARIH", tarih))._ToDoubleR();
        }

        /// <summary>
        /// The rates of a currency on the latest day up to the date: ID, Date_, CurrencyName,
        /// ForexBuying, ForexSelling, BanknoteBuying, BanknoteSelling. A currency with no stored
        /// rate (the firm's own) gets one row of rate 1.
        /// </summary>
        public DataTable DovizKuru(string kodu, DateTime tarih)
        {
            DataTable dt = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT TOP 1 ID, Date_, CurrencyName, ForexBuying, ForexSelling, BanknoteBuying, BanknoteSelling FROM LANRERO_DOVIZ_KURLARI " +
                "WHERE CurrencyName = @KODU AND Date_ <= @TARIH ORDER BY Date_ DESC", CommandType.Text, 60, out MyConnect.Instance.exp, Arg("@KODU", kodu), Arg("@TARIH", tarih));
            if (dt.Rows.Count == 0 && dt.Columns.Count == 7) dt.Rows.Add(0, tarih, kodu, 1, 1, 1, 1);
            return dt;
        }
    }
}
