/*
 * Plain data holder for one line that sets SiparisMiktar against DepoMiktar. GerekliMiktar is its
 * only computed member, the shortfall clamped at zero.
 */
namespace DRATERA.SiparisYonetimi
{
    public class clsDepoKontrol
    {
        public int BaslikID { get; set; }
        public int SatirID { get; set; }
        public int ItemID { get; set; }
        public int BirimID { get; set; }
        public double C1 { get; set; }
        public double C2 { get; set; }
        public bool Sec { get; set; }
        public string Kategori { get; set; }
        public string Kodu { get; set; }
        public string Aciklamasi { get; set; }
        public string Birim { get; set; }
        public double SiparisMiktar { get; set; }
        public double DepoMiktar { get; set; }
        /// <summary>
        /// SiparisMiktar 10 with DepoMiktar 4 gives 6, and DepoMiktar 12 gives 0. Equal values take
        /// the else branch and also give 0.
        /// </summary>
        public double GerekliMiktar
        {
            get
            {
                if (DepoMiktar > SiparisMiktar)
                {
                    return 0;
                }
                else
                    return SiparisMiktar - DepoMiktar;
            }
        }
        public double TalepMiktar { get; set; }

        public string SiparisNo { get; set; }
    }
}
