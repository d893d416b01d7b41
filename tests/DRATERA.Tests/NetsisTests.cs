/*
 * Fills Netsis tables made by stubs/Netsis/Netsis.sql and reads three lists through
 * TormevioDataGetir. Kind 1 lists the businesses, kind 3 the branches of a business and kind 5 the
 * depots of a branch.
 */
using System;
using System.IO;
using System.Linq;
using DRATERA.NetsisEntegrasyon;
using MyLibrary;
using Xunit;

namespace DRATERA.Tests
{
    /// <summary>The Netsis lists of the pairing screen, read from a SQL Server stand-in made a Netsis one by stubs/Netsis/Netsis.sql.</summary>
    public class NetsisTests
    {
        [Fact]
        public void TormevioDataGetir_ListsTheBusinesses_TheBranchesOfTheBusiness_AndTheUnlockedDepotsOfTheBranch()
        {
            using (SqlServerFixture netsis = new SqlServerFixture())
            {
                string cnn = netsis.Baglanti;
                // The script path climbs five folders from the test output folder to the
                // repository root.
                Assert.True(MyConnect.Instance.ExecuteNonQuery(cnn, File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/Netsis/Netsis.sql"))), MyConnect.Instance.exp?.Message);
                // Branches are inserted out of code order and one depot of branch 10 is marked
                // 'E', to see ordering and filtering.
                Assert.True(MyConnect.Instance.ExecuteNonQuery(cnn, "INSERT INTO TBLISLETMELER VALUES (1, 'MERKEZ İŞLETME'); INSERT INTO TBLISLETMELER VALUES (2, 'İKİNCİ');" +
                    "INSERT INTO TBLSUBELER VALUES (11, 1, 'ŞUBE B'); INSERT INTO TBLSUBELER VALUES (10, 1, 'ŞUBE A'); INSERT INTO TBLSUBELER VALUES (20, 2, 'ÜÇÜNCÜ');" +
                    "INSERT INTO TBLSTOKDP VALUES (101, 10, 'KİLİTLİ', 'E'); INSERT INTO TBLSTOKDP VALUES (100, 10, 'ANA DEPO', 'H'); INSERT INTO TBLSTOKDP VALUES (110, 11, 'B DEPO', 'H')"),
                    MyConnect.Instance.exp?.Message);
                NetsisAktarimFSD aktarim = new NetsisAktarimFSD();

                Assert.Equal("1 MERKEZ İŞLETME;2 İKİNCİ", string.Join(";", aktarim.TormevioDataGetir(cnn, 1, 0, 0).Select(x => x.Netsis_Firma_Kodu + " " + x.Netsis_Firma)));
                // Branch 20 belongs to business 2 and is left out; 10 comes before 11 despite
                // insert order.
                Assert.Equal("10 ŞUBE A;11 ŞUBE B", string.Join(";", aktarim.TormevioDataGetir(cnn, 3, 1, 0).Select(x => x.Netsis_Sube_Kodu + " " + x.Netsis_Sube)));
                // Only depot 100 of branch 10 remains; the 'E' depot 101 and branch 11's depot 110
                // are dropped.
                Assert.Equal("100 ANA DEPO", string.Join(";", aktarim.TormevioDataGetir(cnn, 5, 0, 10).Select(x => x.Netsis_Depo_Kodu + " " + x.Netsis_Depo)));
            }
        }
    }
}
