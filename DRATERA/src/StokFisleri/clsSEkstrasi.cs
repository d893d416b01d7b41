/*
 * Holds one entry of `clsFisB.Ekstralar`: two ids, a `Durum` flag, a text and a `Tutar` amount.
 */
namespace DRATERA.StokFisleri
{
    public class clsSEkstrasi
    {
        public int ID { get; set; }
        public int EkstraID { get; set; }
        public bool Durum { get; set; }
        public string Aciklamasi { get; set; }
        public double Tutar { get; set; }
    }
}
