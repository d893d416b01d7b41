/*
 * Two plain data classes: clsTalepciBilgileri carries TalepNo, and clstalepci carries UNVAN and
 * mail.
 */
namespace DRATERA.SiparisYonetimi
{
    public class clsTalepciBilgileri
    {
        
        public string TalepNo { get; set; }
    }
    public class clstalepci {
        

        public string UNVAN { get; set; }
        /// <summary>
        /// Cari Mail
        /// </summary>
        public string mail { get; set; }
    }
}
