/*
 * Holds one floor record as plain settable properties: its own identifier, its parent door, area
 * and street identifiers with their codes and descriptions, and a read-only display text built
 * from the floor's code and description.
 */
using MyLibrary;

namespace DRATERA.Urunler.KatYonetimi
{
    public class clsKat
    {
        public int ID { get; set; }
        public int KapiID { get; set; }
        public int KullaniciID { get; set; }
        public int AlanID { get; set; }
        public int CaddeID { get; set; }
        public string AlanKodu { get; set; }
        public string AlanAciklamasi { get; set; }
        public string CaddeKodu { get; set; }
        public string CaddeAciklamasi { get; set; }
        public string KapiKodu { get; set; }
        public string KapiAciklamasi { get; set; }
        public string KatKodu { get; set; }
        public string KatAciklamasi { get; set; }
        #region *** Optik Tablet ***
        /// <summary>
        /// Recomputed on every read. For example, KatKodu "K1" and KatAciklamasi "Zemin" give "(K1)
        /// Zemin".
        /// </summary>
        public string KTT { get { return string.Format("({0}) {1}", KatKodu, KatAciklamasi); } }
        #endregion
    }
}
