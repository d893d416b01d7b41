namespace MelreRio.SayimIslemi.Model
{
    /// <summary>
    /// One counted line. DepotNo is the same for every line of a count.
    /// </summary>
    public class CountR
    {
        public int FicheNoItem { get; set; }
        public string StockCode { get; set; }
        public string DocumentNo { get; set; }
        public int RowID { get; set; }
        public decimal Quantity { get; set; }
        public string Unit { get; set; }
        public string LotNo { get; set; }
        public string DepotNo { get; set; }
        public string UretimSiparis { get; set; }
        public int UretimKalemNo { get; set; }
        /// <summary>
        /// Quantity and LanreroQty are sent side by side as separate values.
        /// </summary>
        public decimal LanreroQty { get; set; }
    }
}
