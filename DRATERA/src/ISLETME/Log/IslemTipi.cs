/*
 * Eight kinds numbered 0 to 7 by position; reordering changes their values.
 */
namespace DRATERA.ISLETME.Log
{
    public enum IslemTipi
    {
        OturumAcma,
        HesapAcma,
        HesapKapatma,
        UrunIslemleri,
        EkranAcmaIslemleri,
        IslemOnaylama,
        IslemIptal,
        OturumKapatma
    }
}
