/*
 * Plain holder for talepMi and TaleptenGelenSipID, with no behavior.
 */
namespace DRATERA.SiparisYonetimi
{
    public class clsTalepBilgileri
    {
        public int talepMi { get; set; }
        public int TaleptenGelenSipID { get; set; }
    }

   
}
