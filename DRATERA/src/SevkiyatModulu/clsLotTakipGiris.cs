using System;
using System.Collections.Generic;
using System.Linq;

namespace DRATERA.SevkiyatModulu
{
    /// <summary>
    /// A lot as it came in on a slip, with the slips that took it out; the grid of frmLotTakibi
    /// reads the properties by position, so their order stays as it is.
    /// </summary>
    public class clsLotTakipGiris
    {
        public int ID { get; set; }
        public int F_ID { get; set; }
        public string Ambar { get; set; }
        public DateTime Tarih { get; set; }
        public string FisNo { get; set; }
        public string LotNo { get; set; }
        public double Miktar { get; set; }
        public string Birim { get; set; }
        public double CikanMiktar { get { return Cikislar.Sum(x => x.Miktar); } }
        public double KalanMiktar { get { return Miktar - CikanMiktar; } }
        public int Turu { get; set; }
        public bool S { get; set; }
        public DateTime SKT { get; set; }
        public string cariUnvan { get; set; }
        public bool IsFatura { get; set; }
        public List<clsLotTakipCikis> Cikislar { get; set; }
    }

    /// <summary>A slip line that took out part of a lot.</summary>
    public class clsLotTakipCikis
    {
        public int ID { get; set; }
        public int F_ID { get; set; }
        public string Ambar { get; set; }
        public DateTime Tarih { get; set; }
        public string FisNo { get; set; }
        public string LotNo { get; set; }
        public double Miktar { get; set; }
        public string Birim { get; set; }
        public int Turu { get; set; }
        public string cariUnvan { get; set; }
        public bool IsFatura { get; set; }
    }
}
