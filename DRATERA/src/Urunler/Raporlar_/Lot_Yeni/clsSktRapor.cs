/*
 * Holds one expiry-report row and works out its expiry status and message against the BazTarih
 * reference date.
 */
namespace DRATERA.Urunler.Raporlar_.Lot_Yeni
{
    public class clsSktRapor
    {
        /// <summary>
        /// 0 means expired and 1 means expiring within a month. Example: BazTarih of Jan 31 gives
        /// Feb 28 or 29 as the limit, so an SKT of Feb 15 yields 1.
        /// </summary>
        public int Durum
        {
            get
            {
                if (SKT < BazTarih)
                    return 0;
                else if (SKT < BazTarih.AddMonths(1))
                    return 1;
                else
                    return 2;
            }
        }
        public System.DateTime BazTarih { get; set; }
        public string AmbarAciklamasi { get; set; }
        public string URUN { get; set; }
        public string LotNo { get; set; }
        public double GirisMiktar { get; set; }
        public string Birim { get; set; }
        public System.DateTime SKT { get; set; }
        public string SktKalanSure
        {
            get
            {
                // Days drops partial days, so an SKT only hours past BazTarih reports 0 days.
                var kalan = SKT - BazTarih;
                if (SKT >= BazTarih)
                    return "SKT'NİN DOLMASINA " + kalan.Days + " GÜN VARDIR";
                return "SKT DOLMUŞTUR.";
            }
        }
        /// <summary>
        /// True only in the status-1 window.
        /// </summary>
        public bool BirAyIcindeDolacaklar { get { return Durum == 1; } }

        public double KALANMIKTAR { get; set; }
    }
}
