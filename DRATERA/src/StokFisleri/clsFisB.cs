/*
 * Holds the header of a stock slip as a plain data container, together with its lines (`Satirlar`,
 * of `clsSiparisSatir`) and extra entries (`Ekstralar`, of `clsSEkstrasi`). No property computes
 * or checks anything. Totals, time strings and child lists are only what callers assign, so code
 * that loads or saves a slip must fill every related field itself.
 */
using System;
using System.Collections.Generic;

namespace DRATERA.StokFisleri
{
    public class clsFisB
    {
        public int ID { get; set; }
        public int CARI_ID { get; set; }
        public int SEVKIYAT_ID { get; set; }
        public string FIS_NO { get; set; }
        public string BELGE_NO { get; set; }
        public string ACIKLAMASI { get; set; }
        public DateTime TARIH { get; set; }
        /// <summary>
        /// Time is held twice, as int `SAAT` and string `SAAT_`. Nothing here derives one from the
        /// other, so setting one leaves the other stale. The same int/string pair repeats for
        /// `EKLEYEN_SAATI`, `GUNCELLEME_SAATI`, `IPTAL_SAATI` and `SILME_SAATI`.
        /// </summary>
        public int SAAT { get; set; }
        public string SAAT_ { get; set; }
        public int FIRMA_ID1 { get; set; }
        public int FIRMA_ID2 { get; set; }
        public int AMBAR_ID1 { get; set; }
        public int AMBAR_ID2 { get; set; }
        public int TUR { get; set; }
        public string MUSTERI_SIPARIS_NO { get; set; }
        /// <summary>
        /// DateTime fields are not nullable, so an unset date reads as `DateTime.MinValue` and
        /// cannot be told apart from that value.
        /// </summary>
        public DateTime TESLIM_TARIHI { get; set; }
        public int EKLEYEN_ID { get; set; }
        public DateTime EKLEYEN_TARIHI { get; set; }
        public int EKLEYEN_SAATI { get; set; }
        public string EKLEYEN_SAATI_ { get; set; }
        public int GUNCELLEYEN_ID { get; set; }
        public DateTime GUNCELLEME_TARIHI { get; set; }
        public int GUNCELLEME_SAATI { get; set; }
        public string GUNCELLEME_SAATI_ { get; set; }
        public int IPTAL_EDEN { get; set; }
        public DateTime IPTAL_TARIHI { get; set; }
        public int IPTAL_SAATI { get; set; }
        public string IPTAL_SAATI_ { get; set; }
        public string IPTAL_NEDENI { get; set; }
        public int SILEN_KULLANICI { get; set; }
        public DateTime SILME_TARIHI { get; set; }
        public int SILME_SAATI { get; set; }
        public string SILME_SAATI_ { get; set; }
        public string SILME_NEDENI { get; set; }
        /// <summary>
        /// These totals are plain settable doubles. They are not summed from `Satirlar` (`Tutar`,
        /// `KdvTutar`) or `Ekstralar` (`Tutar`), and nothing checks that they match those sums.
        /// </summary>
        public double Toplam { get; set; }
        public double EkstralarToplam { get; set; }
        public double GenelToplam { get; set; }
        public double KdvToplam { get; set; }
        public double Net { get; set; }
        public int UretimID { get; set; }
        public int PROJE_ID { get; set; }
        public DateTime RezervTarihi { get; set; }
        public int FaturaID { get; set; }
        public int KurID { get; set; }
        public double KurDegeri { get; set; }
        public int RafBilgisiID { get; set; }
        public string RafAciklamasi { get; set; }
        public bool RafAcik { get; set; }
        public bool SatirRafi { get; set; }
        public int SAYIM_ID { get; set; }
        /// <summary>
        /// `Ek01` to `Ek20` are twenty free string slots, each null until assigned.
        /// </summary>
        public string Ek01 { get; set; }
        public string Ek02 { get; set; }
        public string Ek03 { get; set; }
        public string Ek04 { get; set; }
        public string Ek05 { get; set; }
        public string Ek06 { get; set; }
        public string Ek07 { get; set; }
        public string Ek08 { get; set; }
        public string Ek09 { get; set; }
        public string Ek10 { get; set; }
        public string Ek11 { get; set; }
        public string Ek12 { get; set; }
        public string Ek13 { get; set; }
        public string Ek14 { get; set; }
        public string Ek15 { get; set; }
        public string Ek16 { get; set; }
        public string Ek17 { get; set; }
        public string Ek18 { get; set; }
        public string Ek19 { get; set; }
        public string Ek20 { get; set; }
        public int TeslimatID { get; set; }
        public int VIRMANID { get; set; }
        public bool IS_FATURA { get; set; }
        public string FATURA_IS_GUID { get; set; }
        public string FATURA_NO { get; set; }
        public int ISLEM_DURUMU { get; set; }
        /// <summary>
        /// `Satirlar` and `Ekstralar` have no initializer, unlike `clsSeriLot.Kutular`. On a new
        /// instance they are null, and adding to them before assigning a list throws
        /// `NullReferenceException`.
        /// </summary>
        public List<clsSiparisSatir> Satirlar { get; set; }
        public List<clsSEkstrasi> Ekstralar { get; set; }
        public int FasonID { get; set; }
        public int KIOKS_KULLANICI { get; set; }

    }
}
