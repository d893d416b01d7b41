/*
 * Three states, implicitly numbered 0 to 2; BEKLEMEDE is the default value.
 */
namespace DRATERA.ISLETME.Kayitlar.RezervasyonIslemi
{
    public enum rezervDurumu
    {
        BEKLEMEDE,
        IPTAL,
        GELDI
    }
}
