namespace DRATERA.ISLETME.Kayitlar.SatisKayitlari
{
    /// <summary>
    /// Codes are implicit by position, 0 to 4. Adding members only at the end keeps existing values
    /// stable.
    /// </summary>
    public enum SatirTip
    {
        /// <summary>
        /// Bu adisyondaki satış bilgisi
        /// </summary>
        Satis,
        /// <summary>
        /// Bu adisyondaki iptal bilgisi
        /// </summary>
        Iptal,
        /// <summary>
        /// Bu adisyondaki Ikram bilgisi
        /// </summary>
        Ikram,
        /// <summary>
        /// Bu adisyondaki Zayii bilgisi
        /// </summary>
        Zai,
        /// <summary>
        /// Bu adisyondaki iade bilgisi
        /// </summary>
        Iade,
    }
}
