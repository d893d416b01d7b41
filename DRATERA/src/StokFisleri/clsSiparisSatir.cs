/*
 * Holds one line of a slip and derives its money values on each read. `Hesap` applies the discount
 * to quantity times price, and `KdvTutar` and `Tutar` scale `Hesap` by the `KdvOran` percentage.
 * `Islem` and `SL` turn flags into display strings, and `SeriLotlar` holds the line's serial or
 * lot entries.
 */
using System;
using System.Collections.Generic;
using MyLibrary;

namespace DRATERA.StokFisleri
{
    public class clsSiparisSatir
    {
        public int ID { get; set; }
        public int SIPARIS_SATIR_ID { get; set; }
        public int ItemID { get; set; }
        public int BirimID { get; set; }
        public double YuklenenMiktar { get; set; }
        public string Kategori { get; set; }
        public string Kodu { get; set; }
        public string Aciklamasi { get; set; }
        public double Miktar { get; set; }
        public string Birim { get; set; }
        public double Fiyat { get; set; }
        public bool IndirimCesidi { get; set; }
        public double Indirim { get; set; }
        public double KdvOran { get; set; }
        /// <summary>
        /// `KdvTutar` is `Hesap * KdvOran / 100`. For example, `Hesap` 180 with `KdvOran` 20 gives
        /// 36.
        /// </summary>
        public double KdvTutar { get { return Hesap * KdvOran / 100; } }
        /// <summary>
        /// `Tutar` equals `Hesap` plus `KdvTutar`. For example, 180 * (20 + 100) / 100 = 216.
        /// </summary>
        public double Tutar { get { return Hesap * (KdvOran + 100) / 100; } }
        public string MusteriStokKodu { get; set; }
        public DateTime TeslimTarihi { get; set; }
        public bool visi { get; set; }
        /// <summary>
        /// Gives an empty string when `ItemID` is 0. Otherwise it gives "Kaydedilecek." if `visi`
        /// is true and "Silinecek" if false, the reverse of how `clsSeriLot.Islem` maps its `visi`.
        /// </summary>
        public string Islem { get { return ItemID == 0 ? "" : visi == true ? "Kaydedilecek." : "Silinecek"; } }
        public double Hesap
        {
            get
            {
                double sonuc = 0;
                // With `IndirimCesidi` true, `Indirim` is a percentage: `Miktar` 10, `Fiyat` 20,
                // `Indirim` 10 gives 200 − 20 = 180. Otherwise `Indirim` is an amount: 200 − 10 =
                // 190. Nothing clamps the result, so a large `Indirim` makes it negative.
                if (IndirimCesidi)
                {
                    sonuc = (Miktar * Fiyat._ToDoubleR()) - ((Miktar * Fiyat._ToDoubleR()) * Indirim._ToDoubleR() / 100);
                }
                else
                {
                    sonuc = (Miktar * Fiyat._ToDoubleR()) - (Indirim._ToDoubleR());
                }

                return sonuc;
            }
        }
        public string UreticiKodu { get; set; }
        public bool SeriLot { get; set; }
        public string SL { get { return SeriLot == true ? "SL" : ""; } }
        public int SATIR_NO { get; set; }
        public int KonsinyeB_ID { get; set; }
        public int KonsinyeS_ID { get; set; }
        public double KonsinyeMiktar { get; set; }
        public int SIPARIS_BASLIK_ID { get; set; }
        public int IrsaliyeB_ID { get; set; }
        public int IrsaliyeS_ID { get; set; }
        public int RezervB_ID { get; set; }
        public int RezervS_ID { get; set; }
        public int Turu { get; set; }
        public double Carpan1 { get; set; }
        public double Carpan2 { get; set; }
        public int AdresID { get; set; }
        public string AdresBilgisi { get; set; }
        public string Guid_ { get; set; }
        public string ACIKLAMAEK { get; set; }
        public int urunTur { get; set; }
        public int  RezervSiparisSatirID { get; set; }
        public satirTip SatirTip { get; set; }
        public int SATIR_EKSTRA_ID { get; set; }
        public double BekleyenMiktar { get; set; }
        /// <summary>
        /// Null until assigned. The `SeriLot` flag is not tied to whether this list has entries.
        /// </summary>
        public List<clsSeriLot> SeriLotlar { get; set; }
    }

    

}
