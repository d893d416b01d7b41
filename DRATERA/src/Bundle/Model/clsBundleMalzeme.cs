/*
 * A plain data holder for one material line: item and unit IDs, code, description, quantity and
 * unit name.
 */
namespace DRATERA.Bundle.Model
{
    public class clsBundleMalzeme
    {
        public int ID { get; set; }
        public int ItemID { get; set; }
        public int BirimID { get; set; }
        public string Kodu { get; set; }
        public string Aciklamasi { get; set; }
        public double Miktar { get; set; }
        public string Birim { get; set; }
    }
}
