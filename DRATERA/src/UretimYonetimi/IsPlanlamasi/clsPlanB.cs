/*
 * Holds a plan's header fields, its time span, its last IslemYontemi state and AmbarID, plus lists
 * of clsPlanLoglamasi entries and stations. It has no logic, and both lists stay null until
 * assigned.
 */
namespace DRATERA.UretimYonetimi.IsPlanlamasi
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    public class clsPlanB
    {
        public int ID { get; set; }       
        public string PlanKodu { get; set; }
        public string Aciklamasi { get; set; }

        public DateTime Baslangic { get; set; }
        public DateTime Bitis { get; set; }

        public IslemYontemi SonDurum { get; set; }
        public int AmbarID { get; set; }

        public List<clsPlanLoglamasi> Loglama { get; set; }
        public List<clsUretimIsIstasyonlari> IstasyonListesi { get; set; }
    }
}
