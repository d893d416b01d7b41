/*
 * Two states: Beklemede is 0 and the default, TeslimAlindi is 1.
 */
namespace DRATERA.FasonTakibi.Modal
{
    public enum FasonDurumu
    {
        Beklemede, TeslimAlindi
    }
}
