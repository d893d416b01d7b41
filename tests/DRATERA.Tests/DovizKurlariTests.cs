/*
 * Checks that the daily rate update reads rate sheets served by a separate local process and steps
 * back one day at a time until a sheet loads. The test writes one XML sheet into a temporary
 * folder and starts the stubs/Kurlar process with that folder and the port from the TCMB setting.
 * It waits for the port to open and creates only the two currency tables in a new database.
 * KurGuncelle is then called for a day two days after the sheet, and the stored rates are read
 * back. Once the process is killed, a second call has to give up and return false.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using DRATERA.Parametreler;
using DRATERA.YonetimPaneli.DatabaseDB.NormalTablolar.Tables;
using MyLibrary;
using Xunit;

namespace DRATERA.Tests
{
    /// <summary>The day's rates from the rate sheet stand-in (stubs/Kurlar), started on the port App.config names.</summary>
    public class DovizKurlariTests
    {
        [Fact]
        public void KurGuncelle_StoresTheFiguresOfTheLastSheetBeforeTheDay_AndZerosForACurrencyNotOnIt()
        {
            string klasor = Path.Combine(Path.GetTempPath(), "dratera-kurlar-" + Guid.NewGuid().ToString("N"));
            // No sheet for 4 March (404): the one of 3 March is taken.
            Directory.CreateDirectory(Path.Combine(klasor, "202403"));
            // The layout is one folder per year and month and one file named by day, month and
            // year; only USD is on the sheet.
            File.WriteAllText(Path.Combine(klasor, "202403", "03032024.xml"), "<Tarih_Date Tarih=\"03.03.2024\"><Currency Kod=\"USD\">" +
                "<ForexBuying>31.1</ForexBuying><ForexSelling>31.2</ForexSelling><BanknoteBuying>31.05</BanknoteBuying><BanknoteSelling>31.3</BanknoteSelling></Currency></Tarih_Date>");
            int port = new Uri(ConfigurationManager.AppSettings["TCMB"]).Port;
            // The built output of the stub, reached by going up five levels from the test's bin
            // folder.
            string dll = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/Kurlar/bin/Debug/net10.0/Kurlar.dll"));
            using (SqlServerFixture sql = new SqlServerFixture())
            using (Process kurlar = Process.Start(new ProcessStartInfo("dotnet", $"\"{dll}\" {port} \"{klasor}\"") { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                try
                {
                    // Output is redirected, so it is read asynchronously to keep the process from
                    // blocking on a full pipe.
                    kurlar.BeginOutputReadLine();
                    // Polls up to 100 times at 200 ms, about 20 seconds, before failing.
                    for (int i = 0; !Acik(port); i++) { Assert.True(i < 100, "rate sheet stand-in not started"); Thread.Sleep(200); }
                    clsGenel.MyConnect = sql.Baglanti;
                    // Only the two currency tables are created in this database.
                    tbl_LANRERO_DOVIZ_TURU.instance.TabloKontrol();
                    tbl_LANRERO_DOVIZ_KURLARI.instance.TabloKontrol();
                    // GBP is a known currency that is missing from the sheet, so it is stored with
                    // zero rates.
                    Assert.True(MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "INSERT INTO LANRERO_DOVIZ_TURU (KODU) VALUES ('USD'); INSERT INTO LANRERO_DOVIZ_TURU (KODU) VALUES ('GBP')"));

                    // It steps back a day for as long as no sheet loads: a port held by another server would never end it.
                    Task<bool> guncelle = Task.Run(() => clsDovizKurlari.Instance.KurGuncelle(new DateTime(2024, 3, 5, 10, 30, 0)));
                    Assert.True(guncelle.Wait(TimeSpan.FromSeconds(60)), "no sheet loaded from port " + port);
                    Assert.True(guncelle.Result);

                    // Both are read for the requested day, though the sheet is two days older.
                    clsDoviz usd = clsDovizKurlari.Instance.GunlukKurCek(new DateTime(2024, 3, 5), "USD"), gbp = clsDovizKurlari.Instance.GunlukKurCek(new DateTime(2024, 3, 5), "GBP");
                    Assert.Equal(new[] { 31.1, 31.2, 31.05, 31.3 }, new[] { usd.ForexBuying, usd.ForexSelling, usd.BanknoteBuying, usd.BanknoteSelling });
                    Assert.Equal(new[] { "GBP", "0", "0" }, new[] { gbp.KurAdi, gbp.ForexBuying.ToString(), gbp.BanknoteSelling.ToString() });

                    // With no server to reach, it gives up instead of stepping back for ever.
                    kurlar.Kill();
                    // Waiting for exit makes sure the port is closed before the next call.
                    kurlar.WaitForExit();
                    Task<bool> yok = Task.Run(() => clsDovizKurlari.Instance.KurGuncelle(new DateTime(2024, 3, 8)));
                    Assert.True(yok.Wait(TimeSpan.FromSeconds(60)), "still stepping back with no server");
                    Assert.False(yok.Result);
                }
                finally
                {
                    // Kills the process if an assert failed before the Kill above, then removes
                    // the folder and its sheet.
                    if (!kurlar.HasExited) kurlar.Kill();
                    Directory.Delete(klasor, true);
                }
            }
        }

        static bool Acik(int port)
        {
            // A successful TCP connect means the process is listening; a refused one throws
            // SocketException.
            try { using (new TcpClient("127.0.0.1", port)) return true; }
            catch (SocketException) { return false; }
        }
    }
}
