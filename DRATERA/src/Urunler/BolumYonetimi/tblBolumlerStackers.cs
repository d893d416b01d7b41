/*
 * Data holders for warehouse sections, with no behavior of their own.
 */
namespace DRATERA.Urunler.BolumYonetimi
{
    /// <summary>
    /// Full section record: its own id, code, description and barcode, plus the ids, codes and
    /// descriptions of the floor, door, street and area above it.
    /// </summary>
    public class clsBolum
    {
        public int BolumID { get; set; }
        public int KatID { get; set; }
        public int KapiID { get; set; }
        public int CaddeID { get; set; }
        public int AlanID { get; set; }
        public int KullaniciID { get; set; }
        public string AlanKodu { get; set; }
        public string AlanAciklamasi { get; set; }
        public string CaddeKodu { get; set; }
        public string CaddeAciklamasi { get; set; }
        public string KapiKodu { get; set; }
        public string KapiAciklamasi { get; set; }
        public string KatKodu { get; set; }
        public string KatAciklamasi { get; set; }
        public string BolumKodu { get; set; }
        public string BolumAciklamasi { get; set; }
        public string Barkod { get; set; }
        public bool Sec { get; set; }
        public int CariID { get; set; }
        public string CariBilgisi { get; set; }
        /// <summary>
        /// The sizes have internal setters, so only code in the same assembly, such as btnKaydet,
        /// can assign them.
        /// </summary>
        public double En { get; internal set; }
        public double Boy { get; internal set; }
        public double Derinlik { get; internal set; }
    }    
    /// <summary>
    /// A smaller section shape with only an id, a code, a description, a barcode and a depot id.
    /// </summary>
    public class clsAdresMin
    {
        public int BOLUM_ID { get; set; }
        public bool S { get; set; }
        public string KODU { get; set; }
        public string Aciklamasi { get; set; }
        public string BARKOD { get; set; }
        public int AMBAR_ID { get; set; }
    }
}
