/*
 * Exercises the MyLibrary helpers without a database. Conversion extensions fall back to type
 * defaults, and number parsing depends on the thread culture. MyConnect reports a failing
 * connection through out exp or its exp property. Further checks cover time, date and list helpers
 * and a keyed encryption round trip.
 */
using System;
using System.Data;
using System.Globalization;
using System.Threading;
using MyLibrary;
using Xunit;

namespace DRATERA.Tests
{
    public class MyLibraryTests
    {
        [Fact]
        public void Conversions_GiveTheTypeDefault_ForNullDbNullAndBadText()
        {
            // Null, DBNull and unparsable text all take the same fallback path.
            foreach (object bos in new object[] { null, DBNull.Value, "abc" })
            {
                Assert.Equal(0, bos._ToIntegerR());
                Assert.Equal(0d, bos._ToDoubleR());
                Assert.Equal(0m, bos._ToDecimalR());
                Assert.False(bos._ToBooleanR());
                Assert.Equal(default(DateTime), bos._ToDateTimeR());
                Assert.Null(bos._ToDateTime());
            }
            // Called in static form because a bare null literal has no type to bind an extension
            // method to.
            Assert.Equal("", MyExtension._ToString(DBNull.Value));
            Assert.Equal("", MyExtension._ToString(null));
        }

        [Fact]
        public void Conversions_ReadNumbersCharsAndFlags()
        {
            Assert.Equal(42, "42"._ToIntegerR());
            // A char converts to its code, here 8.
            Assert.Equal(8, '\b'._ToIntegerR());
            // Rounded, not truncated: 3.6 gives 4.
            Assert.Equal(4, 3.6d._ToIntegerR());
            Assert.True("1"._ToBooleanR());
            Assert.True(true._ToBooleanR());
            Assert.False(0._ToBooleanR());
            Assert.Equal(new DateTime(2024, 5, 6), new DateTime(2024, 5, 6, 13, 14, 15)._ToDateTimeOnly());
        }

        [Fact]
        public void Numbers_InText_FollowTheCurrentCulture()
        {
            // The culture is restored in finally so later tests on this thread don't run under
            // tr-TR.
            CultureInfo onceki = Thread.CurrentThread.CurrentCulture;
            try
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo("tr-TR");
                Assert.Equal(3.5d, "3,5"._ToDoubleR());
                Assert.Equal(",", MyTools.Instance.OndalikSperator);
                // _StringToDouble and _StringToDecimal read a dot under tr-TR, and a comma under
                // the invariant culture below, so both separators parse either way.
                Assert.Equal(3.5d, "3.5"._StringToDouble());
                Assert.Equal(2.25m, "2.25"._StringToDecimal());

                Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
                Assert.Equal(3.5d, "3,5"._StringToDouble());
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = onceki;
            }
        }

        [Fact]
        public void MyConnect_ReportsABadConnectionThroughExp()
        {
            // Port 1 on the local host with a two-second connect timeout makes the connection fail
            // fast.
            const string cnn = "Data Source=127.0.0.1,1;Initial Catalog=X;User ID=a;Password=b;Connect Timeout=2";
            Exception exp;
            DataTable dt = MyConnect.Instance.ExecuteReader(cnn, "SELECT 1", CommandType.Text, 5, out exp);
            Assert.NotNull(exp);
            // A failed read returns an empty table rather than null.
            Assert.Equal(0, dt.Rows.Count);

            Assert.False(MyConnect.Instance.ExecuteNonQuery(cnn, "DELETE FROM T", CommandType.Text, 5, out exp));
            Assert.NotNull(exp);
            // Without an out parameter, the error is left on MyConnect.Instance.exp and the result
            // is 0.
            Assert.Equal(0, MyConnect.Instance.ExecuteScalar_Int(cnn, "SELECT 1"));
            Assert.NotNull(MyConnect.Instance.exp);
            Assert.False(MyConnect.Instance.ExecuteNonQuery_WithTransaction("not a connection string", out exp, new MyConnect.TransacsionArgumanlari { Komut = "SELECT 1" }));
            Assert.NotNull(exp);
        }

        [Fact]
        public void MyTools_TimesDatesAndFiles()
        {
            int sayi = MyTools.Instance.SaatiSayiya(8, 5, 9);
            // Hour, minute and second round-trip through the number and come back zero-padded.
            Assert.Equal("08:05:09", MyTools.Instance.SayiyiSaate(sayi));
            DateTime tarih = new DateTime(2025, 12, 31);
            Assert.Equal(tarih, MyTools.Instance.SayiyiTarihe(MyTools.Instance.TarihiSayiya(tarih)));
            Assert.Equal(DayOfWeek.Monday, MyTools.Instance.FirstWeekDay.DayOfWeek);
            Assert.Equal(DayOfWeek.Sunday, MyTools.Instance.LastWeekDay.DayOfWeek);

            DataTable dt = MyTools.Instance.ListToDataTable(new System.Collections.Generic.List<Tuple<string, int>> { Tuple.Create("a", 1) });
            // Columns are named after the element type's properties, Item1 and Item2.
            Assert.Equal("Item1", dt.Columns[0].ColumnName);
            Assert.Equal(1, dt.Rows[0]["Item2"]);
        }

        [Fact]
        public void MyCrypto_RoundTripsWithTheSameKeyOnly()
        {
            string sifreli = MyCrypto.Instance.SifreUygula("gizli", "anahtar");
            Assert.NotEqual("gizli", sifreli);
            Assert.Equal("gizli", MyCrypto.Instance.SifreyiCoz(sifreli, "anahtar"));
            // A wrong key still returns a string, but not the plain text.
            Assert.NotEqual("gizli", MyCrypto.Instance.SifreyiCoz(sifreli, "baska"));
        }
    }
}
