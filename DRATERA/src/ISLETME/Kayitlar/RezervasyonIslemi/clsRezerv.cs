/*
 * Holds one reservation record with its table columns as properties. KalanSure is computed from
 * Tarih and the current clock on every read, so its text changes between reads.
 */
namespace DRATERA.ISLETME.Kayitlar.RezervasyonIslemi
{
    public class clsRezerv
    {
        public int ID { get; set; }
        public int IsletmeID { get; set; }
        public bool MasaAyrildimi { get; set; }
        public int Saat { get; set; }
        public rezervDurumu Durumu { get; set; }
        public string Musteri { get; set; }
        public string Telefon { get; set; }
        public int KisiSayisi { get; set; }
        public System.DateTime Tarih { get; set; }
        public string Saat_ { get; set; }
        /// <summary>
        /// Subtracts now from Tarih. A past Tarih gives "SÜRESİ DOLDU"; 1 day 2 h 30 min ahead
        /// gives "1 Gün | 2 Saat | 30 Dakika".
        /// </summary>
        public string KalanSure
        {
            get
            {
                var dd = Tarih - System.DateTime.Now;
                return dd.TotalMinutes < 0 ? "SÜRESİ DOLDU" : string.Format("{0} Gün | {1} Saat | {2} Dakika", dd.Days, dd.Hours, dd.Minutes);
            }
        }
        public string MasaNo { get; set; }
        public string Aciklama { get; internal set; }
        public int AlanID { get; internal set; }
    }
}
