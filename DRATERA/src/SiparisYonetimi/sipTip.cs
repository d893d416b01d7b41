/*
 * Six kinds numbered 0 to 5 by position; satinAlma is the default.
 */
namespace DRATERA.SiparisYonetimi
{
    public enum sipTip
    {
        satinAlma,
        satis,
        satinAlmaTalep,
        sevkiyatTalep,
        virman,
        isletmeTalep
    }
}
