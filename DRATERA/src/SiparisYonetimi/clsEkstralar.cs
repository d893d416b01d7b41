/*
 * Runs the insert, update, delete, usage-count and lookup SQL for the current company's EKSTRA
 * table through the shared MyConnect.Instance. It uses the connection in clsGenel.MyConnect, and
 * both the table prefix and the stamped KULLANICI_ID come from clsGenel.User. Callers normally go
 * through the lazily built Instance, though the public constructor also allows separate objects.
 * Every call passes MyConnect.Instance.exp as its out argument, so that shared field holds
 * whatever the latest call wrote, whichever method it was.
 */
using System;
using System.Data;
using MyLibrary;

namespace DRATERA.SiparisYonetimi
{
    /// <summary>
    /// Data access for company-specific extras; every table name is built from the current user's
    /// company code, so each company reads and writes its own LANRERO_&lt;code&gt;_EKSTRA table.
    /// </summary>
    public class clsEkstralar
    {
        #region Lazy

        /// <summary>
        /// The default Lazy mode builds the object once, on the first read of Instance, even when
        /// several threads read it at the same time.
        /// </summary>
        private static Lazy<clsEkstralar> Lazy = new Lazy<clsEkstralar>(() => { return new clsEkstralar(); });
        public static clsEkstralar Instance { get { return Lazy.Value; } }

        #endregion
        public clsEkstralar() { }
        /// <summary>
        /// Inserts the row and reads SCOPE_IDENTITY() back as the new ID. It returns true only when
        /// that ID is above zero. KULLANICI_ID is always the current user rather than a field of
        /// ekstra, and ekstra.ID is not filled from the result.
        /// </summary>
        internal bool EkstraEkle(clsEkstra ekstra)
        {
            return
            MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, @"INSERT INTO LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + @"_EKSTRA (ACIKLAMASI, DURUM, KULLANICI_ID) VALUES (@ACIKLAMASI, @DURUM, @KULLANICI_ID); SELECT SCOPE_IDENTITY()", CommandType.Text, 60, out MyConnect.Instance.exp,
                            new MyConnect.KomutArgumanlari() { Parametre = ekstra.Aciklamasi, ParametreAdi = "@ACIKLAMASI" },
                            new MyConnect.KomutArgumanlari() { Parametre = ekstra.Durum, ParametreAdi = "@DURUM" },
                            new MyConnect.KomutArgumanlari() { Parametre = clsGenel.User.ID, ParametreAdi = "@KULLANICI_ID" }) > 0;
        }

        /// <summary>
        /// Matches the row on ekstra.ID and returns the bool from ExecuteNonQuery. Like the insert,
        /// it overwrites KULLANICI_ID with the current user.
        /// </summary>
        internal bool EkstraGuncelle(clsEkstra ekstra)
        {
            return
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, @"UPDATE LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + @"_EKSTRA SET ACIKLAMASI = @ACIKLAMASI, DURUM = @DURUM, KULLANICI_ID = @KULLANICI_ID WHERE ID = @ID", CommandType.Text, 60, out MyConnect.Instance.exp,
                            new MyConnect.KomutArgumanlari() { Parametre = ekstra.ID, ParametreAdi = "@ID" },
                            new MyConnect.KomutArgumanlari() { Parametre = ekstra.Aciklamasi, ParametreAdi = "@ACIKLAMASI" },
                            new MyConnect.KomutArgumanlari() { Parametre = ekstra.Durum, ParametreAdi = "@DURUM" },
                            new MyConnect.KomutArgumanlari() { Parametre = clsGenel.User.ID, ParametreAdi = "@KULLANICI_ID" });
        }

        /// <summary>
        /// Deletes by ID without checking references. Kullanilmismi answers whether the ID is still
        /// used in EKSTRALAR or S_EKSTRALAR.
        /// </summary>
        internal void EkstraSil(int v)
        {
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, string.Format(@"DELETE FROM LANRERO_{0}_EKSTRA WHERE  ID = {1}", clsGenel.User.firmaBilgileri.FirmaKodu, v), CommandType.Text, 60, out MyConnect.Instance.exp);
        }

        /// <summary>
        /// The two COUNTs are added, so the result is true only when the ID appears in neither
        /// table. One reference in each gives 2, and the method returns false.
        /// </summary>
        internal bool Kullanilmismi(int v)
        {
            return
                MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, string.Format(@"SELECT (SELECT COUNT(ID) FROM LANRERO_{0}_EKSTRALAR WHERE EKSTRA_ID = {1})+(SELECT COUNT(ID) FROM LANRERO_{2}_S_EKSTRALAR WHERE EKSTRA_ID = {3})",clsGenel.User.firmaBilgileri.FirmaKodu,v,
                clsGenel.User.firmaBilgileri.FirmaKodu,v),CommandType.Text,60,out MyConnect.Instance.exp) == 0;
        }

        /// <summary>
        /// The third column shows the plus label for DURUM 1 and the minus label for any other
        /// value, NULL included. Rows are sorted by ACIKLAMASI, the second column.
        /// </summary>
        internal DataTable Ekstra()
        {
            return
            MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, @"SELECT ID, ACIKLAMASI, CASE DURUM WHEN 1 THEN 'ARTI (+)' ELSE 'EKSİ (-)' END FROM LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + @"_EKSTRA ORDER BY 2", CommandType.Text, 60, out MyConnect.Instance.exp);
        }

        /// <summary>
        /// When no row matches, this returns a fresh clsEkstra with ID left at its default, because
        /// ID is copied only inside the loop. If several rows matched, the last one read would win.
        /// </summary>
        internal clsEkstra Ekstra(int ID)
        {
            clsEkstra ekstra = new clsEkstra();
            foreach (DataRow dr in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, string.Format(@"SELECT ACIKLAMASI, DURUM FROM LANRERO_{0}_EKSTRA WHERE ID = {1}", clsGenel.User.firmaBilgileri.FirmaKodu,ID), CommandType.Text, 60, out MyConnect.Instance.exp).Rows)
            {
                ekstra.ID = ID;
                ekstra.Aciklamasi = dr[0]._ToString();
                ekstra.Durum = dr[1]._ToBooleanR();
            }
            return ekstra;
        }
    }
}
