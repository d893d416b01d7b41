/*
 * Holds two plain data shapes with no behavior. clsGonderilenUretim carries order, material,
 * quantity, box and dimension values. clsSapLotBilgisi carries a document number and year, a lot,
 * a quantity, a message pair and two selection-style fields.
 */
namespace MelreRio.UretimIslemi.Model
{
    public class clsGonderilenUretim
    {
        public int LOGID { get; set; }
        public string AUFNR { get; set; } //Sipariş No
        public string AUART { get; set; } //Sipariş Tipi
        public string WERKS { get; set; } //Bulunduğu üretim yeri.
        public string MATNR { get; set; } //Malın Kodu.
        /// <summary>
        /// Quantities are double, so fractional amounts are kept, while the box counts and
        /// dimensions below are whole ints.
        /// </summary>
        public double PSMNG { get; set; }
        public double WEMNG { get; set; }
        public string AMEIN { get; set; }
        public string DGLTP { get; set; }
        public string KDAUF { get; set; }
        public int KDPOS { get; set; }
        public string KUNNR { get; set; }
        /// <summary>
        /// BUDAT is a plain string, so its date format is whatever the caller writes.
        /// </summary>
        public string BUDAT { get; set; }
        public string LGORT { get; set; }
        public int ZZNBOXES { get; set; }
        public int ZZINQTY { get; set; }
        public int ZZHALVES { get; set; }
        public int HOEHE { get; set; }
        public int BREIT { get; set; }
        public int LAENG { get; set; }
        public int BRGEW { get; set; }
}

    public class clsSapLotBilgisi
    {
        public int LOGID { get; set; }
        public string AUFNR { get; set; } //Sipariş Kodu
        public string MBLNR { get; set; } //Malzeme Belgesi Sayı 
        public int MJAHR { get; set; } //Malzeme Belgesi Yıl
        public string CHARG { get; set; } //Lot Numarası
        public string MTYPE { get; set; } 
        public string MESSAGE { get; set; } 
        /// <summary>
        /// Decimal here, unlike the double quantities in clsGonderilenUretim.
        /// </summary>
        public decimal ERFMG { get; set; } //Eklenen Miktar
        public string AMEIN { get; set; } 
        /// <summary>
        /// Typed as object, so it accepts any value; it starts as null and SEC starts as false.
        /// </summary>
        public object YAZDIR { get; set; }
        public bool SEC { get; set; } 
    }
}
