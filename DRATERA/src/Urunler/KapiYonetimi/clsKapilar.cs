using System;
using System.Collections.Generic;
using System.Data;
using MyLibrary;
using static MyLibrary.MyConnect;

namespace DRATERA.Urunler.KapiYonetimi
{
    /// <summary>
    /// A door of a street (LANRERO_KAPILAR); floors hang under it.
    /// </summary>
    public class clsKapi
    {
        public int ID { get; set; }
        public int CaddeID { get; set; }
        public int KullaniciID { get; set; }
        public string KapiKodu { get; set; }
        public string KapiAciklamasi { get; set; }
        /// <summary>
        /// Display text of the door lists: code "002" and description "2" give "(002) 2".
        /// </summary>
        public string KPP { get { return string.Format("({0}) {1}", KapiKodu, KapiAciklamasi); } }
    }

    public class clsKapilar
    {
        private static Lazy<clsKapilar> Lazy = new Lazy<clsKapilar>(() => new clsKapilar());
        public static clsKapilar Instance { get { return Lazy.Value; } }

        /// <summary>
        /// Doors of one street, sorted by door code.
        /// </summary>
        public List<clsKapi> KapiListesi(int caddeID)
        {
            List<clsKapi> sonuc = new List<clsKapi>();
            foreach (DataRow item in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT ID, CADDE_ID, KULLANICI_ID, KODU, ACIKLAMASI FROM LANRERO_KAPILAR WHERE CADDE_ID = @CADDE_ID ORDER BY KODU",
                CommandType.Text, 60, out MyConnect.Instance.exp, new KomutArgumanlari { Parametre = caddeID, ParametreAdi = "@CADDE_ID" }).Rows)
            {
                sonuc.Add(new clsKapi
                {
                    ID = item[0]._ToIntegerR(),
                    CaddeID = item[1]._ToIntegerR(),
                    KullaniciID = item[2]._ToIntegerR(),
                    KapiKodu = item[3]._ToString(),
                    KapiAciklamasi = item[4]._ToString()
                });
            }
            return sonuc;
        }

        /// <summary>
        /// Inserts the door under the current user and returns its identity.
        /// </summary>
        public int KapiEkle(clsKapi kapi)
        {
            return MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "INSERT INTO LANRERO_KAPILAR (CADDE_ID, KODU, ACIKLAMASI, KULLANICI_ID) VALUES (@CADDE_ID, @KODU, @ACIKLAMASI, @KULLANICI_ID); SELECT SCOPE_IDENTITY()",
                CommandType.Text, 60, out MyConnect.Instance.exp,
                new KomutArgumanlari { Parametre = kapi.CaddeID, ParametreAdi = "@CADDE_ID" },
                new KomutArgumanlari { Parametre = kapi.KapiKodu, ParametreAdi = "@KODU" },
                new KomutArgumanlari { Parametre = kapi.KapiAciklamasi, ParametreAdi = "@ACIKLAMASI" },
                new KomutArgumanlari { Parametre = clsGenel.User.ID, ParametreAdi = "@KULLANICI_ID" });
        }

        /// <summary>
        /// Next door code of a street: the highest code plus one, three digits ("001" when none).
        /// </summary>
        public string KapiKodu(int caddeID)
        {
            return MyConnect.Instance.ExecuteScalar(clsGenel.MyConnect, "SELECT ISNULL(REPLACE(STR(CONVERT(int, MAX(KODU))+1,3), SPACE(1), '0'),'001') from LANRERO_KAPILAR WHERE CADDE_ID = @CADDE_ID", CommandType.Text, 60, out MyConnect.Instance.exp,
                new KomutArgumanlari { Parametre = caddeID, ParametreAdi = "@CADDE_ID" })._ToString();
        }
    }
}
