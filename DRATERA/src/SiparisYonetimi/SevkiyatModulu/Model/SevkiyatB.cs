/*
 * Plain data classes for one shipment slip, its shipped order lines and the payments taken with
 * it. They hold no logic besides SevkiyatToplam, which is computed from two other fields. A
 * SevkiyatB owns its lines and payments through its two lists.
 */
using System;
using System.Collections.Generic;

namespace DRATERA.SiparisYonetimi.SevkiyatModulu.Model
{
    /// <summary>
    /// Shipment slip header (LANRERO_&lt;firm&gt;_SEVKIYAT_V2_B) with its lines and payments.
    /// </summary>
    public class SevkiyatB
    {
        public int ID { get; set; }
        public int AmbarID { get; set; }
        public DateTime Tarih { get; set; }
        public int TerminalPersoneli { get; set; }
        public string Not { get; set; }
        public int EkleyenID { get; set; }
        public DateTime EklenmeTarihi { get; set; }
        public int GuncelleyenID { get; set; }
        public DateTime GuncellenmeTarihi { get; set; }
        /// <summary>
        /// The slip's state, typed by the sevkiyatDurumu enum, which is separate from the per-row
        /// SatirDurumu that lines and payments carry.
        /// </summary>
        public sevkiyatDurumu SevkiyatDurumu { get; set; }
        /// <summary>
        /// The two lists are plain settable properties with no initializer, so they stay null until
        /// the code that builds the slip fills them.
        /// </summary>
        public List<SevkiyatS> Satirlar { get; set; }
        public List<SevkiyatO> Odemeler { get; set; }
    }

    /// <summary>
    /// Shipment line (SEVKIYAT_V2_S): an order line shipped in pieces of a quantity each.
    /// </summary>
    public class SevkiyatS
    {
        public int ID { get; set; }
        public int SiparisSatirID { get; set; }
        public int UrunID { get; set; }
        public int BirimID { get; set; }
        public int CariID { get; set; }
        public string SiparisNo { get; set; }
        public string CariKodu { get; set; }
        public string CariBilgisi { get; set; }
        public string UrunKodu { get; set; }
        public string UrunBilgisi { get; set; }
        public string Birim { get; set; }
        /// <summary>
        /// The Siparis fields carry the order line's own pieces, quantity per piece and total, next
        /// to the Sevkiyat fields for what this slip ships.
        /// </summary>
        public int SiparisAdet { get; set; }
        public double SiparisMiktar { get; set; }
        /// <summary>
        /// Set from outside like every other field here, unlike SevkiyatToplam below, which is
        /// computed.
        /// </summary>
        public double SiparisToplam { get; set; }
        public int SevkiyatAdet { get; set; }
        public double SevkiyatMiktar { get; set; }
        /// <summary>
        /// Shipped pieces times the quantity per piece: 5 pieces of 10 give 50 (saved as MIKTAR).
        /// </summary>
        public double SevkiyatToplam { get { return SevkiyatAdet * SevkiyatMiktar; } }
        public double UnitHacim { get; set; }
        public double UnitAgirlik { get; set; }
        /// <summary>
        /// Marks what happens to the line when it is saved, with the same SatirDurumu type the
        /// payments use.
        /// </summary>
        public SatirDurumu Durumu { get; set; }
    }

    /// <summary>
    /// Payment taken with a shipment (SEVKIYAT_V2_O).
    /// </summary>
    public class SevkiyatO
    {
        public int ID { get; set; }
        public int CariID { get; set; }
        public string CariKodu { get; set; }
        public string CariBilgisi { get; set; }
        /// <summary>
        /// Payment amounts are decimal, while the line quantities above are double.
        /// </summary>
        public decimal KrediKarti { get; set; }
        public decimal Nakit { get; set; }
        public decimal Bakiye { get; set; }
        public string BankaKodu { get; set; }
        public string HesapKodu { get; set; }
        public string CekNo { get; set; }
        public DateTime CekTarihi { get; set; }
        public DateTime VadeTarihi { get; set; }
        public decimal CekTutar { get; set; }
        public SatirDurumu Durumu { get; set; }
    }
}
