namespace DRATERA.ISLETME.Raporlar.Ralnora_Bey_Raporlar
{
    /// <summary>
    /// Which end of the sold products frmEnAzEnCokSatanRaporu lists first.
    /// </summary>
    public class clsEnAzEnCokSatanRaporu
    {
        public enum enmRaporlama
        {
            EnCokSatan,
            EnAzSatan
        }
    }
}
