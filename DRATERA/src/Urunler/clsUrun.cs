/*
 * Plain data holders for products and stock: a product record with its category, units, images,
 * attribute rows and per-warehouse critical levels, plus warehouse addresses, stock quantities and
 * a report row. Callers fill the settable properties and read back five computed getters: a status
 * letter, a short image file name, two slash-joined address strings and a consignment quantity. No
 * type here holds shared state or needs calls in a set order.
 */
using System;
using System.Collections.Generic;

namespace DRATERA.Urunler
{
    public class clsUrun
    {

        public int ID { get; set; }
        public int KATEGORI_ID { get; set; }
        public int ANABIRIM_ID { get; set; }
        public int DURUMU { get; set; }
        public bool Sec { get; set; }

        public string I
        {
            // Only a DURUMU of exactly zero gives "A"; every other value, negatives included,
            // gives "P", so DURUMU 1 or -1 both read as "P".
            get { if (DURUMU != 0) return "P"; else return "A"; }
        }
        public string KATEGORI_KODU { get; set; }
        public string KATEGORI_ACIKLAMASI { get; set; }
        public string MALZEME_KODU { get; set; }
        public string MALZEME_ACIKLAMASI { get; set; }
        public string BIRIM_SETI { get; set; }


        public int MIKTAR { get; set; }

        public string BIRIM { get; set; }
        public string URETICI_KODU { get; set; }
        public string OZEL_KODU1 { get; set; }
        public string OZEL_KODU2 { get; set; }
        public string OZEL_KODU3 { get; set; }
        public string OZEL_KODU4 { get; set; }
        public string OZEL_KODU5 { get; set; }
        public string OZEL_KODU6 { get; set; }
        public string OZEL_KODU7 { get; set; }
        public string OZEL_KODU8 { get; set; }
        public int KDV { get; set; }
        public string UZUN_ACIKLAMASI { get; set; }
        public bool SERI_LOT { get; set; }
        public int URUN_TURU { get; set; }
        public bool KritikStok { get; set; }

        public bool Ozellik { get; set; }

        /// <summary>
        /// The class never creates this list or the three lists below, so each stays null until a
        /// caller assigns it.
        /// </summary>
        public List<clsKritikStok> KritikStokList { get; set; }


        public List<clsResimler> RESIMLER { get; set; }
        public List<DRATERA.Urunler.BirimSetiYonetimi.clsBirim> BIRIMLER { get; set; }
        public List<DRATERA.Urunler.OzellikSetleri.clsSatirlari> OZELLIKLER { get; set; }

        /// <summary>
        /// C2, C1 and Sadakat have internal setters, so only code in the same assembly can change
        /// them, while any code can read them.
        /// </summary>
        public double C2 { get; internal set; }

        public double C1 { get; internal set; }

        public int OlusturanKullanıcı { get; set; }

        /// <summary>
        /// Creation and update dates are kept as strings, so no date parsing or checking happens in
        /// this class.
        /// </summary>
        public string olusturulmatarihi { get; set; }

        public int guncelleyenKullanıcı { get; set; }

        public string Guncellenmetarihi { get; set; }

        public int AdresID { get; set; }

        public bool Hediye { get; set; }

        public bool Sadakat { get; internal set; }

        #region Özel Alanlar

        public string OZEL_KODU9 { get; set; }
        public string OZEL_KODU10 { get; set; }
        public string OZEL_KODU11 { get; set; }
        public string OZEL_KODU12 { get; set; }
        public string OZEL_KODU13 { get; set; }
        public string OZEL_KODU14 { get; set; }
        public string OZEL_KODU15 { get; set; }
        public string OZEL_KODU16 { get; set; }
        public string OZEL_KODU17 { get; set; }
        public string OZEL_KODU18 { get; set; }
        public string OZEL_KODU19 { get; set; }
        public string OZEL_KODU20 { get; set; }
        public string OZEL_KODU21 { get; set; }
        public string OZEL_KODU22 { get; set; }
        public string OZEL_KODU23 { get; set; }
        public string OZEL_KODU24 { get; set; }
        public bool SERI_TAKIP { get; set; }


        #endregion

    }

    public class clsKritikStok
    {
        /// <summary>
        /// Quantity here is a double, while the product's MIKTAR is an int, so fractional critical
        /// levels are kept only at this level.
        /// </summary>
        public int AmbarID { get; set; }
        public string AmbarAciklamasi { get; set; }
        public double Miktar { get; set; }
    }

    public class clsResimler
    {
      public int ID { get; set; }
      public string ResimAdi { get; set; }
      public string KisaResimAdi
      {
          get
          {
              // Splits on backslash only and takes the last part, so "C:\img\a.jpg" gives "a.jpg".
              // A name with no backslash comes back whole, a forward-slash path is not split, and
              // ResimAdi must be set first or reading this throws a NullReferenceException.
              string[] veri = ResimAdi.Split('\\');
              return veri[veri.Length - 1];
          }
      }
      public string Aciklamasi { get; set; }
      public byte[] Resim { get; set; }
    }

    public class clsAdresleme
    {
        /// <summary>
        /// The numeric IDs pair with the code and description strings below, but the two address
        /// getters use only the strings.
        /// </summary>
        public int ID { get; set; }

        public int AmbarID { get; set; }

        public int ItemID { get; set; }

        public int ALAN_ID { get; set; }

        public int CADDE_ID { get; set; }

        public int KAPI_ID { get; set; }

        public int KAT_ID { get; set; }

        public int BOLUM_ID { get; set; }

        public string AMBAR_ACIKLAMASI { get; set; }
           public string URUN_KODU { get; set; }

        public string URUN_ACIKLAMASI { get; set; }
            public string ALAN_KODU { get; set; }

        public string ALAN_ACIKLAMASI { get; set; }
            public string CADDE_KODU { get; set; }

        public string CADDE_ACIKLAMASI { get; set; }
            public string KAPI_KODU { get; set; }

        public string KAPI_ACIKLAMASI { get; set; }
            public string KAT_KODU { get; set; }

        public string KAT_ACIKLAMASI { get; set; }
            public string BOLUM_KODU { get; set; }

        public string BOLUM_ACIKLAMASI { get; set; }

        public string ADRES_KISA
        {
            // Always five parts joined by "/"; a null part concatenates as empty, so codes A1, C2,
            // null, K1, B3 give "A1/C2//K1/B3".
            get { return ALAN_KODU + "/" + CADDE_KODU + "/" + KAPI_KODU + "/" + KAT_KODU + "/" + BOLUM_KODU; }
        }

        public string ADRES_UZUN
        {
            // Builds the same five-part layout from the descriptions instead of the codes.
            get { return ALAN_ACIKLAMASI + "/" + CADDE_ACIKLAMASI + "/" + KAPI_ACIKLAMASI + "/" + KAT_ACIKLAMASI + "/" + BOLUM_ACIKLAMASI; }
        }
     }

    public class clsStok
    {
        public int AmbarID { get; set; }
        public int ItemID { get; set; }
        public int Turu { get; set; }
        public double Miktar { get; set; }
        public string Birim { get; set; }


    }

    public class clsStokFiiliVeGercek
    {
        public int AmbarID { get; set; }

        public int ItemID { get; set; }

        public double FiiliStok { get; set; }

        /// <summary>
        /// Computed on each read, never stored: GercekStok 100, RezerveStok 10 and FiiliStok 70
        /// give 20. It goes negative whenever reserved plus actual exceed GercekStok.
        /// </summary>
        public double KonsinyeStok { get { return GercekStok - RezerveStok - FiiliStok; } }

        public double RezerveStok { get; set; }

        public double GercekStok { get; set; }

        public string Birim { get; set; }
    }


    public class clsBelmevelRapor
    {
        public int ID { get; set; }
        public string Kodu { get; set; }
        public string LotNo { get; set; }
        public double Miktar { get; set; }
        public string Birim { get; set; }
        public string Adres { get; set; }
        /// <summary>
        /// Capi and Boyu are strings, so they hold text as given and nothing here compares them as
        /// numbers.
        /// </summary>
        public string Capi { get; set; }
        public string Boyu { get; set; }
        public string Cinsi { get; set; }
        public string Kalite { get; set; }
        public string Kaplama { get; set; }
        public string FirmaKodu { get; set; }
        public bool SEC { get; set; }


    }

}
