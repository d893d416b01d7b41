/*
 * Holds one account record's values as plain settable properties, with no logic or validation of
 * its own.
 */
namespace DRATERA.Finans.Tanimlar.BankaTanimi.HesapTanimi
{
    public class clsHesap
    {
        public int ID { get; set; }
        public int BankaID { get; set; }
        public string Kodu { get; set; }
        public string Aciklamasi { get; set; }
        public string OzelKod { get; set; }
        public bool Aktif { get; set; }
        public string iBan { get; set; }
        public int HesapID { get; set; }
        public int DovizID { get; set; }
    }
}
