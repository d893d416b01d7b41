/*
 * Lazy singleton that reads and writes the firm's cash-desk table through MyConnect, each call
 * leaving its error in MyConnect.Instance.exp. The table name is rebuilt on every call from the
 * current user's firm code, so one instance follows a change of firm. KasaKaydet passes one
 * parameter array to a duplicate check, then to an insert or an update.
 */
using MyLibrary;
using System;
using System.Data;

namespace DRATERA.Finans.Tanimlar.KasaTanimi
{
    /// <summary>The firm's cash desks (LANRERO_&lt;firm code&gt;_KASA).</summary>
    public class clsKasaTanimi
    {
        private static readonly Lazy<clsKasaTanimi> lazy = new Lazy<clsKasaTanimi>(() => new clsKasaTanimi());
        public static clsKasaTanimi Instance { get { return lazy.Value; } }

        private static string Tablo { get { return "LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_KASA"; } }

        /// <summary>Columns by position: 0 ID, 1 status (A/P), 2 code, 3 description.</summary>
        public DataTable KasaListesi()
        {
            // AKTIF becomes 'A' for 1 and 'P' otherwise, in a column titled #; rows are sorted by
            // code.
            return MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT ID, CASE AKTIF WHEN 1 THEN 'A' ELSE 'P' END AS #, KODU, ACIKLAMA AS AÇIKLAMA FROM " + Tablo + " ORDER BY KODU", CommandType.Text, 60, out MyConnect.Instance.exp);
        }

        /// <summary>Adds the cash desk when id is 0, else changes it; -1 when another one has the code.</summary>
        public int KasaKaydet(int id, string kodu, string aciklama, bool aktif)
        {
            MyConnect.KomutArgumanlari[] prm =
            {
                new MyConnect.KomutArgumanlari { Parametre = id, ParametreAdi = "@ID" },
                new MyConnect.KomutArgumanlari { Parametre = kodu, ParametreAdi = "@KODU" },
                new MyConnect.KomutArgumanlari { Parametre = aciklama, ParametreAdi = "@ACIKLAMA" },
                new MyConnect.KomutArgumanlari { Parametre = aktif, ParametreAdi = "@AKTIF" }
            };
            // ID <> @ID leaves the record itself out: with K01 stored on ID 5, saving ID 5 as K01
            // counts 0 and updates, while saving ID 0 as K01 counts 1 and returns -1.
            if (MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "SELECT COUNT(ID) FROM " + Tablo + " WHERE KODU = @KODU AND ID <> @ID", CommandType.Text, 60, out MyConnect.Instance.exp, prm) > 0)
                return -1;
            if (id == 0)
                return MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "INSERT INTO " + Tablo + " (KODU, ACIKLAMA, AKTIF) VALUES (@KODU, @ACIKLAMA, @AKTIF); SELECT SCOPE_IDENTITY()", CommandType.Text, 60, out MyConnect.Instance.exp, prm);
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "UPDATE " + Tablo + " SET KODU = @KODU, ACIKLAMA = @ACIKLAMA, AKTIF = @AKTIF WHERE ID = @ID", CommandType.Text, 60, out MyConnect.Instance.exp, prm);
            // Returns the incoming id whatever the UPDATE reports.
            return id;
        }

        public bool KasaSil(int id)
        {
            return MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "DELETE FROM " + Tablo + " WHERE ID = @ID", CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { Parametre = id, ParametreAdi = "@ID" });
        }
    }
}
