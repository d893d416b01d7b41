namespace DRATERA.AmbarTransferi
{
    /// <summary>
    /// Warehouse transfers: the kinds the menu opens the transfer screens with. A transfer is
    /// slip type 5152 (lines 51 out, 52 in), a return 2223 (lines 22 out, 23 in).
    /// </summary>
    public class clsAmbarTransferiYonetimi
    {
        public enum transferTipleri
        {
            AmbarTransferi = 0,
            AmbarTransferiIade = 1,
            KayipZayi = 2
        }
    }
}
