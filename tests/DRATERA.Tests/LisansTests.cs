/*
 * Checks the licence code against the SqlServerFixture database. With no licence row,
 * LisansKontrol reports none registered. Once a row is inserted directly, both the check and a
 * request for the same codes are refused.
 */
using DRATERA.YonetimPaneli.DatabaseDB.NormalTablolar.Tables;
using DRATERA.YonetimPaneli.Lisans;
using MyLibrary;
using Xunit;

namespace DRATERA.Tests
{
    public class LisansTests
    {
        [Fact]
        public void LisansKontrol_RefusesARegisteredLicence_AndALicenceRequestStoresNothing()
        {
            using (SqlServerFixture sql = new SqlServerFixture())
            {
                // The licence classes take no connection string, so the static one is pointed at
                // this database before any of them runs.
                clsGenel.MyConnect = sql.Baglanti;
                tbl_LANRERO_LICENCE.instance.TabloKontrol();
                Assert.Equal("KAYITLI LİSANS BULUNAMADI.", clsLisansx.Instance.LisansKontrol());

                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "INSERT INTO LANRERO_LICENCE (ID, BAYI_ID, MUSTERI_ID, LICENCE_CODE) VALUES (1, N'B1', N'M1', N'K1')");
                Assert.StartsWith("LİSANS KONTROL REDDEDİLDİ", clsLisansx.Instance.LisansKontrol());
                Assert.StartsWith("LİSANS TALEBİ REDDEDİLDİ", clsLisansx.Instance.LisansTalebi("B1", "M1", "K1"));
                // Still one row, so the refused request wrote nothing.
                Assert.Equal(1, MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "SELECT COUNT(ID) FROM LANRERO_LICENCE"));
            }
        }
    }
}
