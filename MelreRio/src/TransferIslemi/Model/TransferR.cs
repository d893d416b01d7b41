/*
 * One transfer line as a pair of sides: C_ fields take the first depot, G_ fields the second, and
 * SayimCek fills both sides with the same item data.
 */
namespace MelreRio.TransferIslemi.Model
{
    public class TransferR
    {
        public string C_StockCode { get; set; }
        public string C_DocumentNo { get; set; }
        public int C_RowID { get; set; }
        public decimal C_Quantity { get; set; }
        public string C_Unit { get; set; }
        public string C_LotNo { get; set; }
        public string C_DepotNo { get; set; }

        public string G_StockCode { get; set; }
        public string G_DocumentNo { get; set; }
        public int G_RowID { get; set; }
        public decimal G_Quantity { get; set; }
        public string G_Unit { get; set; }
        public string G_LotNo { get; set; }
        public string G_DepotNo { get; set; }
        /// <summary>
        /// Step-ten line number assigned by SayimCek.
        /// </summary>
        public int FicheNoItem { get; set; }
    }
}
