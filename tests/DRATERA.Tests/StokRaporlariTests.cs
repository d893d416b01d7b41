/*
 * Checks the lot, expiry, address and inventory report forms on a SQL Server database that the
 * class fixture builds and checks once. Each test first calls Hazirla, which makes a fresh
 * warehouse, product and admin user and fills the fields ambar, malzeme, adet and koli. The other
 * helpers read those fields, so Hazirla must run first. Slips are saved through Fis. Address tests
 * then place quantities with Yerlestir on sections that Bolum creates. Forms are shown and read
 * through Degerler. Dates are taken relative to today, so expiry windows and the "days left" texts
 * stay the same from run to run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DRATERA.Raporlar.StokRaporlari.AdresRaporlari;
using DRATERA.Raporlar.StokRaporlari.EnvanterRaporlari;
using DRATERA.Raporlar.StokRaporlari.LotRaporlari;
using DRATERA.Raporlar.StokRaporlari.SKTyaklasanUrunler;
using DRATERA.Sevkiyat_Vol_2;
using DRATERA.StokFisleri;
using DRATERA.Urunler.AlanYonetimi;
using DRATERA.Urunler.BolumYonetimi;
using DRATERA.Urunler.CaddeYonetimi;
using DRATERA.Urunler.KapiYonetimi;
using DRATERA.Urunler.KatYonetimi;
using DRATERA.YonetimPaneli.DatabaseDB;
using MyLibrary;
using Xunit;

namespace DRATERA.Tests
{
    /// <summary>
    /// The stock reports of the menu over slips of firm 001 saved through clsStokFisiIslemleri; each
    /// test works with a warehouse and a product of its own, sold by the piece or in boxes of 12.
    /// </summary>
    public class StokRaporlariTests : IClassFixture<StokRaporlariTests.Ortam>
    {
        public sealed class Ortam : IDisposable
        {
            /// <summary>
            /// xUnit makes one of these per test class. The connection is used by every test of the
            /// class.
            /// </summary>
            public readonly SqlServerFixture Sql = new SqlServerFixture();

            public Ortam()
            {
                // The table checks below run on this connection, so it must be set before them.
                clsGenel.MyConnect = Sql.Baglanti;
                knt_NormalTabloKontrol.instance.TabloKontrol();
                knt_FirmaBazliTabloKontrol.instance.TabloKontrol("001");
            }

            public void Dispose() => Sql.Dispose();
        }

        /// <summary>
        /// xUnit creates a new test class instance for each test, so these fields describe only the
        /// current test's warehouse, product and units.
        /// </summary>
        int ambar, malzeme, adet, koli;

        public StokRaporlariTests(Ortam ortam)
        {
            // clsGenel is static and other classes change it, so each test sets the connection
            // again.
            clsGenel.MyConnect = ortam.Sql.Baglanti;
        }

        static int Ekle(string tablo, string kolonlar, params object[] degerler)
        {
            string[] ad = kolonlar.Split(',');
            // If there are fewer values than columns, degerler[i] throws while the parameters are
            // being built.
            int id = MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, $"INSERT INTO LANRERO_{tablo} ({kolonlar}) VALUES (@{string.Join(", @", ad)}); SELECT SCOPE_IDENTITY()", CommandType.Text, 60, out Exception exp,
                ad.Select((a, i) => new MyConnect.KomutArgumanlari { ParametreAdi = "@" + a, Parametre = degerler[i] }).ToArray());
            Assert.True(id > 0, exp?.Message);
            return id;
        }

        /// <summary>A warehouse (kept by address or not), a product in it and a user working there.</summary>
        void Hazirla(string kod, bool adresli = true)
        {
            // adresli sets ADRESLEMELI_TAKIP, which the address reports depend on.
            ambar = Ekle("AMBARLAR", "FIRMA_ID,KODU,ACIKLAMASI,AKTIF_MI,ADRESLEMELI_TAKIP", 1, kod, "DEPO " + kod, true, adresli);
            malzeme = Ekle("001_MALZEME", "KODU,ACIKLAMASI,SERI_LOT,KDV", kod, "ÜRÜN " + kod, true, 18);
            // AD is the piece with multipliers 1/1, and KL is a box of 1/12. So 4 boxes stand for
            // 48 pieces in the reports.
            adet = Ekle("001_MALZEME_BIRIMI", "KODU,ITEM_ID,CARPAN1,CARPAN2", "AD", malzeme, 1, 1);
            koli = Ekle("001_MALZEME_BIRIMI", "KODU,ITEM_ID,CARPAN1,CARPAN2", "KL", malzeme, 1, 12);
            // The piece unit is made the main unit, so the reports count in pieces.
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, $"UPDATE LANRERO_001_MALZEME SET ANABIRIM_ID = {adet} WHERE ID = {malzeme}");
            clsGenel.User = new clsKullanici
            {
                ID = 1, Admin = true, genelParametreler = new YonetimPaneli.clsParametreler { VirguldenSonraHane = 2, LOT_TAKIBINDE_TARIH_KONTROLU_OLACAK = true },
                firmaBilgileri = new Firmalar.clsFirma { FirmaID = 1, FirmaKodu = "001" },
                subeBilgileri = new Subeler.clsSube { SubeID = 1 },
                ambarBilgileri = new Ambarlar.clsAmbar { DEPO_ID = ambar }
            };
        }

        /// <summary>Saves a slip of the type with one line of the product (in boxes when koliyle) and its lots; returns the line.</summary>
        int Fis(int tur, double miktar, bool koliyle, DateTime tarih, params (string no, double miktar, int gun)[] lotlar)
        {
            // The line is marked as lot-tracked only when lots are given. Each lot's expiry is
            // today plus its gun value, which may be negative for an expired lot.
            var satir = new clsSiparisSatir
            {
                ItemID = malzeme, BirimID = koliyle ? koli : adet, Miktar = miktar, Fiyat = 10, KdvOran = 18, visi = true, SeriLot = lotlar.Length > 0, MusteriStokKodu = "", TeslimTarihi = tarih,
                SeriLotlar = lotlar.Select(l => new clsSeriLot { LotNo = l.no, Miktar = l.miktar, Aciklama = "", SKT = DateTime.Today.AddDays(l.gun) }).ToList()
            };
            int id = clsStokFisiIslemleri.Instance.FisEkle(new clsFisB
            {
                TUR = tur, FIS_NO = clsStokFisiIslemleri.Instance.YeniFisNo(tur), BELGE_NO = "", ACIKLAMASI = "", TARIH = tarih, TESLIM_TARIHI = tarih,
                AMBAR_ID1 = ambar, MUSTERI_SIPARIS_NO = "", EKLEYEN_ID = 1, EKLEYEN_TARIHI = tarih, RafAciklamasi = "",
                Satirlar = new List<clsSiparisSatir> { satir }, Ekstralar = new List<clsSEkstrasi>()
            });
            Assert.True(id > 0, MyConnect.Instance.exp?.Message);
            // Reloads the saved slip to return its single line's ID. Yerlestir uses that ID to tie
            // an address placement to the receipt line.
            return clsStokFisiIslemleri.Instance.FisGetir(id).Satirlar.Single().ID;
        }

        /// <summary>
        /// Searches child controls at every depth. It throws when no control has the name, and
        /// takes the first match when several do.
        /// </summary>
        static T Bul<T>(Control form, string ad) where T : Control => (T)form.Controls.Find(ad, true)[0];

        static void Tikla(Form form, string ad) => Bul<Button>(form, ad).PerformClick();

        /// <summary>The grid's rows as "a,b;c,d", only those whose first column is one of the given values when any are given.</summary>
        static string Degerler(Form form, string[] kolonlar, params string[] ilkDegerler)
        {
            // Cells pass through Convert.ToString, so numbers compare as their text and empty
            // cells compare as "".
            GridView v = (GridView)Bul<GridControl>(form, "gridControl1").MainView;
            return string.Join(";", Enumerable.Range(0, v.RowCount)
                .Select(i => kolonlar.Select(k => Convert.ToString(v.GetRowCellValue(i, k))).ToArray())
                .Where(r => ilkDegerler.Length == 0 || ilkDegerler.Contains(r[0])).Select(r => string.Join(",", r)));
        }

        static string[] K(params string[] kolonlar) => kolonlar;

        [Fact]
        public void LotReports_FollowALotAndAProduct_NetLotsPerWarehouse_AndListOnlyLotsInStockDueInTheWindow()
        {
            Hazirla("LOT1");
            // A receipt of 4 boxes (48 pieces), one box per lot. A1 expires in 3 days, A2 in 40,
            // A3 expired 2 days ago, and A4 expires in 2.
            Fis((int)fisTip.depoGirisFisi, 4, true, DateTime.Today, ("A1", 1, 3), ("A2", 1, 40), ("A3", 1, -2), ("A4", 1, 2));
            // A sale of 17 pieces: 5 from A1 and 12 from A4, so A4 goes out in full.
            Fis((int)fisTip.satisIrsFaturasi, 17, false, DateTime.Today, ("A1", 5, 0), ("A4", 12, 0));

            using (frmSeriLotSorgulama form = new frmSeriLotSorgulama())
            {
                form.Show();
                // The query lists nothing until a lot number is typed.
                Assert.Equal("", Degerler(form, K("LOT NO")));
                Bul<Control>(form, "txtLotNo").Text = "A1";
                Tikla(form, "btnListele");
                // A1's receipt shows as +12 and its sale as −5.
                Assert.Equal("A1,12;A1,-5", Degerler(form, K("LOT NO", "MİKTAR")));
            }
            using (frmSeriLotSorgulama form = new frmSeriLotSorgulama { _SorgulamaYeri = frmSeriLotSorgulama.SorgulamaYeri.UrunBazliSorgulama, _UrunID = malzeme })
            {
                form.Show();
                // By product, the four lot receipts and the two lot sales give 6 rows.
                Assert.Equal(6, ((GridView)Bul<GridControl>(form, "gridControl1").MainView).RowCount);
            }
            // What remains of each lot in stock; A4 went out in full.
            using (frmAmbarBazliSeriLotRaporu form = new frmAmbarBazliSeriLotRaporu())
            {
                form.Show();
                // Rows are filtered to this test's product, since other tests share the database.
                // A1 is 12 − 5 = 7. A4 nets to 0 and is not listed.
                Assert.Equal("LOT1,A1,12,-5,7;LOT1,A2,12,0,12;LOT1,A3,12,0,12", Degerler(form, K("ÜRÜN KODU", "LOT NO", "GİRİŞ", "ÇIKIŞ", "KALAN"), "LOT1"));
            }
            // The expiry report counts the time left from today, so a lot already past its date reads as expired.
            using (frmSktRaporu form = new frmSktRaporu())
            {
                form.Show();
                // By default only A1 is listed: 7 left, 3 days to go. A4 has nothing left, and A2
                // is 40 days out.
                Assert.Equal("A1,7,1", Degerler(form, K("LotNo", "KALANMIKTAR", "Durum")));
                // Moving the start back 7 days brings in A3, which expired 2 days ago.
                Bul<DateTimePicker>(form, "dtBaslangic").Value = DateTime.Today.AddDays(-7);
                Tikla(form, "btnListele");
                Assert.Equal("A3,12,0,SKT DOLMUŞTUR.;A1,7,1,SKT'NİN DOLMASINA 3 GÜN VARDIR", Degerler(form, K("LotNo", "KALANMIKTAR", "Durum", "SktKalanSure")));
            }
            using (frmSktYaklasanUrunler form = new frmSktYaklasanUrunler())
            {
                form.Show();
                // The approaching-expiry list shows the same A1 lot with 7 left.
                Assert.Equal("A1,7", Degerler(form, K("LotNo", "KALANMIKTAR")));
            }
        }

        /// <summary>A section at the end of a full area/street/door/floor chain in the warehouse, coded 001 down to the given section code.</summary>
        int Bolum(string kod)
        {
            // Every level is coded 001, so a section's address reads 001/001/001/001/ followed by
            // the section code. Each call builds a new chain of its own.
            int alan = clsAlanlar.Instance.AlanEkle(new clsAlan { AlanKodu = "001", Aciklamasi = "A", FirmaID = 1, AmbarID = ambar }, 0);
            int cadde = clsCaddeler.Instance.CaddeEkle(new clsCadde { AlanID = alan, CaddeKodu = "001", CaddeAciklamasi = "C" });
            int kapi = clsKapilar.Instance.KapiEkle(new clsKapi { CaddeID = cadde, KapiKodu = "001", KapiAciklamasi = "K" });
            int kat = clsKatlar.Instance.KatEkle(new clsKat { KapiID = kapi, KatKodu = "001", KatAciklamasi = "T" });
            return clsBolumler.Instance.BolumEkle(new clsBolum { KatID = kat, BolumKodu = kod, BolumAciklamasi = "B" + kod });
        }

        /// <summary>Puts (or, cikis, takes) a quantity of the line unit (carpan pieces each) on an address, as the picking screen saves it.</summary>
        void Yerlestir(int bolum, int satir, int tip, string lot, double miktar, double carpan, bool cikis = false) =>
            Assert.True(clsSevkiyatYonetimiVol2.Instance.SevkiyatKaydet(new clsSevkiyatvol2
            {
                ADRESID = bolum, AMBAR_ID = ambar, ITEM_ID = malzeme, BIRIM_ID = carpan == 1 ? adet : koli, CARPAN_1 = 1, CARPAN_2 = carpan, FSATIR_ID = satir, G_C = cikis,
                KISA_ACIKLAMA = "", UZUN_ACIKLAMA = "", LOT_NO = lot, MIKTAR = miktar, PERSONEL = 1, TARIH = DateTime.Today.AddHours(cikis ? 1 : 2), TIP = tip
            }) > 0, MyConnect.Instance.exp?.Message);

        [Fact]
        public void AddressReports_SumWhatStandsOnEachAddressAndLot_ListLinesNotYetPlaced_AndCorrectMovesBetweenAddresses()
        {
            Hazirla("ADR1");
            int b1 = Bolum("001"), b2 = Bolum("002");
            // A receipt of 2 boxes (24 pieces), lots B1 and B2 with one box each. g1 is its line,
            // which the placements refer to.
            int g1 = Fis((int)fisTip.depoGirisFisi, 2, true, DateTime.Today, ("B1", 1, 100), ("B2", 1, 100));
            Fis((int)fisTip.depoGirisFisi, 5, false, DateTime.Today);
            // The reservation line is saved but is never placed on an address.
            Fis((int)fisTip.rezervasyon, 3, false, DateTime.Today);
            // One box of B1 (12 pieces) is placed on section 001, and half a box of B2 (6 pieces)
            // on section 002.
            Yerlestir(b1, g1, 1, "B1", 1, 12);
            Yerlestir(b2, g1, 1, "B2", 0.5, 12);
            Yerlestir(b1, 0, -2, "B1", 2, 1, cikis: true);
            Yerlestir(b2, 0, -2, "B1", 2, 1);

            using (frmAdresBazliUrunListesi form = new frmAdresBazliUrunListesi())
            {
                form.Show();
                // Section 001 holds 12 − 2 = 10, and section 002 holds 6 + 2 = 8.
                Assert.Equal("001/001/001/001/001,10;001/001/001/001/002,8", Degerler(form, K("ADRES KODU", "MİKTAR")));
            }
            using (frmAdresBazliLotluUrunler form = new frmAdresBazliLotluUrunler())
            {
                form.Show();
                // By lot, section 002 holds 2 of B1 moved in and 6 of B2.
                Assert.Equal("001/001/001/001/001,B1,10;001/001/001/001/002,B1,2;001/001/001/001/002,B2,6", Degerler(form, K("ADRES KODU", "LOT NO", "MİKTAR")));
            }
            // Half a box of the first receipt and all of the second are still to be placed; the reserve line is never placed.
            using (frmAdreslereDagitilmayanKayitlar form = new frmAdreslereDagitilmayanKayitlar())
            {
                form.Show();
                // The first receipt has 24 pieces, of which 12 + 6 = 18 are placed, so 6 remain.
                // The second has 5 with none placed. The move between addresses does not count as
                // placing.
                Assert.Equal("ADR1,24,18,6;ADR1,5,0,5", Degerler(form, K("ÜRÜN KODU", "MİKTAR", "DAĞITILAN", "KALAN")));
                // Once the warehouse is no longer kept by address, the list comes back empty after
                // Listele.
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, $"UPDATE LANRERO_AMBARLAR SET ADRESLEMELI_TAKIP = 0 WHERE ID = {ambar}");
                Tikla(form, "btnListele");
                Assert.Equal("", Degerler(form, K("ÜRÜN KODU")));
            }
            // Only the ticked move takes its corrected quantity.
            using (frmAdresTransferKayitlari form = new frmAdresTransferKayitlari())
            {
                form.Show();
                // The move shows as one out and one in of 2 pieces each.
                Assert.Equal("ÇIKIŞ,2;GİRİŞ,2", Degerler(form, K("G_C", "MIKTAR")));
                GridView v = (GridView)Bul<GridControl>(form, "gridControl1").MainView;
                // Row 0 is ticked and set to 3, and row 1 is set to 5 without a tick. After
                // saving, only row 0 keeps its new value.
                v.SetRowCellValue(0, "S", true);
                v.SetRowCellValue(0, "MIKTAR", 3.0);
                v.SetRowCellValue(1, "MIKTAR", 5.0);
                Tikla(form, "btnKaydet");
                Assert.Equal("ÇIKIŞ,3;GİRİŞ,2", Degerler(form, K("G_C", "MIKTAR")));
            }
            using (frmUrunAdresYonetimi form = new frmUrunAdresYonetimi())
            {
                form.Show();
                Bul<ComboBox>(form, "cmbUrun").SelectedValue = malzeme;
                Bul<ComboBox>(form, "cmbAdres").SelectedValue = b2;
                // Links the product to section 002. The list is filtered to this product, and the
                // link is then deleted again.
                Tikla(form, "btnEkle");
                Assert.Equal("ADR1,001/001/001/001/002", Degerler(form, K("ÜRÜN KODU", "ADRES KODU"), "ADR1"));
                Tikla(form, "btnSil");
                Assert.Equal("", Degerler(form, K("ÜRÜN KODU"), "ADR1"));
            }
        }

        [Fact]
        public void InventoryReports_CarryInTheStockBeforeTheRange_AddItsInsAndOuts_AndLeaveOutReserveAndLaterSlips()
        {
            // This warehouse is not kept by address, so no placements are needed.
            Hazirla("ENV1", adresli: false);
            // 2 boxes (24 pieces) are received 10 days ago, before the range that starts 2 days
            // ago. They are carried in.
            Fis((int)fisTip.depoGirisFisi, 2, true, DateTime.Today.AddDays(-10));
            Fis((int)fisTip.depoGirisFisi, 10, false, DateTime.Today);
            Fis((int)fisTip.satisIrsFaturasi, 4, false, DateTime.Today);
            // The reservation and the receipt 5 days ahead are left out of every figure.
            Fis((int)fisTip.rezervasyon, 5, false, DateTime.Today);
            Fis((int)fisTip.depoGirisFisi, 100, false, DateTime.Today.AddDays(5));

            using (frmEnvanterRaporu form = new frmEnvanterRaporu())
            {
                form.Show();
                Bul<DateTimePicker>(form, "dtBaslangic").Value = DateTime.Today.AddDays(-2);
                Tikla(form, "btnListele");
                // The stock left is 24 carried in + 10 in − 4 out = 30.
                Assert.Equal("ENV1,24,10,4,30", Degerler(form, K("ÜRÜN KODU", "DEVİR", "GİRİŞ", "ÇIKIŞ", "KALAN")));
            }
            using (frmEnvanterRaporuBasic form = new frmEnvanterRaporuBasic())
            {
                form.Show();
                Assert.Equal("ENV1,30", Degerler(form, K("ÜRÜN KODU", "KALAN")));
                // With the end moved back 5 days, only the 24 received 10 days ago remain.
                Bul<DateTimePicker>(form, "dtBitis").Value = DateTime.Today.AddDays(-5);
                Tikla(form, "btnListele");
                Assert.Equal("ENV1,24", Degerler(form, K("ÜRÜN KODU", "KALAN")));
            }
        }
    }
}
