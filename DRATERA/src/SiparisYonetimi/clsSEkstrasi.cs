namespace DRATERA.SiparisYonetimi
{
    /// <summary>
    /// An extra applied to one order; EkstraID points to the company's extra definition.
    /// </summary>
    public class clsSEkstrasi
    {
        public int ID { get; set; }
        public int EkstraID { get; set; }
        public bool Durum { get; set; } //True ise Artı(+) false ise eksi (-)
        public string Aciklamasi { get; set; }
        /// <summary>
        /// Kept as a positive amount; the sign comes from Durum in clsSiparis.EkstralarToplam.
        /// </summary>
        public double Tutar { get; set; }
    }
}
