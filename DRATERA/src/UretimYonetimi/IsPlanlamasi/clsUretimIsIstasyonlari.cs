/*
 * Describes one workstation step in a recipe's production routing, with its order, status,
 * quantity and scheduled window. It derives capacity figures from the per-unit cycle time in
 * minutes. Both derived counts return 0 when the cycle time is zero, avoiding a division by zero.
 */
using System;
using System.Collections.Generic;
using MyLibrary;

namespace DRATERA.UretimYonetimi.IsPlanlamasi
{
    public class clsUretimIsIstasyonlari
    {
        public int ID { get; set; }
        public int IstasyonID { get; set; }
        public int ReceteID { get; set; }
        public int EkleyenID { get; set; }
        public DateTime EklenmeZamani { get; set; }
        public int PasifEdenID { get; set; }
        public DateTime PasifZamani { get; set; }
        public int SiraNo { get; set; }
        public IstasyonDurum Durumu { get; set; }
        public string IstasyonBilgisi { get; set; }
        public string ReceteNo { get; set; }
        public string UretilecekUrun { get; set; }
        public double UretimMiktar { get; set; }
        public string Gui { get; set; }
        public int UrunID { get; set; }
        public decimal Carpan1 { get; set; }
        public decimal Carpan2 { get; set; }
        public decimal DepoMiktari { get; set; }

        public DateTime S_Baslangic { get; set; }
        public DateTime S_Bitis { get; set; }
        public double BirimCevrimSuresi { get; set; }

        /// <summary>
        /// One day holds 1440 minutes, divided by the cycle time and converted with _ToIntegerR; a
        /// 30-minute cycle gives 48.
        /// </summary>
        public int YirmiDortSaatlikUretim
        {
            get
            {
                if (BirimCevrimSuresi != 0)
                    return (1440 / BirimCevrimSuresi)._ToIntegerR();
                else
                    return 0;
            }
        }
        public int UretilebilecekUrunSayisi
        {
            get
            {
                // Times are stripped and one day is added to the end, so the range counts
                // inclusively; the same start and end date gives 1 day.
                double gun = (S_Bitis._ToDateTimeOnly().AddDays(1) - S_Baslangic._ToDateTimeOnly()).TotalDays;

                // Two days with a 60-minute cycle give 2*24*60/60 = 48 units.
                if (BirimCevrimSuresi != 0)
                    return (gun * 24 * 60 / BirimCevrimSuresi)._ToIntegerR();
                else
                    return 0;
            }
        }

        public bool Otomatik { get; set; }

        public int UstUrun { get; set; }

        public bool Sil { get; set; }
        public List<Tuple<string, string>> CheckList { get; set; }
    }
}
