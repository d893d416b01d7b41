using System.Collections.Generic;

namespace DRATERA.UretimYonetimi.IsIstasyonlariGruplama
{
    /// <summary>A station group (LANRERO_<firm>_IS_ISTASYON_GRUPLARI) with its stations.</summary>
    public class clsGrup
    {
        public int ID { get; set; }
        public string Aciklama { get; set; }
        public bool Aktif { get; set; }
        public List<clsIstasyonlar> ISTASYONLAR { get; set; } = new List<clsIstasyonlar>();
    }

    /// <summary>
    /// A station as the group screen lists it; Sec marks it a member, Sira its order. The grid
    /// addresses the properties by position: keep their order.
    /// </summary>
    public class clsIstasyonlar
    {
        public int ID { get; set; }
        public int BID { get; set; }
        public bool Sec { get; set; }
        public string Aciklama { get; set; }
        public bool Aktif { get; set; }
        public int Sira { get; set; }
    }
}
