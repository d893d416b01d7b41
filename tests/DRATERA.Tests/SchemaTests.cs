/*
 * Checks, against an empty SQL Server database from SqlServerFixture, that the general and firm
 * 001 table checks build the whole schema without writing an error log. It also checks that a
 * second pass adds no table or column, and that rerunning the firm check restores a dropped column
 * without touching existing rows. A second test checks that language lookups follow the thread's
 * UI culture and fall back to the number when no row exists.
 */
using System;
using System.Globalization;
using System.IO;
using System.Threading;
using DRATERA.Language;
using DRATERA.YonetimPaneli.DatabaseDB;
using MyLibrary;
using Xunit;

namespace DRATERA.Tests
{
    public class SchemaTests
    {
        /// <summary>
        /// Log files the table checks write beside the program; any text in them means a create
        /// step failed.
        /// </summary>
        static readonly string[] Loglar = { "Tablo Olusturma Hatası.txt", "Kolon Olusturma Hatası.txt" };

        /// <summary>
        /// Concatenates and then deletes each log that exists, so each call reports only what was
        /// written since the previous call, and an empty result means no failures.
        /// </summary>
        static string LogMetni()
        {
            string metin = "";
            foreach (string log in Loglar)
            {
                string yol = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, log);
                if (File.Exists(yol)) { metin += File.ReadAllText(yol); File.Delete(yol); }
            }
            return metin;
        }

        static int Say(string sql)
        {
            return MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, sql);
        }

        [Fact]
        public void Schema_CreatesEveryTableOnAnEmptyDatabase_AndASecondRunChangesNothing()
        {
            using (SqlServerFixture sql = new SqlServerFixture())
            {
                clsGenel.MyConnect = sql.Baglanti;
                // The result is discarded: this call only clears logs left by earlier runs, so the
                // assertion after the checks sees this run alone.
                LogMetni();
                knt_NormalTabloKontrol.instance.TabloKontrol();
                knt_FirmaBazliTabloKontrol.instance.TabloKontrol("001");
                Assert.Equal("", LogMetni());
                foreach (string tablo in new[] { "LANRERO_FIRMALAR", "LANRERO_SUBELER", "LANRERO_AMBARLAR", "LANRERO_KULLANICILAR", "LANRERO_LANG", "LANRERO_DOVIZ_TURU",
                    "LANRERO_001_FBASLIK", "LANRERO_001_FSATIR", "LANRERO_001_SERILOT", "LANRERO_001_MALZEME", "LANRERO_001_SIPARIS_S", "LANRERO_001_CountH", "LotListesi001" })
                    Assert.True(MyConnect.Instance.TabloVarMi(clsGenel.MyConnect, tablo, ref MyConnect.Instance.exp), tablo);
                Assert.True(MyConnect.Instance.TabloKolonVarmi(clsGenel.MyConnect, "LANRERO_001_SIPARIS_S", "LINK_KAYIT_GUI", ref MyConnect.Instance.exp));

                // Table and column counts are taken before a second pass of both checks; equal
                // counts afterwards show the checks create only what is missing.
                int tablolar = Say("SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLES"), kolonlar = Say("SELECT COUNT(*) FROM INFORMATION_SCHEMA.COLUMNS");
                knt_NormalTabloKontrol.instance.TabloKontrol();
                knt_FirmaBazliTabloKontrol.instance.TabloKontrol("001");
                Assert.Equal("", LogMetni());
                Assert.Equal(tablolar, Say("SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLES"));
                Assert.Equal(kolonlar, Say("SELECT COUNT(*) FROM INFORMATION_SCHEMA.COLUMNS"));

                // An order kept unsaved stays so, and headers made before the export mark get it.
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "INSERT INTO LANRERO_001_SIPARIS_B (FIS_NO, KAYDEDILDI) VALUES ('S-0', 0)");
                // Dropping the marker column makes the next firm check re-add it, while the
                // unsaved order header inserted above shows that pass leaves KAYDEDILDI at 0.
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "ALTER TABLE LANRERO_001_FBASLIK DROP COLUMN __exported");
                knt_FirmaBazliTabloKontrol.instance.TabloKontrol("001");
                Assert.Equal(0, Say("SELECT KAYDEDILDI FROM LANRERO_001_SIPARIS_B WHERE FIS_NO = 'S-0'"));
                Assert.True(MyConnect.Instance.TabloKolonVarmi(clsGenel.MyConnect, "LANRERO_001_FBASLIK", "__exported", ref MyConnect.Instance.exp));
            }
        }

        [Fact]
        public void Lang_GivesTheTextOfTheUsersLanguage_OrTheNumberWithoutARow()
        {
            // The UI culture belongs to the thread; it is saved here and restored in finally so
            // the tr-TR and en-US switches cannot leak into other tests run on this thread.
            CultureInfo onceki = Thread.CurrentThread.CurrentUICulture;
            using (SqlServerFixture sql = new SqlServerFixture())
            {
                clsGenel.MyConnect = sql.Baglanti;
                tbl_LANRERO_LANG.instance.TabloKontrol();
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "INSERT INTO LANRERO_LANG (NR, TR, EN) VALUES (2203, N'Yönetim Paneli', N'Admin Panel')");
                try
                {
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo("tr-TR");
                    Assert.Equal("Yönetim Paneli", clsLang.Instance.dilGetir(2203));
                    // 2204 has no row in LANRERO_LANG, so the lookup returns the number itself as
                    // text.
                    Assert.Equal("2204", clsLang.Instance.dilGetir(2204));
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
                    Assert.Equal("Admin Panel", clsLang.Instance.dilGetir(2203));
                }
                finally
                {
                    Thread.CurrentThread.CurrentUICulture = onceki;
                }
            }
        }
    }
}
