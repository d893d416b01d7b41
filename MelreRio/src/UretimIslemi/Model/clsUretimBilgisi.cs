/*
 * Holds depot, box-count, pallet size and weight values plus a production date for one record,
 * with no logic of its own.
 */
using System;

namespace MelreRio.UretimIslemi.Model
{
    /// <summary>
    /// G0-Üretim Giriş Fişi/ Lot Numarası Bilgileri
    /// </summary>
    public class clsUretimBilgisi
    {
        public string DepoYeri { get; set; }
        public int DepoID { get; set; }
        public int KoliAdet { get; set; }
        public int KoliIciAdet { get; set; }
        public int YarimKoliAdet { get; set; }
        public int Yukseklik { get; set; }
        public int PaletEni { get; set; }
        public int PaletBoyu { get; set; }
        public int PaletAgirlik { get; set; }
        /// <summary>
        /// When unset, this struct defaults to DateTime.MinValue rather than null.
        /// </summary>
        public DateTime UretimTarihi { get; set; }
    }
}
