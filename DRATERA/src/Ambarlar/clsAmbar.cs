namespace DRATERA.Ambarlar
{
    /// <summary>
    /// One warehouse row: DEPO_ID is its ID in LANRERO_AMBARLAR and Duzgun2 the text the lists
    /// show for it.
    /// </summary>
    public class clsAmbar
    {
        public int DEPO_ID { get; set; }
        public string Duzgun2 { get; set; }
        public bool AKTIF_MI { get; set; }
        /// <summary>
        /// The warehouse keeps its stock by bin address (ADRESLEMELI_TAKIP).
        /// </summary>
        public bool AdreslemeliTakipOlacak { get; set; }
    }
}
