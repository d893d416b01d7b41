using System;
using System.Collections.Generic;

namespace DRATERA.UretimYonetimi
{
    /// <summary>A production order header (LANRERO_<firm>_URETIM_EMRI_B) with its lines and costs.</summary>
    public class clsUretimEmriB
    {
        public int ID { get; set; }
        public string EmirKodu { get; set; }
        public string EmirAciklamasi { get; set; }
        public DateTime Tarih { get; set; }
        public string Ambar { get; set; }
        public int AmbarID { get; set; }
        public int UrunID { get; set; }
        public string Kodu { get; set; }
        public string Aciklamasi { get; set; }
        public string UrunKodu { get; set; }
        public string UrunAciklamasi { get; set; }
        public int BirimID { get; set; }
        public string Birim { get; set; }
        public double Miktar { get; set; }
        public double Miktar2 { get; set; }
        public string ReceteAciklamasi { get; set; }
        public int UretilenReceteID { get; set; }
        public string SatisSiparisReferanslari { get; set; }
        public string SatisSiparisReferansNolari { get; set; }
        public double SiparisIcinUretim { get; set; }
        public double ToplamUretim { get; set; }
        public double BirimMaliyet { get; set; }
        public bool FIRE_USTE_MI { get; set; }
        public List<clsUretimEmriS> Satirlar { get; set; } = new List<clsUretimEmriS>();
        public List<clsUretimMasraflari> Masraflar { get; set; } = new List<clsUretimMasraflari>();
    }

    /// <summary>
    /// A material line of a production order (LANRERO_<firm>_URETIM_EMRI_S). The order screen
    /// addresses the grid columns by position: keep the order of the properties.
    /// </summary>
    public class clsUretimEmriS
    {
        public int UrunID { get; set; }
        public int BirimID { get; set; }
        public int CikisAmbarID { get; set; }
        public string Kodu { get; set; }
        public string Aciklamasi { get; set; }
        public double ReceteSatirMiktar { get; set; }
        public double ReceteBaslikMiktar { get; set; }
        public bool FIRE_USTE_MI { get; set; }
        public double Miktar { get; set; }
        public double SMiktar { get; set; }
        public string Birim { get; set; }
        public double FIRE_ORANI { get; set; }
        public double FIRE_MIKTAR { get; set; }
        public double Tutar { get { return Miktar * BirimFiyat; } }
        public int ID { get; set; }
        public double BirimFiyat { get; set; }
        public double IstenenBaslikMiktar { get; set; }
        public int BID { get; set; }
        /// <summary>What the line consumes: the waste comes on top of the quantity when FIRE_USTE_MI.</summary>
        public double SarfMiktari { get { return FIRE_USTE_MI ? Miktar + FIRE_MIKTAR : Miktar; } }
        public string CIKIS_AMBAR { get; set; }
        public string Gui { get; set; }
        public double TalepAdet { get; set; }
        public bool StokHareketiSaglamayacak { get; set; }
    }

    /// <summary>
    /// A cost or service line of a production order (LANRERO_<firm>_URETIM_MASRAFLARI); columns by
    /// position as with the lines.
    /// </summary>
    public class clsUretimMasraflari
    {
        public string Gui { get; set; } = Guid.NewGuid().ToString();
        public int ID { get; set; }
        public int SatirEkstralari { get; set; }
        public satirTipi SatirTipi { get; set; }
        public string Kodu { get; set; }
        public string Aciklamasi { get; set; }
        public decimal BirimFiyat { get; set; }
        public decimal Kdv { get; set; }
        public decimal Tutar { get; set; }
    }
}
