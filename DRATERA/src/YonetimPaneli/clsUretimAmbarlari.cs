/*
 * Holds two int IDs and two strings as settable properties, without logic.
 */
namespace DRATERA.YonetimPaneli
{
    public class clsUretimAmbarlari
    {
        public int FirmaID { get; set; }
        public int AmbarID { get; set; }
        public string Firma { get; set; }
        public string Ambar { get; set; }
    }
}
