/*
 * Defines PRODUCTIONORDER, a flat set of string and numeric order fields, and clsGelenUretim,
 * which wraps exactly one of them under PRODUCTION_ORDER.
 */
namespace MelreRio.UretimIslemi.Model
{
    public class PRODUCTIONORDER
    {
        public string DAUTY { get; set; }
        public string DWERK { get; set; }
        public string DAUAT { get; set; }
        /// <summary>
        /// AUFNR, MATNR and PSMNG through KUNNR share names and types with clsGonderilenUretim, so
        /// these values can be copied across one to one.
        /// </summary>
        public string AUFNR { get; set; }
        public string MATNR { get; set; }
        public string MAKTX { get; set; }
        public string MTART { get; set; }
        public double PSMNG { get; set; }
        public double WEMNG { get; set; }
        public string AMEIN { get; set; }
        public string DGLTP { get; set; }
        public string KDAUF { get; set; }
        public int KDPOS { get; set; }
        public string KUNNR { get; set; }
        public string NAME1 { get; set; }
        public string ORT01 { get; set; }
        public string REVLV { get; set; }
        public string KDMAT { get; set; }
        public string BSTKD { get; set; }
        public string PLTTP { get; set; }
        public string ZKUNNR { get; set; }
        public string ZNAME1 { get; set; }
        public string SSCCNO { get; set; }
    }

    public class clsGelenUretim
    {
        /// <summary>
        /// Null until assigned, so callers reading it must handle a missing order.
        /// </summary>
        public PRODUCTIONORDER PRODUCTION_ORDER { get; set; }
    }
}
