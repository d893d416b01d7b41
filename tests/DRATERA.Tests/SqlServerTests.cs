/*
 * Tests MyConnect, the program's data access class, against a database that SqlServerFixture
 * starts. Each test opens its own fixture, so it starts from an empty database and gets identity
 * values from 1. The tests create tables from the CREATE TABLE text kept in the constants. They
 * then run inserts, reads, catalogue checks and a transaction batch through ExecuteNonQuery,
 * ExecuteScalar_Int, ExecuteReader, TabloVarMi, TabloKolonVarmi and
 * ExecuteNonQuery_WithTransaction. Errors are read from each call's own out or ref exception
 * rather than from the shared MyConnect.Instance.exp.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using MyLibrary;
using Xunit;

namespace DRATERA.Tests
{
    public class SqlServerTests
    {
        /// <summary>
        /// The singleton keeps state shared by all tests, so calls here pass the connection string
        /// each time.
        /// </summary>
        static readonly MyConnect Db = MyConnect.Instance;

        // tbl_LANRERO_XXX_SIPARIS_B.TabloKontrol("001")
        const string SiparisB = "CREATE TABLE [dbo].[LANRERO_001_SIPARIS_B]([ID] [int] IDENTITY(1,1) NOT NULL,[CARI_ID] [int] NULL,[SEVKIYAT_ID] [int] NULL,[FIS_NO] [nvarchar](50) NULL,[BELGE_NO] [nvarchar](500) NULL,[ACIKLAMASI] [nvarchar](500) NULL,[TARIH] [datetime] NULL,[SAAT] [int] NULL,[AMBAR_ID] [int] NULL,[TUR] [int] NULL,[MUSTERI_SIPARIS_NO] [nvarchar](70) NULL,[TESLIM_TARIHI] [datetime] NULL,[GECERLILIK_SURESI] [int] NULL,[EKLEYEN_ID] [int] NULL,[EKLEYEN_TARIHI] [datetime] NULL,[EKLEYEN_SAATI] [int] NULL,[GUNCELLEYEN_ID] [int] NULL,[GUNCELLEME_TARIHI] [datetime] NULL,[GUNCELLEME_SAATI] [int] NULL,[IPTAL_EDEN] [int] NULL,[IPTAL_TARIHI] [datetime] NULL,[IPTAL_SAATI] [int] NULL,[IPTAL_NEDENI] [nvarchar](250) NULL,[SILEN_KULLANICI] [int] NULL,[SILME_TARIHI] [datetime] NULL,[SILME_SAATI] [int] NULL,[SILME_NEDENI] [nvarchar](250) NULL,[TOPLAM] [float] NULL,[EKSTRALAR_TOPLAMI] [float] NULL,[GENEL_TOPLAM] [float] NULL,[KDV_TUTAR] [float] NULL,[NET_] [float] NULL,[KATEGORI_ID] [int] NULL,[ARAC_ID] [int] NULL,[UYARI] [bit] NULL,[DEPO_PERSONELI] [int] NULL,[ZAMANLAMA] [datetime] NULL,[BIREBIR] [bit] NULL,[LOT_VE_ETIKET] [bit] NULL,[ONAY_DURUMU] [int] NULL,[ONAY_KISISI] [nvarchar](100) NULL,[ONAY_ZAMANI] [datetime] NULL,[AKTAR_FLAG] [int] NOT NULL DEFAULT(0),[REVIZE_FLAG] [int] NOT NULL DEFAULT(0),[LOGO_KAYIT_ID] [int] NOT NULL DEFAULT(0),URETIME_GONDER BIT NOT NULL DEFAULT(0),URETIME_GONDER_KAYIT_ID INT NOT NULL DEFAULT(0),URETIME_GONDER_FRM_NO NVARCHAR(3) NOT NULL DEFAULT(N''),[TALEP_ONAY_DURUMU] [int] NULL,[TALEP_ONAY_KISISI] [int] NULL,[TALEP_ONAY_ZAMANI] [datetime] NULL,[TEKLIFE_GONDER] [int] NULL, CONSTRAINT [PK_LANRERO_001_SIPARIS_B] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]";

        // tbl_LANRERO_XXX_KASA.TabloKontrol("001")
        const string Kasa = "CREATE TABLE [dbo].[LANRERO_001_KASA]([ID] [int] IDENTITY(1,1) NOT NULL,[AKTIF] [bit] NULL,[KODU] [nvarchar](50) NULL,[ACIKLAMA] [nvarchar](500) NULL,CONSTRAINT [PK_LANRERO_001_KASA] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]";

        /// <summary>
        /// Builds a named parameter; the C# type of deger decides how the value is sent, as the
        /// typed round trip below checks.
        /// </summary>
        static MyConnect.KomutArgumanlari P(string ad, object deger)
        {
            return new MyConnect.KomutArgumanlari { ParametreAdi = ad, Parametre = deger };
        }

        [Fact]
        public void ProjectTable_StoresTypedParameters_AndScopeIdentityGivesTheNewId()
        {
            using (SqlServerFixture sql = new SqlServerFixture())
            {
                Exception exp;
                // The table must exist before the inserts; the failing call's message is shown if
                // it doesn't.
                Assert.True(Db.ExecuteNonQuery(sql.Baglanti, SiparisB, CommandType.Text, 60, out exp), exp?.Message);
                // SCOPE_IDENTITY in the same batch returns the ID the insert just generated, and
                // ExecuteScalar_Int reads it as an int.
                const string ekle = "INSERT INTO LANRERO_001_SIPARIS_B (FIS_NO, TARIH, TOPLAM, UYARI, CARI_ID, ACIKLAMASI) VALUES (@FIS_NO, @TARIH, @TOPLAM, @UYARI, @CARI_ID, @ACIKLAMASI); SELECT SCOPE_IDENTITY()";
                DateTime tarih = new DateTime(2024, 5, 6, 13, 14, 15);
                // IDENTITY(1,1) on a fresh table gives 1 to the first row and 2 to the next.
                Assert.Equal(1, Db.ExecuteScalar_Int(sql.Baglanti, ekle, CommandType.Text, 60, out exp, P("@FIS_NO", "S1"), P("@TARIH", tarih), P("@TOPLAM", 1d), P("@UYARI", false), P("@CARI_ID", 1), P("@ACIKLAMASI", "a")));
                // A non-ASCII character and a null value go through the same insert; the null
                // arrives in the row as DBNull.
                Assert.Equal(2, Db.ExecuteScalar_Int(sql.Baglanti, ekle, CommandType.Text, 60, out exp, P("@FIS_NO", "Ş2"), P("@TARIH", tarih), P("@TOPLAM", 12.5d), P("@UYARI", true), P("@CARI_ID", 7), P("@ACIKLAMASI", null)));

                // Filters by parameter and takes the newest row; the NOLOCK hint must be accepted
                // as written.
                DataTable dt = Db.ExecuteReader(sql.Baglanti, "SELECT TOP 1 * FROM [dbo].[LANRERO_001_SIPARIS_B] WITH (NOLOCK) WHERE CARI_ID = @CARI_ID ORDER BY ID DESC", CommandType.Text, 60, out exp, P("@CARI_ID", 7));
                Assert.Null(exp);
                DataRow r = Assert.Single(dt.Rows.Cast<DataRow>());
                Assert.Equal(2, r["ID"]);
                Assert.Equal("Ş2", r["FIS_NO"]);
                // The date has whole seconds, so it comes back equal through the datetime column.
                Assert.Equal(tarih, r["TARIH"]);
                Assert.Equal(12.5d, r["TOPLAM"]);
                Assert.Equal(true, r["UYARI"]);
                Assert.Equal(DBNull.Value, r["ACIKLAMASI"]);
                // Neither column was inserted, so their DEFAULT constraints give 0 and an empty
                // string rather than null.
                Assert.Equal(0, r["AKTAR_FLAG"]);
                Assert.Equal("", r["URETIME_GONDER_FRM_NO"]);
            }
        }

        [Fact]
        public void TabloVarMi_AndTabloKolonVarmi_ReadTheCatalogue()
        {
            using (SqlServerFixture sql = new SqlServerFixture())
            {
                Exception exp = null;
                // A missing table is a false answer, not an error, so exp stays null.
                Assert.False(Db.TabloVarMi(sql.Baglanti, "LANRERO_001_KASA", ref exp));
                Assert.Null(exp);
                // This overload takes no out exception; the next checks confirm that it worked.
                Db.ExecuteNonQuery(sql.Baglanti, Kasa);
                Assert.True(Db.TabloVarMi(sql.Baglanti, "LANRERO_001_KASA", ref exp));
                Assert.True(Db.TabloKolonVarmi(sql.Baglanti, "LANRERO_001_KASA", "KODU", ref exp));
                Assert.False(Db.TabloKolonVarmi(sql.Baglanti, "LANRERO_001_KASA", "GUI", ref exp));

                // KolonEkle's ALTER form, on a table that already holds a row
                Db.ExecuteNonQuery(sql.Baglanti, "INSERT INTO LANRERO_001_KASA (KODU) VALUES ('K')");
                // A NOT NULL column added with a default to a table that already has a row fills
                // that row from the default.
                Assert.True(Db.ExecuteNonQuery(sql.Baglanti, "ALTER TABLE LANRERO_001_KASA ADD GUI NVARCHAR(50) NOT NULL DEFAULT(NEWID())", CommandType.Text, 60, out exp), exp?.Message);
                Assert.True(Db.TabloKolonVarmi(sql.Baglanti, "LANRERO_001_KASA", "GUI", ref exp));
                // NEWID() converted to text has 36 characters, so the existing row got a real GUID
                // string.
                Assert.Equal(36, Db.ExecuteScalar_Int(sql.Baglanti, "SELECT LEN(GUI) FROM LANRERO_001_KASA WHERE KODU = 'K'"));

                Db.ExecuteNonQuery(sql.Baglanti, "CREATE VIEW [dbo].[KASALAR] AS SELECT KODU FROM LANRERO_001_KASA");
                // TabloVarMi also answers true for a view, not only for a base table.
                Assert.True(Db.TabloVarMi(sql.Baglanti, "KASALAR", ref exp));
                Assert.Null(exp);
            }
        }

        [Fact]
        public void ExecuteNonQuery_WithTransaction_RollsBackAllWhenOneFails()
        {
            using (SqlServerFixture sql = new SqlServerFixture())
            {
                Db.ExecuteNonQuery(sql.Baglanti, Kasa);
                // Each command inserts one active row with the given code, so counting AKTIF = 1
                // counts the commands that committed.
                Func<string, MyConnect.TransacsionArgumanlari> komut = k => new MyConnect.TransacsionArgumanlari
                {
                    Komut = "INSERT INTO LANRERO_001_KASA (KODU, AKTIF) VALUES (@KODU, 1)",
                    KomtTipi = CommandType.Text,
                    KomutArgumanDizisi = new[] { P("@KODU", k) }
                };
                Exception exp;
                // Both inserts commit together, leaving 2 rows.
                Assert.True(Db.ExecuteNonQuery_WithTransaction(sql.Baglanti, out exp, komut("A"), komut("B")), exp?.Message);
                // The insert of C runs first and the update of a missing table then fails, so the
                // whole batch returns false.
                Assert.False(Db.ExecuteNonQuery_WithTransaction(sql.Baglanti, out exp, komut("C"),
                    new MyConnect.TransacsionArgumanlari { Komut = "UPDATE LANRERO_001_YOK SET KODU = 'D'", KomtTipi = CommandType.Text }));
                Assert.IsType<SqlException>(exp);
                // Still 2 rows: C was rolled back along with the failed update.
                Assert.Equal(2, Db.ExecuteScalar_Int(sql.Baglanti, "SELECT COUNT(*) FROM LANRERO_001_KASA WHERE AKTIF = 1"));
            }
        }

        [Fact]
        public void UnknownTable_GivesExpNamingIt()
        {
            using (SqlServerFixture sql = new SqlServerFixture())
            {
                Exception exp;  // MyConnect.Instance.exp is shared with tests running alongside
                DataTable dt = Db.ExecuteReader(sql.Baglanti, "SELECT * FROM LANRERO_001_YOK", CommandType.Text, 60, out exp);
                // On an error the method returns an empty table rather than null, and the error is
                // handed back through exp.
                Assert.Equal(0, dt.Rows.Count);
                Assert.Contains("LANRERO_001_YOK", Assert.IsType<SqlException>(exp).Message);
            }
        }
    }
}
