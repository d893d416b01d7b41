/*
 * Reads and writes storage areas in the shared LANRERO_ALANLAR table through MyConnect, via one
 * lazily created Instance. Reads and writes address areas by ID or AMBAR_ID. The code checks and
 * the next-code generator are scoped to the logged-in user's depot
 * (clsGenel.User.ambarBilgileri.DEPO_ID), so they need a user to be set. Every call writes its out
 * argument into the shared MyConnect.Instance.exp field, so that field only reflects the latest
 * query.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MyLibrary;

namespace DRATERA.Urunler.AlanYonetimi
{
    /// <summary>
    /// Data access for storage areas. Unlike the unit tables, LANRERO_ALANLAR is one shared table
    /// with FIRMA_ID and AMBAR_ID columns.
    /// </summary>
    public class clsAlanlar
    {
        /// <summary>
        /// With the default mode, Lazy&lt;T&gt; builds the single instance once, on the first read
        /// of Instance, even when several threads read it at the same time.
        /// </summary>
        static Lazy<clsAlanlar> Lazy = new Lazy<clsAlanlar>(() => { return new clsAlanlar(); });
        public static clsAlanlar Instance => Lazy.Value;

        /// <summary>
        /// Always returns an object. When no row matches, ID stays 0, so callers test ID rather
        /// than null. FirmaID and the warehouse code and description are not loaded here.
        /// </summary>
        internal clsAlan AlanGetir(int ID)
        {
            clsAlan data = new clsAlan();

            DataTable result = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, @"SELECT KODU, ACIKLAMASI, KULLANICI_ID, AMBAR_ID FROM LANRERO_ALANLAR WHERE ID = @ID", CommandType.Text, 60, out MyConnect.Instance.exp,
               new MyConnect.KomutArgumanlari() { Parametre = ID, ParametreAdi = "@ID" });
            foreach (DataRow row in result.Rows)
            {
                data.ID = ID;
                data.AlanKodu = row[0]._ToString();
                data.Aciklamasi = row[1]._ToString();
                data.KullaniciID = row[2]._ToIntegerR();
                data.AmbarID = row[3]._ToIntegerR();
            }
            return data;
        }

        /// <summary>
        /// Lists the areas of one warehouse with the warehouse code and description joined in. The
        /// WHERE clause fixes AL.AMBAR_ID, so every row shares the same AM.KODU and the area code
        /// decides the order.
        /// </summary>
        internal List<clsAlan> AlanListesi(int _ambarID)
        {
            List<clsAlan> data = new List<clsAlan>();
            foreach (DataRow row in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, string.Format(@"SELECT AL.ID, AL.KODU, AL.ACIKLAMASI, KULLANICI_ID, 
                AM.ID, AM.KODU, AM.ACIKLAMASI FROM LANRERO_ALANLAR AS AL LEFT OUTER JOIN LANRERO_AMBARLAR AS AM ON AL.AMBAR_ID = AM.ID WHERE AL.AMBAR_ID = {0} 
                ORDER BY AM.KODU, AL.KODU", _ambarID), CommandType.Text, 60, out MyConnect.Instance.exp).Rows)
            {
                data.Add(new clsAlan()
                {
                    ID = row[0]._ToIntegerR(),
                    AlanKodu = row[1]._ToString(),
                    Aciklamasi = row[2]._ToString(),
                    KullaniciID = row[3]._ToIntegerR(),
                    AmbarID = row[4]._ToIntegerR(),
                    AmbarKodu = row[5]._ToString(),
                    AmbarAciklamasi = row[6]._ToString()
                });
            }
            return data;
        }

        /// <summary>
        /// Returns the new row's identity through SCOPE_IDENTITY. KULLANICI_ID is the logged-in
        /// user, not alan.KullaniciID, while FirmaID and AmbarID come from the passed object.
        /// </summary>
        internal int AlanEkle(clsAlan alan,int aa)
        {
            return MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect,
                @"INSERT INTO LANRERO_ALANLAR (KODU,ACIKLAMASI,KULLANICI_ID, FIRMA_ID, AMBAR_ID)
                VALUES (@KODU,@ACIKLAMASI,@KULLANICI_ID, @FIRMA_ID, @AMBAR_ID); SELECT SCOPE_IDENTITY()", CommandType.Text, 60, out MyConnect.Instance.exp,
               new MyConnect.KomutArgumanlari() { Parametre = alan.AlanKodu, ParametreAdi = "@KODU" },
               new MyConnect.KomutArgumanlari() { Parametre = alan.Aciklamasi, ParametreAdi = "@ACIKLAMASI" },
               new MyConnect.KomutArgumanlari() { Parametre = clsGenel.User.ID, ParametreAdi = "@KULLANICI_ID" },
               new MyConnect.KomutArgumanlari() { Parametre = alan.FirmaID, ParametreAdi = "@FIRMA_ID" },
               new MyConnect.KomutArgumanlari() { Parametre = alan.AmbarID, ParametreAdi = "@AMBAR_ID" }
               );
        }

        /// <summary>
        /// The company and warehouse written here are the current user's FirmaID and DEPO_ID, not
        /// alan.FirmaID or alan.AmbarID. Saving an area therefore stamps it with the user's current
        /// depot.
        /// </summary>
        internal void AlanGuncelle(clsAlan alan)
        {
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, @"UPDATE LANRERO_ALANLAR SET KODU = @KODU,ACIKLAMASI = @ACIKLAMASI,KULLANICI_ID = @KULLANICI_ID,
                 FIRMA_ID = @FIRMA_ID, AMBAR_ID = @AMBAR_ID WHERE ID = @ID", CommandType.Text, 60, out MyConnect.Instance.exp,
               new MyConnect.KomutArgumanlari() { Parametre = alan.ID, ParametreAdi = "@ID" },
               new MyConnect.KomutArgumanlari() { Parametre = alan.AlanKodu, ParametreAdi = "@KODU" },
               new MyConnect.KomutArgumanlari() { Parametre = alan.Aciklamasi, ParametreAdi = "@ACIKLAMASI" },
               new MyConnect.KomutArgumanlari() { Parametre = clsGenel.User.ID, ParametreAdi = "@KULLANICI_ID" },
               new MyConnect.KomutArgumanlari() { Parametre = clsGenel.User.firmaBilgileri.FirmaID, ParametreAdi = "@FIRMA_ID" },
               new MyConnect.KomutArgumanlari() { Parametre = clsGenel.User.ambarBilgileri.DEPO_ID, ParametreAdi = "@AMBAR_ID" }
               );
        }

        /// <summary>
        /// True only when the count of LANRERO_CADDELER rows pointing at this area is zero. AlanSil
        /// does not run this check itself.
        /// </summary>
        internal bool CaddesiYokMu(int ID)
        {
            return MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect,
                "SELECT COUNT(ID) FROM LANRERO_CADDELER WHERE ALAN_ID = " + ID.ToString(), CommandType.Text, 60, out MyConnect.Instance.exp
                ) == 0;
        }

        internal bool AlanSil(int ID)
        {
            return MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, @"DELETE FROM LANRERO_ALANLAR WHERE ID = " + ID.ToString(), CommandType.Text, 60, out MyConnect.Instance.exp);
        }

        /// <summary>
        /// Codes are unique per depot, so the same code under another AMBAR_ID does not count. True
        /// means the code is free.
        /// </summary>
        internal bool YeniAlanKontrol(string kodu)
        {
            return MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect,
            @"SELECT COUNT(*) FROM LANRERO_ALANLAR WHERE KODU = @KODU AND AMBAR_ID = @AMBAR_ID", CommandType.Text, 60, out MyConnect.Instance.exp,
               new MyConnect.KomutArgumanlari() { Parametre = clsGenel.User.ambarBilgileri.DEPO_ID, ParametreAdi = "@AMBAR_ID" },
               new MyConnect.KomutArgumanlari() { Parametre = kodu, ParametreAdi = "@KODU" }
               ) == 0;
        }

        /// <summary>
        /// Leaving out the area's own ID lets an edit keep its current code. A clash with any other
        /// area in the depot returns false.
        /// </summary>
        internal bool GuncelAlanKontrol(int ID, string kodu)
        {
            return MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect,
            @"SELECT COUNT(*) FROM LANRERO_ALANLAR WHERE KODU = @KODU AND ID != @ID AND AMBAR_ID = @AMBAR_ID", CommandType.Text, 60, out MyConnect.Instance.exp,
               new MyConnect.KomutArgumanlari() { Parametre = clsGenel.User.ambarBilgileri.DEPO_ID, ParametreAdi = "@AMBAR_ID" },
               new MyConnect.KomutArgumanlari() { Parametre = kodu, ParametreAdi = "@KODU" },
               new MyConnect.KomutArgumanlari() { Parametre = ID, ParametreAdi = "@ID" }
               ) == 0;
        }

        /// <summary>
        /// MAX(KODU) is read as an int, incremented, right-aligned in three characters by STR, and
        /// its leading spaces are turned into zeros. For example, '007' becomes 8, then '  8', then
        /// '008'. With no areas, MAX is NULL and ISNULL yields '001'. A non-numeric KODU makes
        /// CONVERT fail. STR fills numbers wider than three digits with asterisks, so the scheme
        /// covers codes up to 999.
        /// </summary>
        public string AlanKodu()
        {
            return MyConnect.Instance.ExecuteScalar(clsGenel.MyConnect, @"SELECT ISNULL(REPLACE(STR(CONVERT(int, MAX(KODU))+1,3), SPACE(1), '0'),'001') from LANRERO_ALANLAR WHERE AMBAR_ID = " + clsGenel.User.ambarBilgileri.DEPO_ID.ToString(), CommandType.Text, 60, out MyConnect.Instance.exp)._ToString();
        }
    }
}
