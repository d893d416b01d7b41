/*
 * JSON shape of a delivery sent by TeslimatGonder: a header with lowercase property names and one
 * Line per line-and-lot row.
 */
using System.Collections.Generic;

namespace MelreRio.TeslimatinGonderilmesi.Model
{
    public class Teslimat
    {
        public string ficheNo { get; set; }
        public string date { get; set; }
        public string customerCode { get; set; }
        /// <summary>
        /// Filled as a List by TeslimatCek, with entries in the order the query returns its rows.
        /// </summary>
        public IList<Line> lines { get; set; }
    }
    public class Line
    {
        public string depotCode { get; set; }
        public string stockCode { get; set; }
        public string unitCode { get; set; }
        public int quantity { get; set; }
        public int rowID { get; set; }
        public int altTol { get; set; }
        public int ustTol { get; set; }
        public string musUrunCode { get; set; }
        public string uretimYeriKodu { get; set; }
        public string hazirEdimTarihi { get; set; }
        public string refBelge { get; set; }
        public int refBelgeKalemi { get; set; }
        public int acikSiparisMiktari { get; set; }
        public int acikMiktar { get; set; }
        public int ustkalemref { get; set; }
        /// <summary>
        /// rbsqty and rbslot describe the lot row, while quantity is the order-line amount from the
        /// same result row.
        /// </summary>
        public int rbsqty { get; set; }
        public string rbslot { get; set; }
    }
}
