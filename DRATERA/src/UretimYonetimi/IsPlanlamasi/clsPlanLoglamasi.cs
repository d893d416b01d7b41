/*
 * One entry of clsPlanB.Loglama, pairing PersonelID and PersonelUnvan with a Durum and its Zaman.
 * It has no logic.
 */
namespace DRATERA.UretimYonetimi.IsPlanlamasi
{
    using System;
    using System.Runtime.CompilerServices;

    public class clsPlanLoglamasi
    {
        public int ID { get; set; }
        public int PersonelID { get; set; }
        public IslemYontemi Durum { get; set; }
        public string PersonelUnvan { get; set; }
        public DateTime Zaman { get; set; }
    }
}
