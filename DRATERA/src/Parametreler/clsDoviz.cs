using System;

namespace DRATERA.Parametreler
{
    /// <summary>
    /// One currency's rates for one day, as stored in LANRERO_DOVIZ_KURLARI.
    /// </summary>
    public class clsDoviz
    {
        public DateTime Tarih { get; set; }
        public string KurAdi { get; set; }
        public double ForexBuying { get; set; }
        public double ForexSelling { get; set; }
        public double BanknoteBuying { get; set; }
        public double BanknoteSelling { get; set; }
    }
}
