/*
 * Reads and writes work stations, their checklist lines and their assigned personnel, each kept in
 * a table whose name embeds the current user's company code. Callers reach one shared instance
 * through Instance, which the Lazy field creates on first access. Every query runs through
 * MyConnect on clsGenel.MyConnect and reports failure by writing MyConnect.Instance.exp, a field
 * shared by all calls, so a caller must read it right after the call it cares about. Adding and
 * updating write the station row first and then its child rows, keyed by the station ID.
 */
using MyLibrary;
using System;
using System.Collections.Generic;
using System.Data;

namespace DRATERA.UretimYonetimi.IsIstasyonlari
{
    class clsIsIstasyonlari
    {
        /// <summary>
        /// Lazy defers construction to the first read of Instance; in its default thread-safety
        /// mode, concurrent first reads still get one instance.
        /// </summary>
        private static Lazy<clsIsIstasyonlari> lazy = new Lazy<clsIsIstasyonlari>(() => { return new clsIsIstasyonlari(); });
        internal static clsIsIstasyonlari Instance { get { return lazy.Value; } }
        /// <summary>
        /// Being internal rather than private, this constructor lets code in the same assembly
        /// create instances besides the shared one.
        /// </summary>
        internal clsIsIstasyonlari()
        {
            
        }

        /// <summary>
        /// Feeds the management grid, which hides its first two columns by position, so the SELECT
        /// must keep returning ID and AKTIFMI first.
        /// </summary>
        public DataTable IsIstasyonlari()
        {
            // The column named # shows A when AKTIFMI is 1 and P for any other value, including 0;
            // the description column takes the localized text from dilGetir(2374) as its alias,
            // placed into the SQL text as it is.
            string Sql =
            "SELECT ID, " +
            "AKTIFMI, " +
            "CASE AKTIFMI WHEN 1 THEN 'A' ELSE 'P' END #, " +
            "ACIKLAMASI AS " + Language.clsLang.Instance.dilGetir(2374) + " " +
            "FROM LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_IS_ISTASYONLARI ";
            return MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, Sql, CommandType.Text, 60, out MyConnect.Instance.exp);
        }

        /// <summary>
        /// Returns only rows with AKTIFMI = 1, as ID and description, without the marker column.
        /// </summary>
        public DataTable AktifIsIstasyonlari()
        {
            string Sql =
            "SELECT ID, ACIKLAMASI " +
            "FROM LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_IS_ISTASYONLARI " +
            "where AKTIFMI = 1 ";
            return MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, Sql, CommandType.Text, 60, out MyConnect.Instance.exp);
        }

        /// <summary>
        /// The ID itself is not selected, so the caller must already hold it.
        /// </summary>
        public DataTable IsIstasyonu(int ID)
        {
            return MyConnect.Instance.ExecuteReader(clsGenel.MyConnect,
                string.Format("SELECT AKTIFMI, ACIKLAMASI, DETAYI FROM LANRERO_{0}_IS_ISTASYONLARI WHERE ID = {1}",
                clsGenel.User.firmaBilgileri.FirmaKodu, ID), CommandType.Text, 60, out MyConnect.Instance.exp);
        }

        public List<Tuple<string, string>> IsIstasyonuCheckList(int ID)
        {
            DataTable dt = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect,
                string.Format("SELECT ACIKLAMASI FROM LANRERO_{0}_IS_ISTASYONU_CHECKLIST WHERE BID = {1}", 
                clsGenel.User.firmaBilgileri.FirmaKodu, ID), CommandType.Text, 60, out MyConnect.Instance.exp);
            List<Tuple<string, string>> ss = new List<Tuple<string, string>>();
            foreach (DataRow item in dt.Rows)
            {
                // Item2 is a new GUID on every call and is never stored, so the same checklist
                // line gets a different Item2 each time it is read; the add and update methods
                // write back only Item1.
                ss.Add(new Tuple<string, string>(item[0]._ToString(), Guid.NewGuid().ToString()));
            }
            return ss;
        }

        public List<int> IsIstasyonPersonelleri(int ID)
        {
            DataTable dt = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect,
                string.Format("SELECT PERSONEL_ID FROM LANRERO_{0}_ISTASYON_PERSONELLERI WHERE ISTASYON_ID = {1}",
                clsGenel.User.firmaBilgileri.FirmaKodu, ID), CommandType.Text, 60, out MyConnect.Instance.exp);
            List<int> ss = new List<int>();
            foreach (DataRow item in dt.Rows)
            {
                // Collects the PERSONEL_ID values in row order, each converted through
                // _ToIntegerR.
                ss.Add(item[0]._ToIntegerR());
            }
            return ss;
        }
        public int IsIstasyonuEkle(string aciklamasi, string detayi, bool aktif, List<Tuple<string, string>> lst, List<int> personeller)
        {
            // The INSERT and SELECT SCOPE_IDENTITY() run as one batch, so the scalar returned is
            // the identity generated by this insert in the same scope.
            int DBID = MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect,
                "INSERT INTO LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_IS_ISTASYONLARI " +
                "(ACIKLAMASI, DETAYI, AKTIFMI) VALUES (@ACIKLAMASI, @DETAYI, @AKTIFMI); " +
                "SELECT SCOPE_IDENTITY()",
                CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari
                {
                    Parametre = aciklamasi,
                    ParametreAdi = "@ACIKLAMASI"
                },
                new MyConnect.KomutArgumanlari
                {
                    Parametre = detayi,
                    ParametreAdi = "@DETAYI"
                },
                new MyConnect.KomutArgumanlari
                {
                    Parametre = aktif,
                    ParametreAdi = "@AKTIFMI"
                });
            // If the station insert set exp, the method returns 0 before writing any child rows,
            // so no checklist or personnel row gets an unknown station ID.
            if (MyConnect.Instance.exp != null)
                return 0;
            // Each checklist tuple becomes one row under the new station ID, storing only Item1;
            // an empty list writes nothing.
            foreach (var item in lst)
            {
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect,
                    "INSERT INTO LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_IS_ISTASYONU_CHECKLIST " +
                    "(BID, ACIKLAMASI) VALUES (@BID, @ACIKLAMASI)",
                    CommandType.Text, 60, out MyConnect.Instance.exp,
                    new MyConnect.KomutArgumanlari
                    {
                        Parametre = DBID,
                        ParametreAdi = "@BID"
                    },
                    new MyConnect.KomutArgumanlari
                    {
                        Parametre = item.Item1,
                        ParametreAdi = "@ACIKLAMASI"
                    });
            }

            // Each personnel ID becomes one row, and duplicates in the list are inserted as given.
            foreach (var item in personeller)
            {
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect,
                    string.Format("INSERT INTO LANRERO_{0}_ISTASYON_PERSONELLERI " +
                    "(ISTASYON_ID, PERSONEL_ID) VALUES ({1}, {2})",
                clsGenel.User.firmaBilgileri.FirmaKodu, DBID, item), CommandType.Text, 60, out MyConnect.Instance.exp);
            }
            // The child inserts also set exp, but it is not read after them, so the returned ID
            // reflects only the station insert.
            return DBID;
        }

        /// <summary>
        /// Replaces the station's data wholesale: the station row is updated, then all its
        /// checklist and personnel rows are deleted and rebuilt from lst and personeller. Example:
        /// station 7 with checklist lines a and b, called with lst holding only c, ends with the
        /// single line c; an empty list leaves no lines.
        /// </summary>
        public void IsIstasyonuGuncelle(int ID, string aciklamasi, string detayi, bool aktif, List<Tuple<string, string>> lst, List<int> personeller)
        {
            // The UPDATE goes through ExecuteReader and its returned table is discarded; exp is
            // not read before the child tables are rewritten.
            MyConnect.Instance.ExecuteReader(clsGenel.MyConnect,
                "UPDATE LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_IS_ISTASYONLARI SET " +
                "ACIKLAMASI = @ACIKLAMASI, " +
                "DETAYI = @DETAYI, " +
                "AKTIFMI = @AKTIFMI " +
                "WHERE ID = @ID",
                CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari
                {
                    Parametre = ID,
                    ParametreAdi = "@ID"
                },
                new MyConnect.KomutArgumanlari
                {
                    Parametre = aciklamasi,
                    ParametreAdi = "@ACIKLAMASI"
                },
                new MyConnect.KomutArgumanlari
                {
                    Parametre = detayi,
                    ParametreAdi = "@DETAYI"
                },
                new MyConnect.KomutArgumanlari
                {
                    Parametre = aktif,
                    ParametreAdi = "@AKTIFMI"
                });

            // Deleting before reinserting keeps lines from doubling; inserting first would leave
            // the old and new lines side by side.
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect,
                string.Format("DELETE FROM LANRERO_{0}_IS_ISTASYONU_CHECKLIST WHERE BID = {1}", 
                clsGenel.User.firmaBilgileri.FirmaKodu, ID), CommandType.Text, 60, out MyConnect.Instance.exp);

            foreach (var item in lst)
            {
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect,
                    "INSERT INTO LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_IS_ISTASYONU_CHECKLIST " +
                    "(BID, ACIKLAMASI) VALUES (@BID, @ACIKLAMASI)",
                    CommandType.Text, 60, out MyConnect.Instance.exp,
                    new MyConnect.KomutArgumanlari
                    {
                        Parametre = ID,
                        ParametreAdi = "@BID"
                    },
                    new MyConnect.KomutArgumanlari
                    {
                        Parametre = item.Item1,
                        ParametreAdi = "@ACIKLAMASI"
                    });
            }
            // The same delete-then-insert order applies to personnel, so the final set matches
            // personeller exactly, duplicates included.
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect,
                    string.Format("DELETE FROM LANRERO_{0}_ISTASYON_PERSONELLERI WHERE ISTASYON_ID = {1}",
                clsGenel.User.firmaBilgileri.FirmaKodu, ID), CommandType.Text, 60, out MyConnect.Instance.exp);

            foreach (var item in personeller)
            {
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect,
                    string.Format("INSERT INTO LANRERO_{0}_ISTASYON_PERSONELLERI " +
                    "(ISTASYON_ID, PERSONEL_ID) VALUES ({1}, {2})",
                clsGenel.User.firmaBilgileri.FirmaKodu, ID, item), CommandType.Text, 60, out MyConnect.Instance.exp);
            }
        }
    }
}
