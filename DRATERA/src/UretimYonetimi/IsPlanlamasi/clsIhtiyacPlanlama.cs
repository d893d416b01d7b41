/*
 * Holds one material requirement row for planning, with the needed quantity, the stock on hand and
 * a derived shortage that never goes below zero.
 */
namespace DRATERA.UretimYonetimi.IsPlanlamasi
{
    public class clsIhtiyacPlanlama
    {
        public int TedarikciID { get; set; }
        public int BirimID { get; set; }
        public int UrunID { get; set; }
        public int TedarikYonetimi { get; set; }
        public string ReceteAciklama { get; set; }
        public string Tedarikci { get; set; }
        public string Kategori { get; set; }
        public string UrunKodu { get; set; }
        public string Aciklamasi { get; set; }
        public double GerekenMiktar { get; set; }
        public double DepoMiktar { get; set; }

        /// <summary>
        /// Shortage is needed minus stock, floored at zero: needed 10 and stock 4 give 6, while
        /// needed 3 and stock 5 give 0 rather than -2.
        /// </summary>
        public double EksikMiktar
        {
            get
            {
                if (GerekenMiktar - DepoMiktar < 0)
                    return 0;
                else
                    return GerekenMiktar - DepoMiktar;
            }
        }
        public double TalepMiktar { get; set; }
        public string Birim { get; set; }

    }
}
