/*
 * Holds a sale's header, its lines, its payments and each payment's currency details, and loads
 * them from the sale tables. Header totals are computed on every read from the SATIRLAR and ODEME
 * lists. Line and payment amounts are derived from price, quantity and exchange rate, not read
 * from stored totals. clsIsletmeSiparis, reached through Instance, does the loading in two ways.
 * One call returns a DataTable of sale headers for a date range and a set of businesses. The other
 * builds one full header by reading the header row, then its lines, then its payment headers, and
 * only then each payment's details.
 */
using MyLibrary;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;

namespace DRATERA.ISLETME.Kayitlar.SatisKayitlari
{
    /// <summary>
    /// Every computed total walks SATIRLAR or ODEME on each access, so both lists must be set
    /// before any total is read; LINQ throws on a null source.
    /// </summary>
    public class clsSatisBaslik
    {
        public HesapDurumlari HESAP_DURUM { get; set; }
        public decimal HESAP_TOPLAM => SATIRLAR.Where(x => x.SATIR_TIP == SatirTip.Satis).Sum(y => y.TUTAR);
        public int HESAP_KESEN_PERSONEL_ID { get; set; }
        public DateTime HESAP_KESIM_ZAMANI { get; set; }
        public string SON_ISLEM { get; set; }
        public decimal IKRAM_TOPLAM => SATIRLAR.Where(x => x.SATIR_TIP == SatirTip.Ikram).Sum(y => y.TUTAR);
        /// <summary>
        /// Worked example: sale lines of 100 and 50 with line discount rates 10 and 0 give
        /// HESAP_TOPLAM 150, INDIRIM_TOPLAM 10 and ODENECEK 140. Cancel, complimentary and waste
        /// lines add nothing here and count only toward their own totals.
        /// </summary>
        public decimal ODENECEK => HESAP_TOPLAM - INDIRIM_TOPLAM;
        public decimal IPTAL_TOPLAM => SATIRLAR.Where(x => x.SATIR_TIP == SatirTip.Iptal).Sum(y => y.TUTAR);
        public decimal ZAI_TOPLAM => SATIRLAR.Where(x => x.SATIR_TIP == SatirTip.Zai).Sum(y => y.TUTAR);
        /// <summary>
        /// Takes out the VAT already included in each gross sale amount: TUTAR 118 at KDV 18 gives
        /// 118 * 18 / 118 = 18. It works on TUTAR before the line discount.
        /// </summary>
        public decimal KDV_TOPLAM => SATIRLAR.Where(x => x.SATIR_TIP == SatirTip.Satis).Sum(x => x.TUTAR * (x.KDV / (100 + x.KDV)));
        /// <summary>
        /// Only sale lines, the lines HESAP_TOPLAM sums, count their discount.
        /// </summary>
        public decimal INDIRIM_TOPLAM => SATIRLAR.Where(x => x.SATIR_TIP == SatirTip.Satis).Sum(x => x.INDIRIM_TOPLAM);
        /// <summary>
        /// This header-level rate is loaded and stored, but no total here reads it; discounts come
        /// only from each line's own INDIRIM_ORAN.
        /// </summary>
        public decimal INDIRIM_ORAN { get; set; } = 0;
        public int INDIRIM_TIP_ID { get; set; }
        public int INDIRIM_PERSONEL_ID { get; set; }
        public decimal ODEME_TOPLAM => ODEME.Where(y => y.SILINDI).Sum(x => x.TOPLAM_ODEME);
        /// <summary>
        /// Worked example: ODENECEK 140 with ODEME_TOPLAM 100 gives 40. The result goes negative
        /// when ODEME_TOPLAM exceeds ODENECEK.
        /// </summary>
        public decimal KALAN_TUTAR => ODENECEK - ODEME_TOPLAM;
        public bool ADISYON_DURUMU { get; set; }
        public string FIS_NO { get; set; }
        public string GUNLUK_NO { get; set; }
        public int REZERVASYON_ID { get; set; } = 0;
        public int ID { get; set; }
        public int ANA_MASA_ID { get; set; }
        public DateTime KAYIT_TARIH { get; set; }
        public int KAYIT_SAAT { get; set; }
        public int PERSONEL_ID { get; set; }
        public int TERMINAL_ID { get; set; }
        public int ISLETME_ID { get; set; }
        public int MASA_KISI_SAYISI { get; set; }
        /// <summary>
        /// Settable only inside this assembly; SiparisleriGetir fills it from the header row.
        /// </summary>
        public int CARI_ID { get; internal set; } = 0;
        public bool Iade { get; set; }
        public List<clsMasaSatisOdemeB> ODEME { get; set; }
        public List<clsMasaSatirlar> SATIRLAR { get; set; }
    }
    /// <summary>
    /// One line of a sale as loaded by SiparisleriGetir; its SATIR_TIP decides which header total
    /// it counts toward.
    /// </summary>
    public class clsMasaSatirlar
    {
        public int ID { get; set; }
        public int BASLIK_ID { get; set; }
        public int URUN_ID { get; set; }
        public int BirimID { get; set; }
        public string SIPARIS_REF { get; set; }
        public SatirTip SATIR_TIP { get; set; }
        public string ACIKLAMASI { get; set; }
        public decimal MIKTAR { get; set; }
        public decimal BIRIM_FIYAT { get; set; }
        public decimal KDV { get; set; }
        /// <summary>
        /// Always recomputed from unit price and quantity, for example 3 × 12.50 = 37.50. The
        /// stored line total is not read into this object.
        /// </summary>
        public decimal TUTAR => BIRIM_FIYAT * MIKTAR;
        public decimal ODENEN_MIKTAR { get; set; }
        public string NOTLAR { get; set; }
        public decimal INDIRIM_ORAN { get; set; }
        /// <summary>
        /// Percentage discount on the gross amount: TUTAR 50 at rate 10 gives 5.
        /// </summary>
        public decimal INDIRIM_TOPLAM => (TUTAR * INDIRIM_ORAN) / 100;
        /// <summary>
        /// One-letter code for each of the four line types. SATIR_TIP is cast from a database
        /// integer, so it can hold other values, and those yield an empty string.
        /// </summary>
        public string SatirTipKisa
        {
            get
            {
                string dnsDrm = "";
                switch (SATIR_TIP)
                {
                    case SatirTip.Satis:
                        dnsDrm = "S";
                        break;
                    case SatirTip.Iptal:
                        dnsDrm = "X";
                        break;
                    case SatirTip.Ikram:
                        dnsDrm = "İ";
                        break;
                    case SatirTip.Zai:
                        dnsDrm = "Z";
                        break;
                }
                return dnsDrm;
            }
        }
        /// <summary>
        /// Sort key that orders the four line types 0 to 3. Any other value gives -1, so such lines
        /// come first in an ascending sort.
        /// </summary>
        public int SatirTipSira
        {
            get
            {
                int dnsDrm = -1;
                switch (SATIR_TIP)
                {
                    case SatirTip.Satis:
                        dnsDrm = 0;
                        break;
                    case SatirTip.Iptal:
                        dnsDrm = 1;
                        break;
                    case SatirTip.Ikram:
                        dnsDrm = 2;
                        break;
                    case SatirTip.Zai:
                        dnsDrm = 3;
                        break;
                }
                return dnsDrm;
            }
        }

        /// <summary>
        /// Filled with a fresh GUID on every load, so it tells lines apart only within one loaded
        /// object, not across loads.
        /// </summary>
        public string Guid { get; set; }
        public int PersonelID { get; set; }
    }
    /// <summary>
    /// A payment record whose total is the sum of its detail amounts; OdemeDetay must be non-null
    /// before TOPLAM_ODEME is read.
    /// </summary>
    public class clsMasaSatisOdemeB
    {
        public int ID { get; set; } = 0;
        public int SIP_ID { get; set; } = 0;
        public string REF_NO { get; set; }
        public decimal TOPLAM_ODEME => OdemeDetay.Sum(x => x.Tutar);
        public bool SILINDI { get; set; } = false;
        public string SILINDIMI
        {
            get
            {
                if (!SILINDI)
                    return "EVET";
                return "HAYIR";
            }
        }
        public List<clsOdemeDetay> OdemeDetay { get; set; }
    }
    public class clsOdemeDetay
    {
        public int tipID { get; set; } = 0;
        public string Guid { get; set; }
        public string tipACiklama { get; set; }
        public decimal DvTutar { get; set; } = 0;
        public string KurKodu { get; set; }
        public decimal KurOrani { get; set; } = 0;
        /// <summary>
        /// Converts the foreign-currency amount with its rate: DvTutar 10 at KurOrani 30 gives 300.
        /// With the default rate of 0 the amount counts as 0.
        /// </summary>
        public decimal Tutar => DvTutar * KurOrani;
    }
    public class clsIsletmeSiparis
    {
        /// <summary>
        /// Lazy&lt;T&gt; creates the shared instance on first access to Instance, and its default
        /// mode lets only one thread run the factory. The public constructor still allows separate
        /// instances.
        /// </summary>
        private static Lazy<clsIsletmeSiparis> Lazy = new Lazy<clsIsletmeSiparis>(() => new clsIsletmeSiparis());
        public static clsIsletmeSiparis Instance { get { return Lazy.Value; } }
        public clsIsletmeSiparis()
        {

        }
        /// <summary>
        /// Returns a grid-ready table of sale headers for the given businesses whose KAYIT_TARIH
        /// falls between dt1 and dt2. The net total and change columns are worked out in SQL from
        /// the stored header totals.
        /// </summary>
        internal DataTable SiparisleriGetir(DateTime dt1, DateTime dt2, string ISLETMELER)
        {
            // ISLETMELER is a comma list of IDs that may be quoted. Each entry is trimmed of
            // spaces and single quotes and kept only if it parses as int, so "'3', 5,x" becomes
            // "3,5". Null is treated as an empty list, and only integers reach the IN clause
            // concatenated into the SQL.
            string isletmeIdleri = string.Join(",", (ISLETMELER ?? "").Split(',').Select(s =>
            {
                int n;
                return int.TryParse(s.Trim().Trim('\''), out n) ? n.ToString() : null;
            }).Where(s => s != null));
            // The dates go in as parameters, while the firm code is concatenated into the customer
            // table name. ORDER BY 4, 2 sorts by the fourth and second selected columns, customer
            // and then receipt type.
            DataTable _dt = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, @"SELECT FB.ID, CASE FB.IADE WHEN 0 THEN 'SATIŞ' ELSE 'İADE' END [FİŞ TÜRÜ], SB.ACIKLAMASI AS İŞLETME, CR.ACIKLAMASI [MÜŞTERİ], FB.FIS_NO [FİŞ NO], FB.KAYIT_TARIH AS TARİH, CONVERT(NVARCHAR(10), FB.KAYIT_SAAT) SAAT, US.UNVAN PERSONEL,
FB.HESAP_TOPLAM HESAP, FB.INDIRIM_TOPLAM İNDİRİM, FB.IPTAL_TOPLAM İPTAL, FB.HESAP_TOPLAM - FB.INDIRIM_TOPLAM TOPLAM, FB.ODEME ÖDEME, FB.HESAP_TOPLAM - FB.INDIRIM_TOPLAM - FB.ODEME [PARA ÜSTÜ],
CZ.KODU TERMİNAL FROM LANRERO_ISLETME_MASA_SATIS_B AS FB LEFT OUTER JOIN LANRERO_SUBELER AS SB ON FB.ISLETME_ID = SB.ID LEFT OUTER JOIN
LANRERO_ISLETME_USER AS US ON FB.PERSONEL_ID = US.ID LEFT OUTER JOIN LANRERO_ISLETME_TERMINALLERI AS CZ ON FB.TERMINAL_ID = CZ.ID LEFT OUTER JOIN
LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + @"_CARILER AS CR ON FB.CARI_ID = CR.ID WHERE FB.ISLETME_ID IN (" + isletmeIdleri + @") AND FB.KAYIT_TARIH BETWEEN @ILK AND @SON ORDER BY 4, 2", CommandType.Text, 60, out MyConnect.Instance.exp,
new MyConnect.KomutArgumanlari { Parametre = dt1._ToDateTimeOnly(), ParametreAdi = "@ILK" },
new MyConnect.KomutArgumanlari { Parametre = dt2._ToDateTimeOnly(), ParametreAdi = "@SON" });
            // Column 6 is SAAT, already converted to NVARCHAR(10) in SQL; it is made writable and
            // kept at 10 characters so the converted value can be written back into the same cell.
            _dt.Columns[6].ReadOnly = false;
            _dt.Columns[6].MaxLength = 10;
            for (int i = 0; i < _dt.Rows.Count; i++)
            {
                // Each stored integer time goes through MyTools.Instance.SayiyiSaate and the
                // result replaces the cell, so it has to fit within the column's 10 characters.
                _dt.Rows[i][6] = MyTools.Instance.SayiyiSaate(_dt.Rows[i][6]._ToIntegerR());
            }
            return _dt;
        }

        /// <summary>
        /// Builds one complete header with its lines, payments and payment details for the given
        /// ID. If no header row matches, the empty header created first is returned with ID 0 and
        /// SATIRLAR and ODEME still null, so callers should check ID before reading totals.
        /// </summary>
        internal clsSatisBaslik SiparisleriGetir(int ID)
        {
            clsSatisBaslik _b = new clsSatisBaslik();
            // Column values are read by position, so the SELECT list order must match the indexes
            // used below. Each query also overwrites MyConnect.Instance.exp, which ends up holding
            // the outcome of the last call.
            foreach (DataRow rw in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, string.Format("SELECT ID, ANA_MASA_ID, KAYIT_TARIH, KAYIT_SAAT, PERSONEL_ID, TERMINAL_ID, ISLETME_ID, MASA_KISI_SAYI, SON_ISLEM, HESAP_DURUM, REZERVASYON_ID, INDIRIM_TIP_ID, INDIRIM_ORAN, HESAP_KESIM_ZAMANI,HESAP_KESEN_PERSONEL_ID, ADISYON_DURUMU, INDIRIM_PERSONEL_ID, FIS_NO, GUNLUK_NO, IADE, CARI_ID FROM LANRERO_ISLETME_MASA_SATIS_B WHERE ID={0}", ID), CommandType.Text, 60, out MyConnect.Instance.exp).Rows)
            {
                _b = new clsSatisBaslik
                {
                    ID = rw[0]._ToIntegerR(),
                    ANA_MASA_ID = rw[1]._ToIntegerR(),
                    KAYIT_TARIH = rw[2]._ToDateTimeR(),
                    KAYIT_SAAT = rw[3]._ToIntegerR(),
                    PERSONEL_ID = rw[4]._ToIntegerR(),
                    TERMINAL_ID = rw[5]._ToIntegerR(),
                    ISLETME_ID = rw[6]._ToIntegerR(),
                    MASA_KISI_SAYISI = rw[7]._ToIntegerR(),
                    SON_ISLEM = rw[8]._ToString(),
                    HESAP_DURUM = (HesapDurumlari)rw[9]._ToIntegerR(),
                    REZERVASYON_ID = rw[10]._ToIntegerR(),
                    INDIRIM_TIP_ID = rw[11]._ToIntegerR(),
                    INDIRIM_ORAN = rw[12]._ToDecimalR(),
                    HESAP_KESIM_ZAMANI = rw[13]._ToDateTimeR(),
                    HESAP_KESEN_PERSONEL_ID = rw[14]._ToIntegerR(),
                    ADISYON_DURUMU = rw[15]._ToBooleanR(),
                    INDIRIM_PERSONEL_ID = rw[16]._ToIntegerR(),
                    FIS_NO = rw[17]._ToString(),
                    GUNLUK_NO = rw[18]._ToString(),
                    Iade = rw[19]._ToBooleanR(),
                    CARI_ID = rw[20]._ToIntegerR(),
                    SATIRLAR = new List<clsMasaSatirlar>(),
                    ODEME = new List<clsMasaSatisOdemeB>()
                };
                // Lines are outer-joined to the firm's material table for description, base unit
                // and VAT rate. The VAT therefore comes from the product, not from the line, and
                // lines whose product row is missing are still loaded.
                foreach (DataRow rs in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, string.Format(@"SELECT FS.ID, BASLIK_ID, URUN_ID, MIKTAR, SIPARIS_REF, SATIR_TIP, BIRIM_FIYAT, TUTAR, ODENEN_MIKTAR, NOTLAR,
        MZ.ACIKLAMASI, PERSONEL_ID, MZ.ANABIRIM_ID, INDIRIM_ORAN, MZ.KDV, ZAMAN, MUTFAK_EKRANI, GUNLUK_NO, SILME_NEDENI,
        IPTAL_BASLIK_ID, IPTAL_SATIR_ID, OPSIYON_ID FROM LANRERO_ISLETME_MASA_SATIS_S AS FS LEFT OUTER JOIN LANRERO_{0}_MALZEME AS MZ ON
FS.URUN_ID = MZ.ID WHERE BASLIK_ID={1}", clsGenel.User.firmaBilgileri.FirmaKodu, _b.ID), CommandType.Text, 60, out MyConnect.Instance.exp).Rows)
                {
                    _b.SATIRLAR.Add(new clsMasaSatirlar
                    {
                        ID = rs[0]._ToIntegerR(),
                        BASLIK_ID = rs[1]._ToIntegerR(),
                        URUN_ID = rs[2]._ToIntegerR(),
                        MIKTAR = rs[3]._ToDecimalR(),
                        SIPARIS_REF = rs[4]._ToString(),
                        SATIR_TIP = (SatirTip)rs[5]._ToIntegerR(),
                        BIRIM_FIYAT = rs[6]._ToDecimalR(),
                        ODENEN_MIKTAR = rs[8]._ToDecimalR(),
                        NOTLAR = rs[9]._ToString(),
                        ACIKLAMASI = rs[10]._ToString(),
                        PersonelID = rs[11]._ToIntegerR(),
                        BirimID = rs[12]._ToIntegerR(),
                        INDIRIM_ORAN = rs[13]._ToDecimalR(),
                        KDV = rs[14]._ToDecimalR(),
                        Guid = System.Guid.NewGuid().ToString()
                    });
                }
                // Payment headers go into ODEME first. Their details are fetched afterwards,
                // because the detail query needs each payment's ID.
                foreach (DataRow rs in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, String.Format("SELECT ID, REF_NO, SILINDI FROM LANRERO_ISLETME_ODEME_HAREKETLERI_B WHERE SIP_ID={0}", _b.ID), CommandType.Text, 60, out MyConnect.Instance.exp).Rows)
                {
                    _b.ODEME.Add(new clsMasaSatisOdemeB
                    {
                        ID = rs[0]._ToIntegerR(),
                        REF_NO = rs[1]._ToString(),
                        SILINDI = rs[2]._ToBooleanR(),
                        SIP_ID = _b.ID,
                        OdemeDetay = new List<clsOdemeDetay>()
                    });
                }
                foreach (var item in _b.ODEME)
                {
                    // One query runs per payment. Details join the payment-type table for the type
                    // ID and description, and each detail gets a fresh GUID, as the lines do.
                    foreach (DataRow rs in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, String.Format("SELECT DV_TUTAR, KUR_ADI, KUR_ORAN, RT.ID, RT.ACIKLAMASI FROM LANRERO_ISLETME_ODEME_HAREKETLERI_S RS LEFT OUTER JOIN LANRERO_ISLETME_ODEME_TIPLERI RT ON RS.TIP_ID=RT.ID WHERE BASLIK_ID={0}", item.ID), CommandType.Text, 60, out MyConnect.Instance.exp).Rows)
                    {
                        item.OdemeDetay.Add(new clsOdemeDetay
                        {
                            Guid = System.Guid.NewGuid().ToString(),
                            DvTutar = rs[0]._ToDecimalR(),
                            KurKodu = rs[1]._ToString(),
                            KurOrani = rs[2]._ToDecimalR(),
                            tipID = rs[3]._ToIntegerR(),
                            tipACiklama = rs[4]._ToString()
                        });
                    }
                }
            }
            return _b;
        }
    }
}
