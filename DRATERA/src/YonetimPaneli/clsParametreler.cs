/*
 * Holds a flat set of settings values as public auto-properties with no logic of its own: flags as
 * bool, numeric choices as int and text as string. Nothing in the class reads, checks or stores
 * these values, so their meaning comes from whatever code fills and reads an instance. A new
 * instance starts with every bool false, every int zero and every string null.
 */
namespace DRATERA.YonetimPaneli
{
    public class clsParametreler
    {
        public bool UrunleriCariyeBagla { get; set; }
        public bool AdresleriCariyeBagla { get; set; }
        public bool UrunOzelKoduMusteriBelirlesin { get; set; }
        /// <summary>
        /// Ozel1 through Ozel24 are twenty-four separate string properties rather than a
        /// collection, so any code that handles them has to name each one, and adding another slot
        /// means adding another property.
        /// </summary>
        public string Ozel1 { get; set; }
        public string Ozel2 { get; set; }
        public string Ozel3 { get; set; }
        public string Ozel4 { get; set; }
        public string Ozel5 { get; set; }
        public string Ozel6 { get; set; }
        public string Ozel7 { get; set; }
        public string Ozel8 { get; set; }
        public string Ozel9 { get; set; }
        public string Ozel10 { get; set; }
        public string Ozel11 { get; set; }
        public string Ozel12 { get; set; }
        public string Ozel13 { get; set; }
        public string Ozel14 { get; set; }
        public string Ozel15 { get; set; }
        public string Ozel16 { get; set; }
        public string Ozel17 { get; set; }
        public string Ozel18 { get; set; }
        public string Ozel19 { get; set; }
        public string Ozel20 { get; set; }
        public string Ozel21 { get; set; }
        public string Ozel22 { get; set; }
        public string Ozel23 { get; set; }
        public string Ozel24 { get; set; }
        /// <summary>
        /// Plain int with no range check: any value, including a negative one, is accepted, and an
        /// unset instance reads as zero.
        /// </summary>
        public int UrunlerEkraniVarsayilanAtama { get; set; }
        public bool BelmevelCivata { get; set; }
        public bool BelmevelBaski { get; set; }
        public bool OnayaGonder { get; set; }
        public bool FisKilitSistemi { get; set; }
        public bool LinkAktarim { get; set; }
        /// <summary>
        /// This flag sits beside StAlSip1 to StAlSip20, but nothing here links them, so those
        /// twenty strings can be set or read whatever the flag holds.
        /// </summary>
        public bool SatinalmaSiparisEkAciklamalari { get; set; }
        public string StAlSip1 { get; set; }
        public string StAlSip2 { get; set; }
        public string StAlSip3 { get; set; }
        public string StAlSip4 { get; set; }
        public string StAlSip5 { get; set; }
        public string StAlSip6 { get; set; }
        public string StAlSip7 { get; set; }
        public string StAlSip8 { get; set; }
        public string StAlSip9 { get; set; }
        public string StAlSip10 { get; set; }
        public string StAlSip11 { get; set; }
        public string StAlSip12 { get; set; }
        public string StAlSip13 { get; set; }
        public string StAlSip14 { get; set; }
        public string StAlSip15 { get; set; }
        public string StAlSip16 { get; set; }
        public string StAlSip17 { get; set; }
        public string StAlSip18 { get; set; }
        public string StAlSip19 { get; set; }
        public string StAlSip20 { get; set; }
        /// <summary>
        /// As with the block above, StisSip1 to StisSip20 are twenty strings that the class does
        /// not tie to this flag.
        /// </summary>
        public bool SatisSiparisEkAciklamalari { get; set; }
        public string StisSip1 { get; set; }
        public string StisSip2 { get; set; }
        public string StisSip3 { get; set; }
        public string StisSip4 { get; set; }
        public string StisSip5 { get; set; }
        public string StisSip6 { get; set; }
        public string StisSip7 { get; set; }
        public string StisSip8 { get; set; }
        public string StisSip9 { get; set; }
        public string StisSip10 { get; set; }
        public string StisSip11 { get; set; }
        public string StisSip12 { get; set; }
        public string StisSip13 { get; set; }
        public string StisSip14 { get; set; }
        public string StisSip15 { get; set; }
        public string StisSip16 { get; set; }
        public string StisSip17 { get; set; }
        public string StisSip18 { get; set; }
        public string StisSip19 { get; set; }
        public string StisSip20 { get; set; }
        /// <summary>
        /// Int with no bounds. Zero is both the default and a value a caller can set, so an
        /// instance that was never set looks the same as one set to zero.
        /// </summary>
        public int VirguldenSonraHane { get; set; }
        public bool NEGATIF_STOK_KONTROLU { get; set; }
        public bool RezervModuluCalistir  { get; set; }
        public bool TERMINAL_YAZICI { get; set; }
        public bool UyariMekanizmasi { get; set; }
        public bool CHEF_VARSAYILAN_MUSTERI { get; set; }
        public bool LOT_TAKIBINDE_TARIH_KONTROLU_OLACAK { get; set; }
        public bool SAP_Entegrasyonu { get; set; }
        public string SAP_KullaniciAdi { get; set; }
        public string SAP_KullaniciSifresi { get; set; }
        public bool UrunlerEkraniAcildigindaAra { get; set; }
        public bool CariliLotTakibi { get; set; }
        public int SAP_Sistem { get; set; }
        public bool UrunlerSayfasiAlanAdlariDegissin { get; set; }
        /// <summary>
        /// These four strings default to null rather than empty, so code that joins or compares
        /// them has to allow for null when they were never assigned.
        /// </summary>
        public string FiiliMiktarAdi { get; set; }
        public string RezervMiktarAdi { get; set; }
        public string GercekMiktarAdi { get; set; }
        public string KonsinyeMiktarAdi { get; set; }

        public bool KUR_TIPI { get; set; }
        /// <summary>
        /// Int with no check on sign or size, and it defaults to zero when unset.
        /// </summary>
        public int MinSktSuresi { get; set; }

        public string DUYURU { get; set; }

        public bool MARS_OTO { get; set; }
    }
}
