/*
 * Holds one lot row for a warehouse and item, with its account, seller code and product text
 * added. KalanMiktar is worked out from the two quantity fields each time it is read.
 */
using MyLibrary;

namespace DRATERA.Urunler.Raporlar_.Lot_Yeni
{
    public class clsCariliLot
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
        /// Adds the outbound amount rather than subtracting it, so outflows lower the result only
        /// if they are stored as negative numbers.
        /// </summary>
        public decimal KalanMiktar { get { return GirisMiktar._ToDecimalR() + CikisMiktar._ToDecimalR(); } }

        public bool Sec { get; set; }

        public string LotCarisi { get; set; }
        public int LotCariID { get; set; }

        /// <summary>
        /// Only code in the same assembly can assign this.
        /// </summary>
        public string SaticiKod { get; internal set; }

        public string UrunBilgisi { get; set; }
    }
}
