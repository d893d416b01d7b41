using MyLibrary;
using System;
using System.Data;

namespace DRATERA.Cariler
{
    public class clsCariler
    {
        private static readonly Lazy<clsCariler> lazy = new Lazy<clsCariler>(() => new clsCariler());
        public static clsCariler Instance { get { return lazy.Value; } }

        /// <summary>
        /// Adds the customer to company firmaNo's table and returns its new ID, 0 when the insert
        /// fails (the error is in MyConnect.Instance.exp). "]" in firmaNo is doubled so the name
        /// stays one bracketed identifier.
        /// </summary>
        public int CariEkle(string firmaNo, clsCari cari)
        {
            return MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect,
                "INSERT INTO [LANRERO_" + (firmaNo ?? "").Replace("]", "]]") + "_CARILER] (KODU, ACIKLAMASI, ADRES, ULKE_ID, IL_ID, ILCE_ID, KATEGORI_ID, DOVIZ_CINSI, DURUMU, EPOSTA, KARALISTE, VERGIDAIRESI, VERGINO, OZELKODU1, OZELKODU2, OZELKODU3, OZELKODU4, TELEFON1, TELEFON2, YETKILI, ZIYARET_GUNU) " +
                "VALUES (@KODU, @ACIKLAMASI, @ADRES, @ULKE_ID, @IL_ID, @ILCE_ID, @KATEGORI_ID, @DOVIZ_CINSI, @DURUMU, @EPOSTA, @KARALISTE, @VERGIDAIRESI, @VERGINO, @OZELKODU1, @OZELKODU2, @OZELKODU3, @OZELKODU4, @TELEFON1, @TELEFON2, @YETKILI, @ZIYARET_GUNU); SELECT SCOPE_IDENTITY()",
                CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { Parametre = cari.KODU, ParametreAdi = "@KODU" },
                new MyConnect.KomutArgumanlari { Parametre = cari.ACIKLAMASI, ParametreAdi = "@ACIKLAMASI" },
                new MyConnect.KomutArgumanlari { Parametre = cari.ADRES, ParametreAdi = "@ADRES" },
                new MyConnect.KomutArgumanlari { Parametre = cari.ULKE_ID, ParametreAdi = "@ULKE_ID" },
                new MyConnect.KomutArgumanlari { Parametre = cari.IL_ID, ParametreAdi = "@IL_ID" },
                new MyConnect.KomutArgumanlari { Parametre = cari.ILCE_ID, ParametreAdi = "@ILCE_ID" },
                new MyConnect.KomutArgumanlari { Parametre = cari.KategoriID, ParametreAdi = "@KATEGORI_ID" },
                new MyConnect.KomutArgumanlari { Parametre = cari.DovizCinsi, ParametreAdi = "@DOVIZ_CINSI" },
                new MyConnect.KomutArgumanlari { Parametre = cari.DURUMU, ParametreAdi = "@DURUMU" },
                new MyConnect.KomutArgumanlari { Parametre = cari.EPOSTA, ParametreAdi = "@EPOSTA" },
                new MyConnect.KomutArgumanlari { Parametre = cari.KARALISTE, ParametreAdi = "@KARALISTE" },
                new MyConnect.KomutArgumanlari { Parametre = cari.VERGI_DAIRESI, ParametreAdi = "@VERGIDAIRESI" },
                new MyConnect.KomutArgumanlari { Parametre = cari.VERGI_NO, ParametreAdi = "@VERGINO" },
                new MyConnect.KomutArgumanlari { Parametre = cari.OZEL1, ParametreAdi = "@OZELKODU1" },
                new MyConnect.KomutArgumanlari { Parametre = cari.OZEL2, ParametreAdi = "@OZELKODU2" },
                new MyConnect.KomutArgumanlari { Parametre = cari.OZEL3, ParametreAdi = "@OZELKODU3" },
                new MyConnect.KomutArgumanlari { Parametre = cari.OZEL4, ParametreAdi = "@OZELKODU4" },
                new MyConnect.KomutArgumanlari { Parametre = cari.TELEFON1, ParametreAdi = "@TELEFON1" },
                new MyConnect.KomutArgumanlari { Parametre = cari.TELEFON2, ParametreAdi = "@TELEFON2" },
                new MyConnect.KomutArgumanlari { Parametre = cari.YETKILI, ParametreAdi = "@YETKILI" },
                new MyConnect.KomutArgumanlari { Parametre = cari.ZiyaretGunu, ParametreAdi = "@ZIYARET_GUNU" });
        }
    }
}
