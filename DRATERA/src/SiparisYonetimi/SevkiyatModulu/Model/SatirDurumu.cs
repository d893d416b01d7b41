/*
 * Two states: Eklenecek is 0 and the default, Silinecek is 1.
 */
namespace DRATERA.SiparisYonetimi.SevkiyatModulu.Model
{
    public enum SatirDurumu
    {
        Eklenecek,
        Silinecek
    }
}
