namespace DRATERA.Urunler.AlanYonetimi
{
    /// <summary>
    /// A storage area inside a warehouse (ambar).
    /// </summary>
    public class clsAlan
    {
        public int ID { get; set; }
        public int KullaniciID { get; set; }
        public string AlanKodu { get; set; }
        public string Aciklamasi { get; set; }
        public int AmbarID { get; set; }
        public string AmbarKodu { get; set; }
        public string AmbarAciklamasi { get; set; }
        /// <summary>
        /// Display text for lists, e.g. code "001" and description "Raf" give "(001) Raf".
        /// </summary>
        public string ALL { get { return string.Format("({0}) {1}", AlanKodu, Aciklamasi); } }
        public int FirmaID { get; set; }
        /// <summary>
        /// DURUMU: true when the area is passive.
        /// </summary>
        public bool Durumu { get; set; }
        /// <summary>
        /// ISLETME: the area belongs to a restaurant branch (SUBE_ID) rather than a warehouse.
        /// </summary>
        public bool Isletme { get; set; }
    }
}
