namespace DRATERA.SatirEkstralar
{
    /// <summary>
    /// Ekstra işlemleri için kullanmak için bu enum kullanılmalıdır. Masraf ve hizmet olarak iki çeşit tanımı vardır. Bu tanım çok sık kullanılmaktadır. 
    /// </summary>
    public enum satirEkstra
    {
        /// <summary>
        /// Sisteme girilen satır bir "Masraf" satışı
        /// </summary>
        Masraf = 1,
        /// <summary>
        /// Sisteme girilen satır bir "Hizmet" satışı
        /// </summary>
        Hizmet = 2,
    }
}
