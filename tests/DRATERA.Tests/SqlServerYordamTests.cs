/*
 * Runs the triggers, stored procedures and functions that the schema classes create. The Sema
 * fixture points clsGenel.MyConnect at a new database once for the class and builds the shared and
 * firm 001 schema there. All tests share that database, so each keeps its rows apart with its own
 * BASLIK_ID (1, 9, 2, 3), address ID or table. Ekle and Satir wrap inserts and single-row reads
 * and fail the test on any error.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using DRATERA.YonetimPaneli.DatabaseDB;
using MyLibrary;
using Xunit;

namespace DRATERA.Tests
{
    /// <summary>The triggers, procedures and functions the schema classes create, run by the SQL Server stand-in.</summary>
    public class SqlServerYordamTests : IClassFixture<SqlServerYordamTests.Sema>
    {
        public sealed class Sema : IDisposable
        {
            public readonly SqlServerFixture Sql = new SqlServerFixture();

            public Sema()
            {
                // The schema checks take no connection argument, so the connection string is set
                // before they run.
                clsGenel.MyConnect = Sql.Baglanti;
                knt_NormalTabloKontrol.instance.TabloKontrol();
                knt_FirmaBazliTabloKontrol.instance.TabloKontrol("001");
            }

            public void Dispose() { Sql.Dispose(); }
        }

        static readonly MyConnect Db = MyConnect.Instance;

        /// <summary>
        /// Reset before every test, because other test classes in the assembly assign
        /// clsGenel.MyConnect to their own databases.
        /// </summary>
        public SqlServerYordamTests(Sema sema) { clsGenel.MyConnect = sema.Sql.Baglanti; }

        static MyConnect.KomutArgumanlari P(string ad, object deger)
        {
            return new MyConnect.KomutArgumanlari { ParametreAdi = ad, Parametre = deger };
        }

        static int Ekle(string sql, params MyConnect.KomutArgumanlari[] prm)
        {
            Exception exp;
            // Appending SCOPE_IDENTITY to the caller's statement returns the ID of its last
            // inserted row.
            int id = Db.ExecuteScalar_Int(clsGenel.MyConnect, sql + "; SELECT SCOPE_IDENTITY()", CommandType.Text, 60, out exp, prm);
            Assert.Null(exp);
            return id;
        }

        static DataRow Satir(string sql, params MyConnect.KomutArgumanlari[] prm)
        {
            Exception exp;
            DataTable dt = Db.ExecuteReader(clsGenel.MyConnect, sql, CommandType.Text, 60, out exp, prm);
            Assert.Null(exp);
            // Fails the test unless the query yields exactly one row.
            return Assert.Single(dt.Rows.Cast<DataRow>());
        }

        [Fact]
        public void SlipLineMultiplier_ZeroIsStoredAsOne_OnInsertAndOnUpdate()
        {
            // CARPAN1 is inserted as 0 and read back as 1, while 2.5 is kept, so the trigger
            // changes only zeros.
            int id = Ekle("INSERT INTO LANRERO_001_FSATIR (BASLIK_ID, CARPAN1, CARPAN2) VALUES (1, 0, 2.5)");
            DataRow r = Satir("SELECT CARPAN1, CARPAN2 FROM LANRERO_001_FSATIR WHERE ID = @ID", P("@ID", id));
            Assert.Equal(1d, r["CARPAN1"]);
            Assert.Equal(2.5d, r["CARPAN2"]);

            // This call passes the shared Db.exp as its out argument rather than a local.
            Db.ExecuteNonQuery(clsGenel.MyConnect, "UPDATE LANRERO_001_FSATIR SET CARPAN2 = 0 WHERE ID = @ID", CommandType.Text, 60, out Db.exp, P("@ID", id));
            Assert.Equal(1d, Satir("SELECT CARPAN2 FROM LANRERO_001_FSATIR WHERE ID = @ID", P("@ID", id))["CARPAN2"]);

            // Every row of a statement is mended, on slip and order lines alike.
            foreach (string tablo in new[] { "LANRERO_001_FSATIR", "LANRERO_001_SIPARIS_S" })
            {
                // Two rows in one statement, one with both multipliers zero, check that the
                // trigger handles every inserted row, not just the first.
                Ekle($"INSERT INTO {tablo} (BASLIK_ID, CARPAN1, CARPAN2) VALUES (9, 0, 2.5), (9, 0, 0)");
                // Convert.ToInt64 accepts whatever integer type COUNT(*) comes back as.
                Assert.Equal(0L, Convert.ToInt64(Satir($"SELECT COUNT(*) FROM {tablo} WHERE BASLIK_ID = 9 AND (CARPAN1 = 0 OR CARPAN2 = 0)")[0]));
            }
        }

        [Fact]
        public void LockedSlipLine_IsNotDeleted_AndTheCallerGetsTheTriggersMessage()
        {
            int kilitli = Ekle("INSERT INTO LANRERO_001_FSATIR (BASLIK_ID, FIS_KILIT) VALUES (2, 1)");
            int acik = Ekle("INSERT INTO LANRERO_001_FSATIR (BASLIK_ID, FIS_KILIT) VALUES (2, 0)");
            Exception exp;
            // Deleting by header hits the locked row, so the whole statement fails and the open
            // row is not deleted either.
            Assert.False(Db.ExecuteNonQuery(clsGenel.MyConnect, "DELETE FROM LANRERO_001_FSATIR WHERE BASLIK_ID = 2", CommandType.Text, 60, out exp));
            Assert.False(Db.ExecuteNonQuery(clsGenel.MyConnect, "DELETE FROM LANRERO_001_FSATIR WHERE ID = @ID", CommandType.Text, 60, out exp, P("@ID", kilitli)));
            // The trigger's text reaches the caller inside the SqlException message.
            Assert.Contains("FİŞ KİLİTLİ OLDUĞUNDAN DELETE İŞLEMİNİZ ENGELLENDİ", Assert.IsType<SqlException>(exp).Message);
            Assert.True(Db.ExecuteNonQuery(clsGenel.MyConnect, "DELETE FROM LANRERO_001_FSATIR WHERE ID = @ID", CommandType.Text, 60, out exp, P("@ID", acik)), exp?.Message);
            // Only the locked row remains, so the open row went only with its own delete.
            Assert.Equal(kilitli, Satir("SELECT ID FROM LANRERO_001_FSATIR WHERE BASLIK_ID = 2")["ID"]);
        }

        [Fact]
        public void SlipNumberProcedure_GivesTheNextNumber_AsItsResultAndItsOutputParameter()
        {
            Exception exp;
            // The first call for code 7 gives 00000001 as the scalar result, with the output
            // parameter passed as an empty string.
            Assert.Equal("00000001", Db.ExecuteScalar(clsGenel.MyConnect, "sp_FIS_NO_001", CommandType.StoredProcedure, 60, out exp, P("@KODU", 7), P("@FIS_NO", "")));
            Assert.Null(exp);
            using (SqlConnection con = new SqlConnection(clsGenel.MyConnect))
            using (SqlCommand cmd = new SqlCommand("sp_FIS_NO_001", con) { CommandType = CommandType.StoredProcedure })
            {
                con.Open();
                cmd.Parameters.AddWithValue("@KODU", 7);
                // The output parameter is declared with a size, since an NVarChar output needs one
                // to return its text.
                SqlParameter no = cmd.Parameters.Add("@FIS_NO", SqlDbType.NVarChar, 50);
                no.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                // The second call gives 00000002, so every call advances the number for that code.
                Assert.Equal("00000002", no.Value);
            }
        }

        [Fact]
        public void AddressLinesProcedure_RemovesTheLinesOfSlipLinesThatAreGone()
        {
            int satir = Ekle("INSERT INTO LANRERO_001_FSATIR (BASLIK_ID) VALUES (3)");
            // One address line points at an existing slip line, one at 0 and one at an ID with no
            // slip line.
            foreach (int fsatir in new[] { satir, 0, satir + 1000 })
                Ekle("INSERT INTO LANRERO_001_ADRES_SATIRLARI (ADRESID, FSATIR_ID) VALUES (3, @F)", P("@F", fsatir));
            Exception exp;
            Assert.True(Db.ExecuteNonQuery(clsGenel.MyConnect, "sp_ADRES_SATIRLARINI_DUZENLE_001", CommandType.StoredProcedure, 60, out exp), exp?.Message);
            // A sum equal to satir means the line at satir + 1000 was removed and the one at satir
            // kept; the line pointing at 0 adds nothing to the sum either way.
            Assert.Equal(satir, Satir("SELECT SUM(FSATIR_ID) S FROM LANRERO_001_ADRES_SATIRLARI WHERE ADRESID = 3")["S"]);
        }

        [Fact]
        public void TablesOfAnOrderFunction_RunsForEachRowOfAQuery()
        {
            foreach (var m in new[] { new { B = 1, N = "3" }, new { B = 1, N = "7" }, new { B = 2, N = "9" } })
                Ekle("INSERT INTO LANRERO_ISLETME_MASA_SATIS (SATIS_BASLIK_ID, MASA_NO) VALUES (@B, @N)", P("@B", m.B), P("@N", m.N));
            DataTable dt = Db.ExecuteReader(clsGenel.MyConnect, "SELECT SATIS_BASLIK_ID, dbo.GetSiparisMasalari(SATIS_BASLIK_ID) MASALAR FROM LANRERO_ISLETME_MASA_SATIS GROUP BY SATIS_BASLIK_ID ORDER BY SATIS_BASLIK_ID");
            // The function joins a header's table numbers with commas: header 1 has 3 and 7, so
            // "3,7", and header 2 has "9".
            Assert.Equal("1:3,7 2:9", string.Join(" ", dt.Rows.Cast<DataRow>().Select(r => r[0] + ":" + r[1])));
        }
    }
}
