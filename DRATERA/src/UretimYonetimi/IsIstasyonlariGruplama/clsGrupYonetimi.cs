/*
 * Reads and writes work-station groups and their station lines in per-company tables whose names
 * embed clsGenel.User.firmaBilgileri.FirmaKodu, using the shared MyConnect.Instance connection. A
 * group is a header row (ID, ACIKLAMA, AKTIF) plus line rows that link it to stations, each with
 * an order value SIRA. The read methods build clsGrup objects from these two tables, with the
 * group's stations in its ISTASYONLAR list. Saving goes through GrupKayit for a new group or
 * GrupGuncel for an existing one, and both end by writing lines through GrupSatirKayit, so every
 * line row takes its BID from the header's ID. Each database call assigns its out argument to
 * MyConnect.Instance.exp, so that field reflects only the most recent call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using MyLibrary;
using static MyLibrary.MyConnect;

namespace DRATERA.UretimYonetimi.IsIstasyonlariGruplama
{
    public class clsGrupYonetimi
    {
        #region Singleton
        /// <summary>
        /// Lazy creates the single instance on first access to Instance, using Lazy's default
        /// thread-safe initialization.
        /// </summary>
        private static readonly Lazy<clsGrupYonetimi> lazy = new Lazy<clsGrupYonetimi>(() => new clsGrupYonetimi());
        public static clsGrupYonetimi Instance
        {
            get
            {
                return lazy.Value;
            }
        }
        #endregion

        /// <summary>
        /// Loads every group sorted by description (ORDER BY 2 is the ACIKLAMA column), then fills
        /// all their station lists with one second query instead of one query per group.
        /// </summary>
        public List<clsGrup> Listeleme()
        {
            List<clsGrup> st = new List<clsGrup>();
            foreach (DataRow item in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect,"SELECT ID, ACIKLAMA, AKTIF FROM LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_IS_ISTASYON_GRUPLARI ORDER BY 2",System.Data.CommandType.Text,60,out MyConnect.Instance.exp,Array.Empty<KomutArgumanlari>()).Rows)
            {
                st.Add(new clsGrup
                {
                    ID = item[0]._ToIntegerR(),
                    Aciklama = item[1]._ToString(),
                    Aktif = item[2]._ToBooleanR(),
                    ISTASYONLAR = new List<clsIstasyonlar>()
                });
            }
            // The IN list is built from the group IDs just read, so groups 3 and 7 give "WHERE
            // GS.BID IN (3,7)". The left join keeps line rows even when no matching station row
            // exists.
            foreach (DataRow item in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT GS.BID, II.ID, II.ACIKLAMASI, II.AKTIFMI, GS.SIRA FROM LANRERO_"+ clsGenel.User.firmaBilgileri.FirmaKodu +"_ISTASYON_GRUP_SATIRLARI AS GS LEFT OUTER JOIN LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_IS_ISTASYONLARI AS II ON GS.ISTASYON_ID = II.ID WHERE GS.BID IN ("+ string.Join(",", st.Select(x => x.ID).ToList()) + ")", System.Data.CommandType.Text, 60, out MyConnect.Instance.exp, Array.Empty<KomutArgumanlari>()).Rows)
            {
                // Each line row is attached to the group whose ID equals its BID. The lines arrive
                // in no set order because this query has no ORDER BY.
                foreach (var grup in st.Where(x => x.ID == item[0]._ToIntegerR()).ToList())
                    grup.ISTASYONLAR.Add(new clsIstasyonlar { ID = item[1]._ToIntegerR(), Aciklama = item[2]._ToString(), Aktif = item[3]._ToBooleanR(), Sira = item[4]._ToIntegerR() });
            }
            return st;
        }

        /// <summary>
        /// Uses the same two-step read as Listeleme, but for a single group, matched by ID in both
        /// queries.
        /// </summary>
        public clsGrup Grupx(int ID)
        {
            clsGrup grup = null;
            foreach (DataRow dr in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, $"SELECT ID, ACIKLAMA, AKTIF FROM LANRERO_{clsGenel.User.firmaBilgileri.FirmaKodu}_IS_ISTASYON_GRUPLARI WHERE ID = {ID} ORDER BY 2", System.Data.CommandType.Text, 60, out MyConnect.Instance.exp, Array.Empty<KomutArgumanlari>()).Rows)
            {
                // If several rows came back, the last one would overwrite the earlier ones.
                grup = new clsGrup { ID = dr[0]._ToIntegerR(), Aciklama = dr[1]._ToString(), Aktif = dr[2]._ToBooleanR(), ISTASYONLAR = new List<clsIstasyonlar>() };
            }
            foreach (DataRow dr in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, $"SELECT GS.BID, II.ID, II.ACIKLAMASI, II.AKTIFMI, GS.SIRA FROM LANRERO_{clsGenel.User.firmaBilgileri.FirmaKodu}_ISTASYON_GRUP_SATIRLARI AS GS LEFT OUTER JOIN LANRERO_{clsGenel.User.firmaBilgileri.FirmaKodu}_IS_ISTASYONLARI AS II ON GS.ISTASYON_ID = II.ID WHERE GS.BID = {ID}", System.Data.CommandType.Text, 60, out MyConnect.Instance.exp, Array.Empty<KomutArgumanlari>()).Rows)
            {
                grup.ISTASYONLAR.Add(new clsIstasyonlar { ID = dr[1]._ToIntegerR(), Aciklama = dr[2]._ToString(), Aktif = dr[3]._ToBooleanR(), Sira = dr[4]._ToIntegerR() });
            }
            // When no header row matched, an empty clsGrup is returned instead of null.
            return grup ?? new clsGrup();
        }
        /// <summary>
        /// Returns all stations with Sira set to 0. The edit form uses this as its full pick list
        /// and marks the linked stations itself.
        /// </summary>
        public List<clsIstasyonlar> Istasyonlar()
        {
            List<clsIstasyonlar> ss = new List<clsIstasyonlar>();
            foreach (DataRow item in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT ID, ACIKLAMASI, AKTIFMI FROM LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_IS_ISTASYONLARI ORDER BY 2", System.Data.CommandType.Text, 60, out MyConnect.Instance.exp, Array.Empty<KomutArgumanlari>()).Rows)
            {
                ss.Add(new clsIstasyonlar { ID = item[0]._ToIntegerR(), Aciklama = item[1]._ToString(), Aktif = item[2]._ToBooleanR(), Sira = 0 });
            }
            return ss;
        }

        /// <summary>
        /// Returns (ISTASYON_ID, SIRA) pairs for the group, read straight from the line table
        /// without joining the stations.
        /// </summary>
        public List<Tuple<int,int>> GrubaBagliIstasyonlar(int ID)
        {
            List<Tuple<int,int>> ss = new List<Tuple<int, int>>();
            foreach (DataRow item in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, $"SELECT ISTASYON_ID, SIRA FROM LANRERO_{clsGenel.User.firmaBilgileri.FirmaKodu}_ISTASYON_GRUP_SATIRLARI WHERE BID = {ID}", System.Data.CommandType.Text, 60, out MyConnect.Instance.exp, Array.Empty<KomutArgumanlari>()).Rows)
            {
                ss.Add(new Tuple<int, int>(item[0]._ToIntegerR(), item[1]._ToIntegerR()));
            }
            return ss;
        }

        /// <summary>
        /// Lines are deleted before the header, so no line row is left pointing at a group ID that
        /// no longer exists.
        /// </summary>
        public void GrupSil(int ID)
        {
            MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, $"DELETE FROM LANRERO_{clsGenel.User.firmaBilgileri.FirmaKodu}_ISTASYON_GRUP_SATIRLARI WHERE BID = {ID}", System.Data.CommandType.Text, 60, out MyConnect.Instance.exp, Array.Empty<KomutArgumanlari>());
            MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, $"DELETE FROM LANRERO_{clsGenel.User.firmaBilgileri.FirmaKodu}_IS_ISTASYON_GRUPLARI WHERE ID = {ID}", System.Data.CommandType.Text, 60, out MyConnect.Instance.exp, Array.Empty<KomutArgumanlari>());
        }

        public void GrupKayit(clsGrup kayit)
        {
            // SCOPE_IDENTITY returns the new header's identity, which is stored in kayit.ID before
            // the lines are written. GrupSatirKayit uses that ID as BID, so this order must stay.
            kayit.ID = MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, $"INSERT INTO LANRERO_{clsGenel.User.firmaBilgileri.FirmaKodu}_IS_ISTASYON_GRUPLARI (ACIKLAMA, AKTIF) VALUES (@ACIKLAMA, @AKTIF); SELECT SCOPE_IDENTITY()", System.Data.CommandType.Text, 60, out MyConnect.Instance.exp, new KomutArgumanlari { Parametre = kayit.Aciklama , ParametreAdi = "@ACIKLAMA" }, new KomutArgumanlari { Parametre = kayit.Aktif , ParametreAdi = "@AKTIF"});
            GrupSatirKayit(kayit);
        }
        public void GrupGuncel(clsGrup kayit)
        {
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, $"UPDATE LANRERO_{clsGenel.User.firmaBilgileri.FirmaKodu}_IS_ISTASYON_GRUPLARI SET ACIKLAMA = @ACIKLAMA, AKTIF = @AKTIF WHERE ID = @ID", System.Data.CommandType.Text, 60, out MyConnect.Instance.exp, new KomutArgumanlari { Parametre = kayit.ID, ParametreAdi = "@ID" }, new KomutArgumanlari { Parametre = kayit.Aciklama, ParametreAdi = "@ACIKLAMA" }, new KomutArgumanlari { Parametre = kayit.Aktif, ParametreAdi = "@AKTIF" });
            // All existing lines are deleted and the selected ones re-inserted, so the saved set
            // matches the stations with Sec set exactly. Unticking a station removes it from the
            // group.
            MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, $"DELETE FROM LANRERO_{clsGenel.User.firmaBilgileri.FirmaKodu}_ISTASYON_GRUP_SATIRLARI WHERE BID = {kayit.ID}", System.Data.CommandType.Text, 60, out MyConnect.Instance.exp, Array.Empty<KomutArgumanlari>());
            GrupSatirKayit(kayit);
        }

        /// <summary>
        /// Returns the raw header row (ACIKLAMA, AKTIF) as a DataTable, and the form reads its
        /// columns by position.
        /// </summary>
        public DataTable Grup(int ID)
        {
            return MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, $"SELECT ACIKLAMA, AKTIF FROM LANRERO_{clsGenel.User.firmaBilgileri.FirmaKodu}_IS_ISTASYON_GRUPLARI WHERE ID = {ID}", System.Data.CommandType.Text, 60, out MyConnect.Instance.exp, Array.Empty<KomutArgumanlari>());
        }
        /// <summary>
        /// Stores only stations with Sec true, each with its own Sira. An empty or fully unticked
        /// list leaves the group with no lines.
        /// </summary>
        void GrupSatirKayit(clsGrup kyt)
        {
            foreach (var st in kyt.ISTASYONLAR.Where(x => x.Sec).ToList())
                MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, $"INSERT INTO LANRERO_{clsGenel.User.firmaBilgileri.FirmaKodu}_ISTASYON_GRUP_SATIRLARI (BID, ISTASYON_ID, SIRA) VALUES (@BID, @ISTASYON_ID, @SIRA)", System.Data.CommandType.Text, 60, out MyConnect.Instance.exp, new KomutArgumanlari { Parametre = kyt.ID, ParametreAdi = "@BID" }, new KomutArgumanlari { Parametre = st.ID, ParametreAdi = "@ISTASYON_ID" }, new KomutArgumanlari { Parametre = st.Sira, ParametreAdi = "@SIRA" });
        }
    }
}
