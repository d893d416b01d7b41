namespace DRATERA.ISLETME.Kayitlar.SatisKayitlari
{
    /// <summary>
    /// Implicit codes from 0; a default value reads as BEKLEMEDE.
    /// </summary>
    public enum HesapDurumlari
    {
        /// <summary>
        /// Bu sipariş henüz oluşturuluyor olarak ele alınır  
        /// </summary>
        BEKLEMEDE,
        ODENDI,
        IPTAL

    }

}
