/*
 * Reads and writes LANRERO_KATLAR rows, each linked to a row in LANRERO_KAPILAR through KAPI_ID,
 * and maps result columns by position into clsKat objects. Every method sends one parameterized
 * text command through the MyConnect singleton and passes MyConnect.Instance.exp as its out
 * argument, so each call overwrites whatever the previous call left in that shared field. The
 * uniqueness checks, the section check and the next-code query are separate round trips from the
 * insert, update and delete they belong with.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using MyLibrary;
using static MyLibrary.MyConnect;

namespace DRATERA.Urunler.KatYonetimi
{
    public class clsKatlar
    {
        /// <summary>
        /// Built by the Lazy on first access; Lazy's default mode runs the factory once even under
        /// concurrent access, but the public constructor still lets callers create other instances.
        /// </summary>
        public static clsKatlar Instance { get { return Lazy.Value; } }

        private static Lazy<clsKatlar> Lazy = new Lazy<clsKatlar>(() =>
        {
            return new clsKatlar();
        });

        public clsKatlar()
        {
        }

        public clsKat KatGetir(int ID)
        {
            clsKat sonuc = new clsKat();
            // The WHERE on KT.ID discards rows where the left join found no floor, so the left
            // join acts as an inner join here. If no row matches, the caller gets a new clsKat
            // with default values rather than null. Only AlanID and CaddeID come from the street
            // join; the area and street codes are not filled.
            foreach (DataRow item in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT KT.ID, KT.KULLANICI_ID, KT.KAPI_ID, KP.KODU, KP.ACIKLAMASI, KT.KODU, KT.ACIKLAMASI, CD.ALAN_ID, " +
                "CD.ID  FROM LANRERO_KAPILAR AS KP " +
                "LEFT OUTER JOIN LANRERO_KATLAR AS KT ON KP.ID=KT.KAPI_ID " +
                "LEFT OUTER JOIN LANRERO_CADDELER AS CD ON KP.CADDE_ID = CD.ID " +
                "WHERE KT.ID = @ID", CommandType.Text, 60, out MyConnect.Instance.exp, new KomutArgumanlari { Parametre = ID, ParametreAdi = "@ID" }).Rows)
            {
                sonuc.ID = item[0]._ToIntegerR();
                sonuc.KullaniciID = item[1]._ToIntegerR();
                sonuc.KapiID = item[2]._ToIntegerR();
                sonuc.KapiKodu = item[3]._ToString();
                sonuc.KapiAciklamasi = item[4]._ToString();
                sonuc.KatKodu = item[5]._ToString();
                sonuc.KatAciklamasi = item[6]._ToString();
                sonuc.AlanID = item[7]._ToIntegerR();
                sonuc.CaddeID = item[8]._ToIntegerR();
            }
            return sonuc;
        }

        public List<clsKat> KatListesi()
        {
            List<clsKat> sonuc = new List<clsKat> { };
            // The join chain starts from the areas, and KT.ID IS NOT NULL keeps only rows that
            // reach a floor. Only areas whose AMBAR_ID equals the current user's DEPO_ID are
            // included. ORDER BY 4,6,8,10 uses select-list positions, so rows are ordered by area
            // code, then street code, door code and floor code. AlanID and CaddeID stay unset in
            // these objects.
            foreach (DataRow item in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, $@"SELECT KT.ID, KT.KULLANICI_ID, KT.KAPI_ID,
AL.KODU, AL.ACIKLAMASI, CD.KODU, CD.ACIKLAMASI, KP.KODU, KP.ACIKLAMASI, 
KT.KODU, KT.ACIKLAMASI FROM LANRERO_ALANLAR AS AL
LEFT OUTER JOIN LANRERO_CADDELER AS CD ON AL.ID = CD.ALAN_ID
LEFT OUTER JOIN LANRERO_KAPILAR AS KP ON CD.ID=KP.CADDE_ID 
LEFT OUTER JOIN LANRERO_KATLAR AS KT ON KP.ID=KT.KAPI_ID
WHERE KT.ID IS NOT NULL AND AL.AMBAR_ID = @AMBAR_ID
ORDER BY 4,6,8,10", CommandType.Text, 60, out MyConnect.Instance.exp,
new KomutArgumanlari { Parametre = clsGenel.User.ambarBilgileri.DEPO_ID, ParametreAdi = "@AMBAR_ID" }).Rows)
            {
                sonuc.Add(new clsKat
                {
                    ID = item[0]._ToIntegerR(),
                    KullaniciID = item[1]._ToIntegerR(),
                    KapiID = item[2]._ToIntegerR(),
                    AlanKodu = item[3]._ToString(),
                    AlanAciklamasi = item[4]._ToString(),
                    CaddeKodu = item[5]._ToString(),
                    CaddeAciklamasi = item[6]._ToString(),
                    KapiKodu = item[7]._ToString(),
                    KapiAciklamasi = item[8]._ToString(),
                    KatKodu = item[9]._ToString(),
                    KatAciklamasi = item[10]._ToString()
                });
            }
            return sonuc;
        }

        public List<clsKat> KatListesi(int kapiID)
        {
            List<clsKat> sonuc = new List<clsKat> { };
            // Here AL is the door table and CD the floor table. The filter on CD.KAPI_ID makes the
            // left join behave as an inner join, returning only floors of the given door, ordered
            // by floor code.
            foreach (DataRow item in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, $@"SELECT CD.ID, CD.KULLANICI_ID, CD.KAPI_ID, AL.KODU, AL.ACIKLAMASI,
CD.KODU, CD.ACIKLAMASI FROM LANRERO_KAPILAR AS AL
LEFT OUTER JOIN LANRERO_KATLAR AS CD ON AL.ID=CD.KAPI_ID
WHERE CD.ID IS NOT NULL AND CD.KAPI_ID = @KAPI_ID
ORDER BY CD.KODU", CommandType.Text, 60, out MyConnect.Instance.exp,
new KomutArgumanlari { Parametre = kapiID, ParametreAdi = "@KAPI_ID" }).Rows)
            {
                sonuc.Add(new clsKat
                {
                    ID = item[0]._ToIntegerR(),
                    KullaniciID = item[1]._ToIntegerR(),
                    KapiID = item[2]._ToIntegerR(),
                    KapiKodu = item[3]._ToString(),
                    KapiAciklamasi = item[4]._ToString(),
                    KatKodu = item[5]._ToString(),
                    KatAciklamasi = item[6]._ToString()
                });
            }
            return sonuc;
        }

        public int KatEkle(clsKat cadde)
        {
            // SCOPE_IDENTITY returns the identity created by this insert, which becomes the
            // result. KULLANICI_ID is taken from the signed-in user, not from the object's
            // KullaniciID.
            return MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, $@"INSERT INTO LANRERO_KATLAR (KAPI_ID, KODU, ACIKLAMASI, KULLANICI_ID) VALUES
(@KAPI_ID, @KODU, @ACIKLAMASI, @KULLANICI_ID); SELECT SCOPE_IDENTITY()", CommandType.Text, 60, out MyConnect.Instance.exp,
new KomutArgumanlari { Parametre = cadde.KapiID, ParametreAdi = "@KAPI_ID" },
new KomutArgumanlari { Parametre = cadde.KatKodu, ParametreAdi = "@KODU" },
new KomutArgumanlari { Parametre = cadde.KatAciklamasi, ParametreAdi = "@ACIKLAMASI" },
new KomutArgumanlari { Parametre = clsGenel.User.ID, ParametreAdi = "@KULLANICI_ID" });
        }

        public void KatGuncelle(clsKat cadde)
        {
            // Every editable column is overwritten, and KULLANICI_ID is set to the signed-in user.
            // The result of ExecuteNonQuery is discarded.
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, $@"UPDATE LANRERO_KATLAR SET KAPI_ID = @KAPI_ID, KODU = @KODU,
ACIKLAMASI = @ACIKLAMASI, KULLANICI_ID = @KULLANICI_ID WHERE ID = @ID", CommandType.Text, 60, out MyConnect.Instance.exp,
new KomutArgumanlari { Parametre = cadde.ID, ParametreAdi = "@ID" },
new KomutArgumanlari { Parametre = cadde.KapiID, ParametreAdi = "@KAPI_ID" },
new KomutArgumanlari { Parametre = cadde.KatKodu, ParametreAdi = "@KODU" },
new KomutArgumanlari { Parametre = cadde.KatAciklamasi, ParametreAdi = "@ACIKLAMASI" },
new KomutArgumanlari { Parametre = clsGenel.User.ID, ParametreAdi = "@KULLANICI_ID" });
        }

        /// <summary>
        /// Returns true when no section references this floor: a true result means the floor is free to
        /// delete.
        /// </summary>
        public bool BolumuYokMu(int ID)
        {
            return MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "SELECT COUNT(ID) FROM LANRERO_BOLUMLER WHERE KAT_ID = @KAT_ID", CommandType.Text, 60, out MyConnect.Instance.exp,
new KomutArgumanlari { Parametre = ID, ParametreAdi = "@KAT_ID" }) == 0;
        }

        /// <summary>
        /// Only the floor row is deleted; callers are expected to check BolumuYokMu first so
        /// sections are not left pointing at a missing floor.
        /// </summary>
        public bool KatSil(int ID)
        {
            return MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "DELETE FROM LANRERO_KATLAR WHERE ID = @ID", CommandType.Text, 60, out MyConnect.Instance.exp,
new KomutArgumanlari { Parametre = ID, ParametreAdi = "@ID" });
        }

        internal bool YeniKatKontrol(int kapiID, string kodu)
        {
            // Returns true when no floor under the same door already has this code, so a new row
            // would keep the door and code pair unique.
            return MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, $@"SELECT COUNT(*) FROM LANRERO_KATLAR WHERE
KAPI_ID = @KAPI_ID AND KODU = @KODU", CommandType.Text, 60, out MyConnect.Instance.exp,
new KomutArgumanlari { Parametre = kapiID, ParametreAdi = "@KAPI_ID" },
new KomutArgumanlari { Parametre = kodu, ParametreAdi = "@KODU" }) == 0;
        }

        internal bool GuncelKatKontrol(int kapiID, int ID, string kodu)
        {
            // Same check as YeniKatKontrol, but the row being edited is excluded, so saving a
            // floor with its own unchanged code passes.
            return MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, $@"SELECT COUNT(*) FROM LANRERO_KATLAR WHERE
KAPI_ID = @KAPI_ID AND KODU = @KODU AND ID != @ID", CommandType.Text, 60, out MyConnect.Instance.exp,
new KomutArgumanlari { Parametre = kapiID, ParametreAdi = "@KAPI_ID" },
new KomutArgumanlari { Parametre = kodu, ParametreAdi = "@KODU" },
new KomutArgumanlari { Parametre = ID, ParametreAdi = "@ID" }) == 0;
        }

        public string KatKodu(int KapiID)
        {
            // MAX(KODU) picks the largest code as a string and converts it to int. STR then
            // right-aligns the incremented value in three characters, and REPLACE turns the
            // padding spaces into zeros. For example, "007" becomes 7, then 8, then "  8", then
            // "008". With no floors under the door MAX is NULL, so ISNULL yields "001". A
            // non-numeric maximum makes CONVERT fail, and a result of 1000 or more does not fit in
            // three characters, in which case STR returns asterisks.
            return MyConnect.Instance.ExecuteScalar(clsGenel.MyConnect, "SELECT ISNULL(REPLACE(STR(CONVERT(int, MAX(KODU))+1,3), SPACE(1), '0'),'001') from LANRERO_KATLAR WHERE KAPI_ID = @KAPI_ID", CommandType.Text, 60, out MyConnect.Instance.exp,
new KomutArgumanlari { Parametre = KapiID, ParametreAdi = "@KAPI_ID" })._ToString();
        }
    }
}
