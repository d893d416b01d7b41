/*
 * Carries one customer's fields in memory. clsCariler.CariBilgisi fills it from a table row, and
 * CariEkle and CariGuncelle send its properties as command parameters.
 */
namespace DRATERA.Cariler
{
    /// <summary>
    /// One customer row of a company's LANRERO_&lt;firm code&gt;_CARILER table.
    /// </summary>
    public class clsCari
    {
        public int ID { get; set; }
        public string KODU { get; set; }
        public string ACIKLAMASI { get; set; }
        public string ADRES { get; set; }
        /// <summary>
        /// CariEkle stores ULKE_ID, IL_ID and ILCE_ID, but CariGuncelle's UPDATE leaves these three
        /// columns out, so their stored values stay as they are on update.
        /// </summary>
        public int ULKE_ID { get; set; }
        public int IL_ID { get; set; }
        public int ILCE_ID { get; set; }
        public int KategoriID { get; set; }
        public string DovizCinsi { get; set; }
        /// <summary>
        /// True means active: Liste shows it as 'A', and AktifCariGetir keeps only rows where it is
        /// 1.
        /// </summary>
        public bool DURUMU { get; set; }
        public string EPOSTA { get; set; }
        public bool KARALISTE { get; set; }
        public string VERGI_DAIRESI { get; set; }
        public string VERGI_NO { get; set; }
        public string OZEL1 { get; set; }
        public string OZEL2 { get; set; }
        public string OZEL3 { get; set; }
        public string OZEL4 { get; set; }
        public string TELEFON1 { get; set; }
        public string TELEFON2 { get; set; }
        public string YETKILI { get; set; }
        public string ZiyaretGunu { get; set; }
        /// <summary>The sales representative (T_KULLANICI_ID), a user ID.</summary>
        public int TemsilciID { get; set; }
    }
}
