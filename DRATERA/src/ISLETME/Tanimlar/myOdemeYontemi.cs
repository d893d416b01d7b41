/*
 * Five options numbered 0 to 4 by position; Nakit is the default.
 */
namespace DRATERA.ISLETME.Tanimlar
{
    public enum myOdemeYontemi
    {
        Nakit,
        KrediKartı,
        CH_Fatura,
        YemekKarti,
        EksikOdeme
    }
}
