/*
 * Sends transfer, count and delivery documents built from firm 001 rows to the SAP server the
 * class fixture starts. Each test checks both the JSON that was posted and what changed in the
 * database. Ortam is built once per class. It points clsGenel.MyConnect at the fixture database,
 * runs the table checks, starts the server and inserts two depots, an item and its unit. Each test
 * inserts its own header, line and lot rows through Ekle, then reads the newest post_*.json
 * through SonPost.
 */
using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using DRATERA.YonetimPaneli.DatabaseDB;
using MelreRio;
using MyLibrary;
using Newtonsoft.Json.Linq;
using Xunit;
using Teslimat = MelreRio.TeslimatIslemi.Business.clsTeslimatIslemleri;

namespace DRATERA.Tests
{
    /// <summary>
    /// MelreRio's SAP calls on firm data in the SQL Server stand-in, posting to the SAP stand-in on the port App.config names.
    /// </summary>
    public class MelreRioTests : IClassFixture<MelreRioTests.Ortam>
    {
        /// <summary>
        /// xUnit builds one Ortam before the first test of the class and disposes it after the
        /// last, so all tests share its database, server folder and rows.
        /// </summary>
        public sealed class Ortam : IDisposable
        {
            public readonly SqlServerFixture Sql = new SqlServerFixture();
            /// <summary>
            /// A new GUID keeps this run's post files apart from anything else in the temp folder.
            /// </summary>
            public readonly string SapKlasoru = Path.Combine(Path.GetTempPath(), "dratera-sap-" + Guid.NewGuid().ToString("N"));
            public readonly int Ambar1, Ambar2, Malzeme, Birim;

            public Ortam()
            {
                clsGenel.MyConnect = Sql.Baglanti;
                // The table checks take no connection string, so they run after the static one is
                // set; the raw inserts below need the LANRERO_ tables to exist.
                knt_NormalTabloKontrol.instance.TabloKontrol();
                knt_FirmaBazliTabloKontrol.instance.TabloKontrol("001");
                // The port is taken from the SAP_drdSystem setting, and the server's post files
                // land in SapKlasoru, where SonPost reads them.
                global::Sap.Program.Baslat(new Uri(ConfigurationManager.AppSettings["SAP_drdSystem"]).Port, SapKlasoru);
                // LOGO_KODU 1000 and 2000 are what the posts carry as depot numbers.
                Ambar1 = Ekle(Sql.Baglanti, "AMBARLAR", "KODU,LOGO_KODU", "A1", "1000");
                Ambar2 = Ekle(Sql.Baglanti, "AMBARLAR", "KODU,LOGO_KODU", "A2", "2000");
                Malzeme = Ekle(Sql.Baglanti, "001_MALZEME", "KODU", "4711");
                // The unit points at the item through ITEM_ID; its code AD is posted as the unit.
                Birim = Ekle(Sql.Baglanti, "001_MALZEME_BIRIMI", "KODU,ITEM_ID", "AD", Malzeme);
            }

            public void Dispose()
            {
                Sql.Dispose();
                Directory.Delete(SapKlasoru, true);
            }
        }

        readonly Ortam o;
        readonly string db;

        public MelreRioTests(Ortam ortam)
        {
            o = ortam;
            db = ortam.Sql.Baglanti;
        }

        static int Ekle(string cnn, string tablo, string kolonlar, params object[] degerler)
        {
            string[] ad = kolonlar.Split(',');
            int id = MyConnect.Instance.ExecuteScalar_Int(cnn, $"INSERT INTO LANRERO_{tablo} ({kolonlar}) VALUES (@{string.Join(", @", ad)}); SELECT SCOPE_IDENTITY()", CommandType.Text, 60, out Exception exp,
                ad.Select((a, i) => new MyConnect.KomutArgumanlari { ParametreAdi = "@" + a, Parametre = degerler[i] }).ToArray());
            // A failed insert yields no identity above zero; the assertion then shows MyConnect's
            // error.
            Assert.True(id > 0, exp?.Message);
            return id;
        }

        /// <summary>The last post the SAP stand-in kept: endpoint, action and document.</summary>
        JObject SonPost() => JObject.Parse(File.ReadAllText(Directory.GetFiles(o.SapKlasoru, "post_*.json").Max()));

        [Fact]
        public void TransferGonder_PostsEachLotOfTheOutgoingLines_FromTheSourceToTheTargetDepot_AndDeletesZeroLines()
        {
            int fis = Ekle(db, "001_FBASLIK", "FIS_NO,TARIH,AMBAR_ID1,AMBAR_ID2,TUR", "TRF-7", new DateTime(2024, 3, 5), o.Ambar1, o.Ambar2, 5152);
            string kolonlar = "BASLIK_ID,TURU,ITEM_ID,BIRIM_ID,MIKTAR,SAP_DocumentNo,SAP_RowID";
            // Two lines of 8, of types 51 and 52, plus a type 51 line of 0; only the first gets
            // lots.
            int satir = Ekle(db, "001_FSATIR", kolonlar, fis, 51, o.Malzeme, o.Birim, 8d, "4500000123", 20);
            Ekle(db, "001_FSATIR", kolonlar, fis, 52, o.Malzeme, o.Birim, 8d, "4500000123", 20);
            Ekle(db, "001_FSATIR", kolonlar, fis, 51, o.Malzeme, o.Birim, 0d, "4500000123", 30);
            Ekle(db, "001_SERILOT", "SATIR_ID,LOT_NO,MIKTAR,FIS_KILIT", satir, "L-1", 5d, false);
            Ekle(db, "001_SERILOT", "SATIR_ID,LOT_NO,MIKTAR,FIS_KILIT", satir, "L-2", 3d, false);

            ReturnMessage cevap = MelreRio.TransferIslemi.Business.clsTransferIslemleri.Instance.TeslimatGonder(db, "001", fis);

            Assert.Equal("S", cevap.MTYPE);
            Assert.Contains("TRF-7", cevap.MESSAGE);
            JObject post = SonPost();
            Assert.Equal("ztransfers", (string)post["endpoint"]);
            JToken belge = post["document"];
            Assert.Equal(new[] { "TRF-7", "311", "E", "20240305", "2024" }, new[] { "FicheNo", "FicheType1", "FicheType2", "Date", "MaliYil" }.Select(k => (string)belge[k]));
            // One posted line per lot of the first line, so exactly two; post order is not
            // asserted, hence the sort.
            Assert.Equal(new[] { "L-1 5", "L-2 3" }, belge["Lines"].Select(l => $"{l["C_LotNo"]} {(decimal)l["C_Quantity"]:0}").OrderBy(x => x));
            Assert.Equal(new[] { 10, 20 }, belge["Lines"].Select(l => (int)l["FicheNoItem"]));
            foreach (JToken l in belge["Lines"])
            {
                // The item code 4711 is left-padded with zeros to 18 characters. Document and row
                // come from the slip line's SAP fields.
                Assert.Equal(new[] { "1000", "2000", "000000000000004711", "AD", "4500000123", "20" }, new[] { "C_DepotNo", "G_DepotNo", "C_StockCode", "C_Unit", "C_DocumentNo", "C_RowID" }.Select(k => (string)l[k]));
                // The G_ side repeats the C_ lot, stock and quantity: the same lot leaves one
                // depot and enters the other.
                Assert.Equal(new[] { (string)l["C_LotNo"], (string)l["C_StockCode"], (string)l["C_Quantity"] }, new[] { (string)l["G_LotNo"], (string)l["G_StockCode"], (string)l["G_Quantity"] });
            }
            // Of three lines two remain: the zero-quantity line is deleted and the type 52 line
            // kept.
            Assert.Equal(2, MyConnect.Instance.ExecuteScalar_Int(db, "SELECT COUNT(*) FROM LANRERO_001_FSATIR WHERE BASLIK_ID = " + fis));
        }

        [Fact]
        public void SayimGonder_PostsTheCount_AndSetsDURUMU2OnlyWhenSapAnswersS()
        {
            string kolonlar = "BID,FicheNoItem,StokID,DocumentNo,RowID,Quantity,UnitID,LotNo,UretimSiparis,UretimKalemNo,LanreroQty";
            int alinan = Ekle(db, "001_CountH", "FicheNo,Date_,DepotID", "SY-1", new DateTime(2024, 4, 1), o.Ambar1);
            Ekle(db, "001_CountR", kolonlar, alinan, 1, o.Malzeme, "PID-9", 3, 12.5m, o.Birim, "L-1", "1000123", 10, 12m);
            int reddedilen = Ekle(db, "001_CountH", "FicheNo,Date_,DepotID", "SY-2", new DateTime(2024, 4, 1), o.Ambar1);
            Ekle(db, "001_CountR", kolonlar, reddedilen, 1, o.Malzeme, "PID-9", 4, 0m, o.Birim, "L-2", "", 0, 7m);

            Assert.Equal("S", MelreRio.SayimIslemi.Business.clsSayimIslemleri.Instance.SayimGonder(db, "001", alinan).MTYPE);
            JObject post = SonPost();
            Assert.Equal("zinventory", (string)post["endpoint"]);
            Assert.Equal(new[] { "SY-1", "20240401" }, new[] { (string)post["document"]["FicheNo"], (string)post["document"]["Date"] });
            JToken satir = Assert.Single(post["document"]["Lines"]);
            // DepotNo 1000 comes from the header's DepotID depot, not from a line column.
            Assert.Equal(new[] { "1", "000000000000004711", "PID-9", "3", "AD", "L-1", "1000", "1000123", "10" }, new[] { "FicheNoItem", "StockCode", "DocumentNo", "RowID", "Unit", "LotNo", "DepotNo", "UretimSiparis", "UretimKalemNo" }.Select(k => (string)satir[k]));
            Assert.Equal(new[] { 12.5m, 12m }, new[] { (decimal)satir["Quantity"], (decimal)satir["LanreroQty"] });

            Assert.Equal("E", MelreRio.SayimIslemi.Business.clsSayimIslemleri.Instance.SayimGonder(db, "001", reddedilen).MTYPE);
            // Only the count answered S gets DURUMU 2; the one answered E keeps 0.
            Assert.Equal(2, MyConnect.Instance.ExecuteScalar_Int(db, "SELECT DURUMU FROM LANRERO_001_CountH WHERE ID = " + alinan));
            Assert.Equal(0, MyConnect.Instance.ExecuteScalar_Int(db, "SELECT DURUMU FROM LANRERO_001_CountH WHERE ID = " + reddedilen));
        }

        [Fact]
        public void TeslimatGonder_PostsOneLinePerLot_WithTheOrderLinesSapFields_AsAction3()
        {
            int cari = Ekle(db, "001_CARILER", "KODU", "C-100");
            int fis = Ekle(db, "001_FBASLIK", "FIS_NO,TARIH,CARI_ID", "IRS-3", new DateTime(2024, 5, 3), cari);
            int siparis = Ekle(db, "001_SIPARIS_S", "MIKTAR,SAP_AcikMiktar,SAP_AcikSiparisMiktari,SAP_RefBelge,SAP_RefBelgeKalemi,SAP_UretimYeriKodu,SAP_RowID,SAP_HazirEdimTarihi",
                10d, 10m, 10m, "0010004567", 10, "1100", 10, new DateTime(2024, 5, 2));
            // Type 8 line tied to the order line through SIPARIS_SATIR_ID, the source of its ref,
            // plant and ustkalemref fields.
            int satir = Ekle(db, "001_FSATIR", "BASLIK_ID,TURU,AMBAR_ID,SIPARIS_SATIR_ID,ITEM_ID,BIRIM_ID,MIKTAR", fis, 8, o.Ambar1, siparis, o.Malzeme, o.Birim, 10d);
            Ekle(db, "001_SERILOT", "SATIR_ID,LOT_NO,MIKTAR,ACIKLAMA,FIS_KILIT", satir, "L-1", 6d, "900001", false);
            Ekle(db, "001_SERILOT", "SATIR_ID,LOT_NO,MIKTAR,ACIKLAMA,FIS_KILIT", satir, "L-2", 4d, "900002", false);

            // The delivery number is an argument; the slip's FIS_NO IRS-3 is not what ficheNo
            // carries.
            ReturnMessage cevap = MelreRio.TeslimatinGonderilmesi.Business.clsTeslimatIslemleri.Instance.TeslimatGonder(db, "001", fis, "0080001234", new DateTime(2024, 5, 3));

            Assert.Equal("S", cevap.MTYPE);
            JObject post = SonPost();
            Assert.Equal(new[] { "zdelivery", "3" }, new[] { (string)post["endpoint"], (string)post["action"] });
            JToken belge = post["document"];
            Assert.Equal(new[] { "0080001234", "20240503", "C-100" }, new[] { (string)belge["ficheNo"], (string)belge["date"], (string)belge["customerCode"] });
            // Each lot's ACIKLAMA is posted as its rowID; lots of 6 and 4 make the line's 10.
            Assert.Equal(new[] { "L-1 6 900001", "L-2 4 900002" }, belge["lines"].Select(l => $"{l["rbslot"]} {l["rbsqty"]} {l["rowID"]}").OrderBy(x => x));
            Assert.Equal(new[] { "1000", "000000000000004711", "AD", "10", "0010004567", "10", "1100", "10", "20240502" },
                new[] { "depotCode", "stockCode", "unitCode", "quantity", "refBelge", "refBelgeKalemi", "uretimYeriKodu", "ustkalemref", "hazirEdimTarihi" }.Select(k => (string)belge["lines"][0][k]));
        }

        [Fact]
        public void TeslimatSevkOnaylimi_PostsTheOrderNumberWithTheAction_AndIsTrueOnlyOnS()
        {
            Assert.True(Teslimat.Instance.TeslimatSevkOnaylimi("0080001234", Teslimat.TeslimatTipi.toplamayaGonder));
            JObject post = SonPost();
            Assert.Equal(new[] { "zdelivery", "2", "0080001234" }, new[] { (string)post["endpoint"], (string)post["action"], (string)post["document"]["FICHENO"] });

            // An empty number returns false, yet a post is still made: the newest file now has
            // action 3 where the previous had 2.
            Assert.False(Teslimat.Instance.TeslimatSevkOnaylimi("", Teslimat.TeslimatTipi.lotVeMiktarlarGonderildi));
            Assert.Equal("3", (string)SonPost()["action"]);
        }
    }
}
