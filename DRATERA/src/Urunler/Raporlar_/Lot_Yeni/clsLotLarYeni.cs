/*
 * Holds one lot row for a warehouse and item: lot number, in and out quantities, unit, expiry date
 * and a selection flag.
 */
using MyLibrary;

namespace DRATERA.Urunler.Raporlar_.Lot_Yeni
{
    public class clsLotLarYeni
    {
        public int AMBAR_ID { get; set; }
        public int Item_Id { get; set; }
        public string AmbarBilgileri { get; set; }
        public string LotNo { get; set; }
        public double GirisMiktar { get; set; }
        public double CikisMiktar { get; set; }
        public string Birim { get; set; }
        public System.DateTime SKT { get; set; }
        /// <summary>
        /// Sums both quantities, so the sign stored in CikisMiktar decides whether outflows reduce
        /// it.
        /// </summary>
        public decimal KalanMiktar { get { return GirisMiktar._ToDecimalR() + CikisMiktar._ToDecimalR(); } }
        public bool Sec { get; set; }
    }
}
