/*
 * Four kinds with explicit values 1 to 4, so 0 matches no member.
 */
namespace DRATERA.Finans.Islemler.CariOdemeIslemleri
{
    public enum OdemeTipi 
    {credit_card=1,
     bank_transfer=2,
     cash=3,
     cheque=4
    }
}
