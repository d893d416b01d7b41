namespace DRATERA.StokFisleri
{
    /// <summary>
    /// StokFişi Detaylar grid de ki satırların sınıflarını belirlemek için bu enum kullanılmalıdır.
    /// </summary>
    public enum satirTip { Malzeme, Masraf, Hizmet }
}
