namespace DRATERA.SatirEkstralar
{
    /// <summary>
    /// A line extra (expense or service) as the pickers hand it back.
    /// </summary>
    public class clsSatirEkstra
    {
        public int ID { get; set; }
        public string Kodu { get; set; }
        public string Aciklamasi { get; set; }
        public decimal Kdv { get; set; }
    }
}
