/*
 * Describes one order line and derives its money values from quantity, price and discount on each
 * read. Miktar is Adet times AdetMiktar, and Hesap applies the discount to Miktar times Fiyat.
 * KdvTutar and Tutar add the KdvOran rate on top of Hesap. clsSiparis sums Hesap only over lines
 * whose visi is true.
 */
using DRATERA.Urunler.OzellikSetleri;
using System;
using System.Collections.Generic;

namespace DRATERA.SiparisYonetimi
{
    public class clsSiparisSatir
    {
        public int ID { get; set; }
        public int ItemID { get; set; }
        public int BirimID { get; set; }

        public double YuklenenMiktar { get; set; }
        public string Kategori { get; set; }
        public string Kodu { get; set; }
        public string Aciklamasi { get; set; }
        /// <summary>
        /// Adet 3 with AdetMiktar 2.5 gives 7.5. There is no setter, so the quantity changes only
        /// through those two properties.
        /// </summary>
        public double Miktar
        {
            get
            {
                return this.Adet * this.AdetMiktar;
            }
        }
        public string Birim { get; set; }
        public double Fiyat { get; set; }
        public bool IndirimCesidi { get; set; }
        public double Indirim { get; set; }
        public double KdvOran { get; set; }

        public double KdvTutar
        {
            get
            {
                return Hesap * KdvOran / 100;
            }
        }

        /// <summary>
        /// Hesap 200 with KdvOran 18 gives 236, which equals Hesap plus KdvTutar.
        /// </summary>
        public double Tutar
        {
            get
            {
                return Hesap * (KdvOran + 100) / 100;
            }
        }
        public string MusteriStokKodu { get; set; }
        public DateTime TeslimTarihi { get; set; }

        public bool visi { get; set; }
        /// <summary>
        /// Empty for a line whose ItemID is 0. Otherwise the text follows visi.
        /// </summary>
        public string Islem
        {
            get
            {
                if (ItemID != 0)
                {
                    if (!visi)
                    {
                        return "Silinecek";
                    }
                    else
                        return "Kaydedilecek.";
                }
                return "";
            }
        }

        /// <summary>
        /// IndirimCesidi true reads Indirim as a percent, and false reads it as a fixed amount.
        /// With Miktar 4, Fiyat 50 and Indirim 10, the percent form gives 180 and the amount form
        /// gives 190. Nothing keeps the result from going negative.
        /// </summary>
        public double Hesap
        {
            get
            {
                double hesaplama = 0;
                if (IndirimCesidi)
                {
                    hesaplama = Miktar * Fiyat - (Miktar * Fiyat) * Indirim / 100;
                }
                else
                {
                    hesaplama = Miktar * Fiyat - Indirim;
                }
                return hesaplama;
            }
        }
        public string UreticiKodu { get; set; }
        public string Ozellik { get; set; }
        public int SatirNo { get; set; }

        public bool Arizalimi { get; set; }
        public string ArizaliMi
        {
            get
            {
                if (Arizalimi)
                {
                    return "EVET";
                }
                else
                    return "HAYIR";
            }
        }
        public string ACIKLAMAEK { get; set; }
        public int RezervSiparisSatirID { get; set; }
        public double REZERVE_AYRILACAK_MKT { get; set; }
        public int Adet { get; set; }
        public double AdetMiktar { get; set; }

        public List<clsSatirlari> Ozellikleri { get; set; }
    }
}
