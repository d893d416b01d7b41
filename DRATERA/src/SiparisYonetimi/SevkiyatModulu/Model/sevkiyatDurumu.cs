/*
 * Three states numbered 0 to 2; a new value defaults to Beklemede.
 */
namespace DRATERA.SiparisYonetimi.SevkiyatModulu.Model
{
    public enum sevkiyatDurumu
    {
        Beklemede,
        Toplandi,
        DonusuSaglandi
    }
}
