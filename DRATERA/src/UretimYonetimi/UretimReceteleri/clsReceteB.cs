/*
 * Plain data holders for a production recipe. clsReceteB carries the header, the product it makes,
 * its quantity and its station. Its SATIRLAR list holds clsReceteS material lines, which carry
 * waste and alternative-item fields. Neither class has logic of its own.
 */
using System.Collections.Generic;

namespace DRATERA.UretimYonetimi.UretimReceteleri
{
    /// <summary>A recipe header (LANRERO_<firm>_RECETE_B) with its material lines.</summary>
    public class clsReceteB
    {
        public int ID { get; set; }
        public string KODU { get; set; }
        public string ACIKLAMASI { get; set; }
        public int URUN_ID { get; set; }
        public string URUN_KODU { get; set; }
        public string URUN_ACIKLAMASI { get; set; }
        public int BIRIM_ID { get; set; }
        public string BIRIM { get; set; }
        public double MIKTAR { get; set; }
        public double MIKTAR2 { get; set; }
        public bool FIRE_USTE_MI { get; set; }
        public bool Durumu { get; set; }
        public double BirimUretimSuresi { get; set; }
        public int IstasyonID { get; set; }
        /// <summary>
        /// Starts as an empty list, so lines can be added to a new header with Add and no null
        /// check.
        /// </summary>
        public List<clsReceteS> SATIRLAR { get; set; } = new List<clsReceteS>();
    }

    /// <summary>A material line of a recipe (LANRERO_<firm>_RECETE_S).</summary>
    public class clsReceteS
    {
        public int ID { get; set; }
        public int URUN_ID { get; set; }
        public string URUN_KODU { get; set; }
        public string URUN_ACIKLAMASI { get; set; }
        public int BIRIM_ID { get; set; }
        public string BIRIM { get; set; }
        public double MIKTAR { get; set; }
        /// <summary>
        /// FIRE_ORANI and FIRE_MIKTARI are stored side by side; nothing here derives one from the
        /// other.
        /// </summary>
        public double FIRE_ORANI { get; set; }
        public double FIRE_MIKTARI { get; set; }
        public bool StokHareketiSaglamayacak { get; set; }
        /// <summary>
        /// The ALTERNATIF_ ids, like the other int fields, stay 0 until set.
        /// </summary>
        public int ALTERNATIF_ITEM_ID { get; set; }
        public int ALTERNATIF_BIRIM_ID { get; set; }
        public string ALTERNATIF_URUN_KODU { get; set; }
        public string ALTERNATIF_URUN_ACIKLAMASI { get; set; }
        public string ALTERNATIF_URUN_BIRIM { get; set; }
        public bool FireNereye { get; set; }
    }
}
