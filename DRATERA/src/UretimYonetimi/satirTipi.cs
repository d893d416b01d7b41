/*
 * Masraf is 0 and Hizmet 1, unlike satirEkstra where they are 1 and 2.
 */
namespace DRATERA.UretimYonetimi
{
    public enum satirTipi
    {
        Masraf, Hizmet
    }
}
