/*
 * Holds one shift's production record. From the stored clock times it works out the shift length,
 * the downtime and the worked minutes, then a target count and three ratios whose product is OEE.
 * Durations take only the hour and minute of the time fields and put them on the date of Tarih, so
 * Tarih must be set before any derived property is read. Each ratio returns 0 instead of dividing
 * by zero.
 */
using MyLibrary;
using System;
namespace DRATERA.UretimYonetimi.IsPlanlamasi
{
    public class clsVardiya
    {
        public int VardiyaID { get; set; }
        public int ItemID { get; set; }
        public int OperatorID { get; set; }
        public int DurusID { get; set; }
        public int HurdaID { get; set; }
        public DateTime Tarih { get; set; }
        public string VardiyaKodu { get; set; }
        public DateTime V_Baslangic { get; set; }
        public DateTime V_Bitis { get; set; }
        /// <summary>
        /// Start and end both take Tarih's date, and the end moves to the next day when the start
        /// hour is above the end hour, so 22:00–06:00 gives 480 minutes. Only hours are compared,
        /// so 08:30–08:10 stays on one day and gives -20.
        /// </summary>
        public int VardiyaSuresi
        {
            get
            {
                DateTime _basla = new DateTime(Tarih.Year, Tarih.Month, Tarih.Day, V_Baslangic.Hour, V_Baslangic.Minute, 0);
                DateTime _bitir; if (V_Baslangic.Hour > V_Bitis.Hour) { _bitir = new DateTime(Tarih.AddDays(1).Year, Tarih.AddDays(1).Month, Tarih.AddDays(1).Day, V_Bitis.Hour, V_Bitis.Minute, 0); }
                else { _bitir = new DateTime(Tarih.Year, Tarih.Month, Tarih.Day, V_Bitis.Hour, V_Bitis.Minute, 0); }

                return (_bitir - _basla).TotalMinutes._ToIntegerR();
            }
        }
        public string ParcaAdi { get; set; }
        public string ReceteAciklamasi { get; set; }
        public int SaglamUretilen { get; set; }
        public string OperatorAdi { get; set; }
        public string Durus_Kodu { get; set; }
        public DateTime Durus_Baslama { get; set; }
        public DateTime Durus_Bitis { get; set; }
        /// <summary>
        /// Uses the same next-day rule as VardiyaSuresi, applied to Durus_Baslama and Durus_Bitis.
        /// </summary>
        public int DurusSuresi
        {
            get
            {
                DateTime _basla = new DateTime(Tarih.Year, Tarih.Month, Tarih.Day, Durus_Baslama.Hour, Durus_Baslama.Minute, 0);
                DateTime _bitir; if (Durus_Baslama.Hour > Durus_Bitis.Hour) { _bitir = new DateTime(Tarih.AddDays(1).Year, Tarih.AddDays(1).Month, Tarih.AddDays(1).Day, Durus_Bitis.Hour, Durus_Bitis.Minute, 0); }
                else { _bitir = new DateTime(Tarih.Year, Tarih.Month, Tarih.Day, Durus_Bitis.Hour, Durus_Bitis.Minute, 0); }

                return (_bitir - _basla).TotalMinutes._ToIntegerR();
            }
        }
        public string Hurda_Kodu { get; set; }
        public int Hurda_Adedi { get; set; }
        public int CalisilanSure { get { return VardiyaSuresi - DurusSuresi; } }
        public string Aciklama { get; set; }
        public int TezgahID { get; set; }
        public string Tezgah { get; set; }
        public double CevrimSuresi { get; set; }
        /// <summary>
        /// Worked minutes divided by cycle time: a 480-minute shift with 60 minutes of downtime
        /// leaves 420, and a cycle of 2 gives a target of 210.
        /// </summary>
        public int HedefAdet { get { return (CevrimSuresi == 0 ? 0 : CalisilanSure / CevrimSuresi)._ToIntegerR(); } }
        /// <summary>
        /// Produced count times cycle time: 200 parts at a cycle of 2 give 400, which
        /// Kullanabilirlik divides by VardiyaSuresi, so 400/480.
        /// </summary>
        public double CalismaZamani { get { return (Hurda_Adedi + SaglamUretilen) * CevrimSuresi; } }
        public double Kullanabilirlik { get { if (VardiyaSuresi != 0) { return CalismaZamani / VardiyaSuresi; } else return 0; } }
        /// <summary>
        /// Parts made over the target: 200 against 210 gives about 0.95.
        /// </summary>
        public double Performans { get { if (HedefAdet != 0) { return (Hurda_Adedi + SaglamUretilen)._ToDoubleR() / HedefAdet._ToDoubleR(); } else return 0; } }
        /// <summary>
        /// Good parts over all parts made: 190 good and 10 scrap give 0.95.
        /// </summary>
        public double Kalite { get { if ((Hurda_Adedi + SaglamUretilen) != 0) { return (SaglamUretilen)._ToDoubleR() / (Hurda_Adedi + SaglamUretilen)._ToDoubleR(); } else return 0; } }
        public double OEE { get { return Kullanabilirlik * Performans * Kalite; } }
        public int UretimID { get; set; }
        public int UretimSatirID { get; set; }
        public string UretimdenGiris { get; set; }
        public string Sarf { get; set; }
        public int UretimdenGirisID { get; set; }
        public int SarfID { get; set; }
        public int AMBAR_ID { get; set; }
        public int BIRIM_ID { get; set; }
        public int EkleyenID { get; set; }
        public int TerminalID { get; set; }
    }
}
