/*
 * Drives the order module of firm 001 end to end against a SQL Server database. Orders and
 * requests of each sipTip are saved, read back, changed, listed and deleted through
 * clsSiparisYonetimi, their totals checked with worked figures, and turned into shipment slips and
 * preparation documents. The Ortam class builds the schema and seed rows once for the whole class,
 * and the test constructor points clsGenel at that database and an admin user before each test, so
 * all tests share and add to the same data. Forms are driven by finding controls by name, invoking
 * private handlers by reflection and answering dialogs through StokFisleriTests.Diyalogda.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DRATERA.SiparisYonetimi;
using DRATERA.SiparisYonetimi.HazirlikEvragi;
using DRATERA.SiparisYonetimi.SevkiyatModulu;
using DRATERA.SiparisYonetimi.SevkiyatModulu.Model;
using DRATERA.Urunler.OzellikSetleri;
using DRATERA.YonetimPaneli;
using DRATERA.YonetimPaneli.DatabaseDB;
using MyLibrary;
using Xunit;

namespace DRATERA.Tests
{
    /// <summary>
    /// Orders and requests of firm 001 in the SQL Server stand-in: a warehouse with one address,
    /// a customer, a product sold by the piece or in boxes of 12, and an extra.
    /// </summary>
    public class SiparislerTests : IClassFixture<SiparislerTests.Ortam>
    {
        /// <summary>
        /// Created once for the test class by xUnit and disposed after its last test. Its
        /// constructor builds the general and firm 001 tables, then seeds rows whose identity
        /// values the tests reuse: a warehouse, a firm, a customer, product M1 in a category with
        /// units AD (CARPAN2 1) and KL (CARPAN2 12), a barcode and an extra. It also adds the
        /// ALANLAR, CADDELER, KAPILAR, KATLAR and BOLUMLER chain ending at Bolum.
        /// </summary>
        public sealed class Ortam : IDisposable
        {
            public readonly SqlServerFixture Sql = new SqlServerFixture();
            public readonly int Ambar, Cari, Malzeme, Adet, Koli, Ekstra, Bolum, Firma;

            public Ortam()
            {
                clsGenel.MyConnect = Sql.Baglanti;
                knt_NormalTabloKontrol.instance.TabloKontrol();
                knt_FirmaBazliTabloKontrol.instance.TabloKontrol("001");
                Ambar = Ekle("AMBARLAR", "KODU,ACIKLAMASI,AKTIF_MI,FIRMA_ID", "D1", "ANA DEPO", true, 1);
                Firma = Ekle("FIRMALAR", "KODU,FIRMA_UNVANI", "001", "MERKEZ");
                Cari = Ekle("001_CARILER", "KODU,ACIKLAMASI,DURUMU", "C1", "ALICI AŞ", true);
                int kategori = Ekle("001_KATEGORI", "ACIKLAMA", "BAĞLANTI");
                Malzeme = Ekle("001_MALZEME", "KODU,ACIKLAMASI,KDV,KATEGORI_ID", "M1", "VİDA", 18, kategori);
                Adet = Ekle("001_MALZEME_BIRIMI", "KODU,ITEM_ID,CARPAN1,CARPAN2", "AD", Malzeme, 1, 1);
                Koli = Ekle("001_MALZEME_BIRIMI", "KODU,ITEM_ID,CARPAN1,CARPAN2", "KL", Malzeme, 1, 12);
                // There is no WHERE clause, so every product row gets AD as its main unit; the
                // preparation test reads this back as AnaBirim AD.
                MyConnect.Instance.ExecuteNonQuery(Sql.Baglanti, $"UPDATE LANRERO_001_MALZEME SET ANABIRIM_ID = {Adet}");
                // The barcode is tied to the KL unit, so scanning 8690012 in the order form gives
                // a box line, as the barcode test's final query shows.
                Ekle("001_BARKOD", "BIRIM_ID,ITEM_ID,BARKOD,MARKA_KODU", Koli, Malzeme, "8690012", "");
                Ekstra = Ekle("001_EKSTRA", "ACIKLAMASI,DURUM", "NAKLİYE", true);
                int alan = Ekle("ALANLAR", "KODU,ACIKLAMASI,AMBAR_ID", "A", "ALAN A", Ambar);
                int cadde = Ekle("CADDELER", "ALAN_ID,KODU,ACIKLAMASI", alan, "C1", "CADDE 1");
                int kapi = Ekle("KAPILAR", "CADDE_ID,KODU,ACIKLAMASI", cadde, "K1", "KAPI 1");
                int kat = Ekle("KATLAR", "KAPI_ID,KODU,ACIKLAMASI", kapi, "1", "KAT 1");
                Bolum = Ekle("BOLUMLER", "KAT_ID,KODU,ACIKLAMASI", kat, "B1", "BÖLÜM 1");
            }

            public int Ekle(string tablo, string kolonlar, params object[] degerler)
            {
                string[] ad = kolonlar.Split(',');
                int id = MyConnect.Instance.ExecuteScalar_Int(Sql.Baglanti, $"INSERT INTO LANRERO_{tablo} ({kolonlar}) VALUES (@{string.Join(", @", ad)}); SELECT SCOPE_IDENTITY()", CommandType.Text, 60, out Exception exp,
                    ad.Select((a, i) => new MyConnect.KomutArgumanlari { ParametreAdi = "@" + a, Parametre = degerler[i] }).ToArray());
                Assert.True(id > 0, exp?.Message);
                return id;
            }

            public void Dispose() => Sql.Dispose();
        }

        readonly Ortam o;

        // Grid layouts go under the program's folder, found from an entry assembly.
        static SiparislerTests() => System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(CarilerFinansTests).TypeHandle);

        /// <summary>
        /// xUnit builds a new test object for each test, so the connection and user are set again
        /// here each time. The user is an admin with ID 1 in firm 001 and branch 1, and that ID 1
        /// comes back as TALEP_ONAY_KISISI when a request is settled.
        /// </summary>
        public SiparislerTests(Ortam ortam)
        {
            o = ortam;
            clsGenel.MyConnect = ortam.Sql.Baglanti;
            clsGenel.User = new clsKullanici
            {
                ID = 1, Admin = true, genelParametreler = new clsParametreler(), YetkiKodu = new List<YetkiTablosu.clsYetkiKodu>(),
                firmaBilgileri = new Firmalar.clsFirma { FirmaID = 1, FirmaKodu = "001" },
                subeBilgileri = new Subeler.clsSube { SubeID = 1 }
            };
        }

        /// <summary>
        /// Flattens a query result into one string, with fields joined by commas and rows by
        /// semicolons, using each value's ToString. Expected strings such as 16.8 therefore assume
        /// a culture with a dot as the decimal separator, and decimal columns show their stored
        /// scale, as in 32.50000.
        /// </summary>
        static string Satirlar(string sql)
        {
            return string.Join(";", MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, sql).Select().Select(r => string.Join(",", r.ItemArray)));
        }

        /// <summary>
        /// Builds a visible line of product M1 at 18 percent VAT, due today and without properties;
        /// birim 0 stands for the AD unit.
        /// </summary>
        clsSiparisSatir Satir(int adet, double adetMiktar, double fiyat, int birim = 0)
        {
            return new clsSiparisSatir
            {
                ItemID = o.Malzeme, BirimID = birim == 0 ? o.Adet : birim, Adet = adet, AdetMiktar = adetMiktar, Fiyat = fiyat, KdvOran = 18, visi = true,
                MusteriStokKodu = "", UreticiKodu = "", ACIKLAMAEK = "", TeslimTarihi = DateTime.Today, Ozellikleri = new List<clsSatirlari>()
            };
        }

        /// <summary>
        /// Asks YeniFisNo for the type's next number when built; the first test shows that number
        /// moves on only once the order is saved.
        /// </summary>
        clsSiparis Siparis(sipTip tur, params clsSiparisSatir[] satirlar)
        {
            return new clsSiparis
            {
                Tur = (int)tur, FisKodu = clsSiparisYonetimi.Instance.YeniFisNo((int)tur), BelgeNo = "B1", Aciklamasi = "", MusteriSiparisNo = "", UretimeGonderFrmNo = "",
                Tarih = DateTime.Today, TeslimTarihi = DateTime.Today.AddDays(3), AmbarID = o.Ambar, CariID = o.Cari, EkleyenID = 1, EkleyenTarih = DateTime.Today,
                Satirlar = satirlar.ToList(), Ekstralar = new List<clsSEkstrasi>()
            };
        }

        [Fact]
        public void OrdersAndRequests_OfEveryType_AreSavedReopenedChangedListedAndDeleted()
        {
            // Every value of sipTip, requests included, goes through the same save, read, change,
            // list and delete cycle.
            foreach (sipTip tur in Enum.GetValues(typeof(sipTip)))
            {
                // Read before saving: Siparis calls YeniFisNo again and gets the same value, which
                // then comes back as the stored FisKodu.
                string no = clsSiparisYonetimi.Instance.YeniFisNo((int)tur);
                clsSiparisSatir satir = Satir(2, 1, 10, o.Koli);
                satir.Ozellikleri.Add(new clsSatirlari { Aciklamasi = "RENK", Deger = "MAVİ" });
                int id = clsSiparisYonetimi.Instance.SiparisEkle(Siparis(tur, satir));
                Assert.True(id > 0, tur + " " + MyConnect.Instance.exp?.Message);
                Assert.NotEqual(no, clsSiparisYonetimi.Instance.YeniFisNo((int)tur));

                clsSiparis sip = clsSiparisYonetimi.Instance.SiparisGetir(id);
                Assert.Equal(new object[] { (int)tur, no, o.Cari }, new object[] { sip.Tur, sip.FisKodu, sip.CariID });
                clsSiparisSatir okunan = Assert.Single(sip.Satirlar);
                // A KL line of 2 with AdetMiktar 1 reads back as Miktar 2.0, with unit code,
                // product name, category name and the RENK property's value filled in from their
                // tables.
                Assert.Equal(new object[] { "KL", "VİDA", "BAĞLANTI", 2.0, "MAVİ" }, new object[] { okunan.Birim, okunan.Aciklamasi, okunan.Kategori, okunan.Miktar, okunan.Ozellikleri.Single().Deger });

                // The first line is hidden (to be deleted) and a new one added.
                okunan.visi = false;
                // Saving with the first line hidden must delete it, so afterwards the new line of
                // 5 pieces is the only one.
                sip.Satirlar.Add(Satir(5, 1, 3));
                sip.BelgeNo = "B2";
                sip.GuncelleyenID = 1;
                sip.GuncellenenTarih = DateTime.Today;
                Assert.True(clsSiparisYonetimi.Instance.SiparisGuncelle(sip), MyConnect.Instance.exp?.Message);
                sip = clsSiparisYonetimi.Instance.SiparisGetir(id);
                Assert.Equal("B2", sip.BelgeNo);
                Assert.Equal(5, Assert.Single(sip.Satirlar).Miktar);
                // An empty result means no property row still points at the deleted line's ID.
                Assert.Equal("", Satirlar($"SELECT ID FROM LANRERO_001_S_OZELLIKLERI WHERE SATIR_ID = {okunan.ID}"));

                // The list is filtered by date, and Siparis dates every order today; its first
                // column is the order ID.
                DataTable liste = clsSiparisYonetimi.Instance.Siparisler(tur, DateTime.Today, DateTime.Today);
                Assert.Contains(liste.Select(), r => r[0]._ToIntegerR() == id);
                Assert.True(clsSiparisYonetimi.Instance.SiparisSil(id));
                // After deletion SiparisGetir returns null rather than an empty order.
                Assert.Null(clsSiparisYonetimi.Instance.SiparisGetir(id));
                Assert.DoesNotContain(clsSiparisYonetimi.Instance.Siparisler(tur, DateTime.Today, DateTime.Today).Select(), r => r[0]._ToIntegerR() == id);
            }
        }

        [Fact]
        public void OrderTotals_TakeDiscountsExtrasAndVatOnTheSpreadExtras_AndKeepTheCurrency()
        {
            // 3 pieces of 2.5 at 8 is 60; 10 at 5 less 10 is 40; the hidden line does not count.
            clsSiparisSatir yuzde = Satir(3, 2.5, 8), tutar = Satir(1, 10, 5), gizli = Satir(1, 100, 100);
            // IndirimCesidi is left unset, so this 10 is an amount taken off the line rather than
            // a percent.
            tutar.Indirim = 10;
            tutar.KdvOran = 8;
            gizli.visi = false;
            clsSiparis sip = Siparis(sipTip.satis, yuzde, tutar, gizli);
            // The asserted EkstralarToplam of 20 matches 30 for the extra with Durum true less 10
            // for the one with Durum false.
            sip.Ekstralar.Add(new clsSEkstrasi { EkstraID = o.Ekstra, Durum = true, Tutar = 30 });
            sip.Ekstralar.Add(new clsSEkstrasi { EkstraID = o.Ekstra, Durum = false, Tutar = 10 });
            sip.CURRNECY_NAME = "USD";
            sip.CURRNECY_RATE = 32.5m;
            // The VAT of 16.8 fits the 20 of extras being spread over lines by their share of 100.
            // The 60 line takes 12 and pays 18 percent on 72, which is 12.96; the 40 line takes 8
            // and pays 8 percent on 48, which is 3.84. Net is 100 + 20 + 16.8 = 136.8, and
            // rounding keeps floating-point noise out of the comparison.
            Assert.Equal(new[] { 100, 20, 16.8, 136.8 }, new[] { sip.Toplam, sip.EkstralarToplam, Math.Round(sip.KdvToplam, 2), Math.Round(sip.Net, 2) });

            // A percent discount of 10 on the 60 line gives 54.
            yuzde.IndirimCesidi = true;
            yuzde.Indirim = 10;
            Assert.Equal(54, yuzde.Hesap, 5);
            // Reset to 0 so the order saved next keeps the totals asserted above.
            yuzde.Indirim = 0;

            int id = clsSiparisYonetimi.Instance.SiparisEkle(sip);
            // The stored header repeats the in-memory totals and the currency, with the rate kept
            // to five decimals.
            Assert.Equal("100,20,16.8,136.8,USD,32.50000", Satirlar($"SELECT TOPLAM, EKSTRALAR_TOPLAMI, ROUND(KDV_TUTAR, 2), ROUND(NET_, 2), CURRNECY_NAME, CURRNECY_RATE FROM LANRERO_001_SIPARIS_B WHERE ID = {id}"));
            clsSiparis okunan = clsSiparisYonetimi.Instance.SiparisGetir(id);
            // The hidden line is not stored, so only two lines come back.
            Assert.Equal(2, okunan.Satirlar.Count);
            Assert.Equal(new object[] { 136.8, "USD", 32.5m }, new object[] { Math.Round(okunan.Net, 2), okunan.CURRNECY_NAME, okunan.CURRNECY_RATE });
            Assert.Equal("NAKLİYE,True,30;NAKLİYE,False,10", string.Join(";", okunan.Ekstralar.Select(x => $"{x.Aciklamasi},{x.Durum},{x.Tutar}")));

            // Without a currency an order is kept in TL at rate 1.
            sip = Siparis(sipTip.satinAlma, Satir(1, 1, 1));
            Assert.Equal("TL,1.00000", Satirlar($"SELECT CURRNECY_NAME, CURRNECY_RATE FROM LANRERO_001_SIPARIS_B WHERE ID = {clsSiparisYonetimi.Instance.SiparisEkle(sip)}"));
        }

        [Fact]
        public void ShipmentState_OfASalesOrder_IsWhatIsLeftAfterItsShipmentSlips()
        {
            // Both orders total 100: 10 pieces of 10 at a price of 1.
            int id = clsSiparisYonetimi.Instance.SiparisEkle(Siparis(sipTip.satis, Satir(10, 10, 1)));
            int alis = clsSiparisYonetimi.Instance.SiparisEkle(Siparis(sipTip.satinAlma, Satir(10, 10, 1)));
            Assert.Contains(clsSiparisYonetimi.Instance.SiparislerBasic(o.Ambar).Select(), r => r[0]._ToIntegerR() == id);

            // A purchase order has nothing to ship; the sales order offers its 100 in 10 pieces.
            var aciklar = clsSevkiyatIslemleri.Instance.sevkiyatSatirlari(new List<int> { id, alis }, false);
            // A count of 1 shows the purchase order is left out of the shipment lines.
            Assert.True(aciklar.Count == 1, MyConnect.Instance.exp?.Message);
            SevkiyatS acik = aciklar[0];
            Assert.Equal(new object[] { 10, 10.0, 100.0, "ALICI AŞ" }, new object[] { acik.SevkiyatAdet, acik.SevkiyatMiktar, acik.SiparisToplam, acik.CariBilgisi });

            // ID 0 gives a new empty slip whose Satirlar and Odemeler lists can be filled before
            // the first save; SevkiyatUpsert then returns the new ID.
            SevkiyatB sevk = clsSevkiyatIslemleri.Instance.SevkiyatGetir(0);
            sevk.AmbarID = o.Ambar;
            sevk.Not = "";
            sevk.GuncellenmeTarihi = DateTime.Now;
            sevk.TerminalPersoneli = 7;
            // Shipping 3 of the 10 pieces gives 3 × 10 × 1 = 30, leaving 70 open on the order.
            acik.SevkiyatAdet = 3;
            sevk.Satirlar.Add(acik);
            sevk.Odemeler.Add(new SevkiyatO { CariID = o.Cari, Nakit = 25, BankaKodu = "", HesapKodu = "", CekNo = "" });
            int sevkID = clsSevkiyatIslemleri.Instance.SevkiyatUpsert(sevk);

            sevk = clsSevkiyatIslemleri.Instance.SevkiyatGetir(sevkID);
            Assert.Equal(new object[] { 30.0, 25m, sevkiyatDurumu.Beklemede }, new object[] { sevk.Satirlar.Single().SevkiyatToplam, sevk.Odemeler.Single().Nakit, sevk.SevkiyatDurumu });
            Assert.Equal(70, clsSevkiyatIslemleri.Instance.sevkiyatSatirlari(new List<int> { id }, false).Single().SiparisToplam);
            // Saved again as it was read, it keeps its terminal staff.
            clsSevkiyatIslemleri.Instance.SevkiyatUpsert(sevk);
            Assert.Equal(7, clsSevkiyatIslemleri.Instance.SevkiyatGetir(sevkID).TerminalPersoneli);

            // Deleting the slip gives its 30 back to the order, which is open for 100 again.
            clsSevkiyatIslemleri.Instance.SevkiyatDelete(sevkID);
            Assert.Equal(100, clsSevkiyatIslemleri.Instance.sevkiyatSatirlari(new List<int> { id }, false).Single().SiparisToplam);

            // Shipped in all its pieces at 9 each, the line leaves 10 in no piece: one piece of 10.
            sevk = clsSevkiyatIslemleri.Instance.SevkiyatGetir(0);
            sevk.AmbarID = o.Ambar;
            sevk.Not = "";
            sevk.GuncellenmeTarihi = DateTime.Now;
            acik = clsSevkiyatIslemleri.Instance.sevkiyatSatirlari(new List<int> { id }, false).Single();
            // All 10 pieces at 9 each ship 90 of the 100, so 10 is left on the line.
            acik.SevkiyatMiktar = 9;
            sevk.Satirlar.Add(acik);
            clsSevkiyatIslemleri.Instance.SevkiyatUpsert(sevk);
            acik = clsSevkiyatIslemleri.Instance.sevkiyatSatirlari(new List<int> { id }, false).Single();
            Assert.Equal(new object[] { 0, 10.0, 10.0 }, new object[] { acik.SevkiyatAdet, acik.SevkiyatMiktar, acik.SiparisMiktar });
        }

        [Fact]
        public void PreparationDocument_ListsTheOrderedBoxesInPiecesWithTheirAddress_AndTheNote()
        {
            int id = clsSiparisYonetimi.Instance.SiparisEkle(Siparis(sipTip.satis, Satir(2, 1, 10, o.Koli)));
            // Puts 5 KL boxes with multipliers 1 and 12, which is 60 pieces, on the Bolum address
            // in the warehouse.
            o.Ekle("001_ADRES_SATIRLARI", "ADRESID,ITEM_ID,BIRIM_ID,AMBAR_ID,MIKTAR,G_C,CARPAN_1,CARPAN_2,TARIH", o.Bolum, o.Malzeme, o.Koli, o.Ambar, 5, false, 1, 12, DateTime.Today);

            HazirliEvragiBModel satir = Assert.Single(clsHazirlikEvragi.Instance.Kayitlar(new List<int> { id }, o.Ambar, false, true));
            // The ordered 2 KL become 24 pieces of the main unit AD, the warehouse holds 60
            // pieces, and the side unit shows 24 / 12 = 2 boxes.
            Assert.Equal(new object[] { 2.0, "KL", 24.0, "AD", 60.0, "KL", 2.0 }, new object[] { satir.Miktar, satir.Birim, satir.AnaMiktar, satir.AnaBirim, satir.DepoAnaMiktar, satir.YanBirim1, satir.YanMiktar1 });
            // One detail per address holding stock, with its area, section and stock in pieces.
            Assert.Equal("ALAN A,BÖLÜM 1,60", string.Join(",", satir.Detaylar.Select(x => $"{x.Alan},{x.Bolum},{x.AnaMiktar}")));
            // Without stock on an address a product comes only when asked for.
            Assert.Empty(clsHazirlikEvragi.Instance.Kayitlar(new List<int> { id }, 0, false, false));
            Assert.Single(clsHazirlikEvragi.Instance.Kayitlar(new List<int> { id }, 0, true, false));

            // The note dialog is answered through Diyalogda before the private kayitGetir is
            // invoked by reflection to build the dtsHazirlik data. Its header carries the note and
            // the order list S1, and its single row has 24 pieces with one address detail.
            using (var form = new frmYazdirmaListesi_HazirlikEvragi(new List<int> { id }, o.Ambar, "ANA DEPO", new List<string> { "S1" }, new List<string>(), false))
            {
                StokFisleriTests.Diyalogda(f => f is frmEvrakAciklamasi, f =>
                {
                    f.Controls.Find("txtAciklama", true)[0].Text = "ÖNCE KOLİLER";
                    ((Button)f.Controls.Find("btnTamam", true)[0]).PerformClick();
                });
                var veri = (dtsHazirlik)form.GetType().GetMethod("kayitGetir", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(form, null);
                Assert.Equal("ÖNCE KOLİLER,S1", $"{veri.EvrakBilgileri[0]["Aciklama"]},{veri.EvrakBilgileri[0]["Siparisler"]}");
                Assert.Equal("24,1", $"{veri.EvrakSatirlari[0]["AnaMiktar"]},{veri.EvrakSatirlari[0].GetChildRows("EvrakSatirlari_SatirDetaylari").Length}");
            }
        }

        [Fact]
        public void Requests_AreSettledOnce_AndListedWithTheirState()
        {
            // Both requests carry a price of 0 and stay pending until settled.
            int bekleyen = clsSiparisYonetimi.Instance.SiparisEkle(Siparis(sipTip.isletmeTalep, Satir(1, 3, 0)));
            int reddedilen = clsSiparisYonetimi.Instance.SiparisEkle(Siparis(sipTip.isletmeTalep, Satir(1, 2, 0)));
            // false rejects the request with the given reason, and the first settlement returns
            // true.
            Assert.True(clsSiparisYonetimi.Instance.TalepSonuclandir(reddedilen, false, "STOK VAR"));
            // A settled request is not settled again.
            Assert.False(clsSiparisYonetimi.Instance.TalepSonuclandir(reddedilen, true, ""));
            DataTable liste = clsSiparisYonetimi.Instance.Talepler(sipTip.isletmeTalep, DateTime.Today, DateTime.Today);
            Assert.Equal("BEKLİYOR", liste.Select($"ID = {bekleyen}")[0]["DURUM"]);
            Assert.Equal("REDDEDİLDİ", liste.Select($"ID = {reddedilen}")[0]["DURUM"]);
            // State 2 is the one listed as REDDEDİLDİ, 1 is the settling user set in the
            // constructor, and then comes the reason.
            Assert.Equal("2,1,STOK VAR", Satirlar($"SELECT TALEP_ONAY_DURUMU, TALEP_ONAY_KISISI, TALEP_RED_ACIKLAMA FROM LANRERO_001_SIPARIS_B WHERE ID = {reddedilen}"));
        }

        /// <summary>
        /// Searches the whole control tree by name and takes the first match; a missing name throws
        /// from [0] and a wrong type throws on the cast.
        /// </summary>
        static T Bul<T>(Form form, string ad) where T : Control => (T)form.Controls.Find(ad, true)[0];

        [Fact]
        public void PaymentsOfAnOrder_AreAddedInTheList_AndKeptUnderTheOrder()
        {
            int id = clsSiparisYonetimi.Instance.SiparisEkle(Siparis(sipTip.satis, Satir(1, 1, 50)));
            using (var form = new frmOdemeHareketleri(id))
            {
                form.Show();
                var liste = (DevExpress.XtraGrid.Views.Grid.GridView)Bul<DevExpress.XtraGrid.GridControl>(form, "gridControl1").MainView;
                Bul<Button>(form, "btnYeni").PerformClick();
                // btnYeni leaves a new row focused, which is filled through the focused handle
                // before btnKaydet stores it.
                liste.SetRowCellValue(liste.FocusedRowHandle, "TYPE_", 1);
                liste.SetRowCellValue(liste.FocusedRowHandle, "ACIKLAMA", "PEŞİNAT");
                liste.SetRowCellValue(liste.FocusedRowHandle, "TUTAR", 20);
                Bul<Button>(form, "btnKaydet").PerformClick();
                Assert.Equal(1, liste.RowCount);
            }
            // The query reads the whole payments table without a filter, so it expects this row to
            // be the only payment in the shared database.
            Assert.Equal($"{id},1,PEŞİNAT,20", Satirlar("SELECT SIP_ID, TYPE_, ACIKLAMA, TUTAR FROM LANRERO_001_SIPARIS_ODEMELERI"));
        }

        /// <summary>
        /// Returns the main view of the named grid cast to GridView, gridControl1 by default.
        /// </summary>
        static DevExpress.XtraGrid.Views.Grid.GridView Izgara(Form form, string ad = "gridControl1") => (DevExpress.XtraGrid.Views.Grid.GridView)Bul<DevExpress.XtraGrid.GridControl>(form, ad).MainView;

        /// <summary>
        /// Calls a private instance handler by name through reflection with sender and e as its
        /// arguments; an unknown name gives a null method and a NullReferenceException.
        /// </summary>
        static void Olay(Form form, string ad, object sender, EventArgs e) =>
            form.GetType().GetMethod(ad, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(form, new[] { sender, e });

        // Focuses the row with the ID and double-clicks it.
        static void Sec(Form form, int id)
        {
            var liste = Izgara(form);
            // If no row matches, the focus stays where it was and the double-click acts on that
            // row; rows not backed by a DataRowView are skipped by the null check.
            for (int i = 0; i < liste.RowCount; i++)
                if ((liste.GetRow(i) as DataRowView)?["ID"]._ToIntegerR() == id) liste.FocusedRowHandle = i;
            Olay(form, "gridView1_DoubleClick", liste, EventArgs.Empty);
        }

        // Picks the customer in the customer list when it opens.
        internal static void CariSec(int id) => StokFisleriTests.Diyalogda(c => c is Cariler.frmCariYonetimi, c => Sec(c, id));

        [Fact]
        public void NewSalesOrder_FromTheList_TakesTheCustomerAndALineByBarcode()
        {
            // btnYeni opens frmSiparisIslemleri as a dialog, so its steps are registered with
            // Diyalogda first and run while that dialog is open.
            using (var liste = new frmSiparisYonetimi(sipTip.satis))
            {
                liste.Show();
                StokFisleriTests.Diyalogda(f => f is frmSiparisIslemleri, f =>
                {
                    Bul<ComboBox>(f, "cmbAmbar").SelectedValue = o.Ambar;
                    Bul<Control>(f, "txtBelgeNo").Text = "YENİ";
                    // The customer list and the message box are answered by handlers registered
                    // before the customer button handler opens them.
                    CariSec(o.Cari);
                    // With no product yet there is nothing to re-price for the customer.
                    StokFisleriTests.Diyalogda(m => m.GetType().Name == "MessageBoxForm", m => m.DialogResult = DialogResult.No);
                    Olay(f, "btnCariHesap_ButtonClick", null, null);
                    Control barkod = Bul<Control>(f, "txtBarkod");
                    barkod.Text = "8690012";
                    Olay(f, "txtBarkod_KeyDown", barkod, new KeyEventArgs(Keys.Enter));
                    var satirlar = Izgara(f);
                    Assert.Equal(2, satirlar.RowCount);
                    // The values set in columns 29, 9 and 12 come back as MIKTAR 3, BIRIM_FIYAT 4
                    // and KDV_ORAN 8 in the final query.
                    satirlar.SetRowCellValue(0, satirlar.Columns[29], 3.0);
                    satirlar.SetRowCellValue(0, satirlar.Columns[9], 4.0);
                    satirlar.SetRowCellValue(0, satirlar.Columns[12], 8.0);
                    Bul<Button>(f, "btnKaydet").PerformClick();
                });
                Bul<Button>(liste, "btnYeni").PerformClick();
                // After the dialog closes, the list shows the new order under BELGE NO.
                Assert.Contains("YENİ", Enumerable.Range(0, Izgara(liste).RowCount).Select(i => Izgara(liste).GetRowCellValue(i, "BELGE NO")._ToString()));
            }
            // Net 12.96 is 3 boxes at 4, which is 12, plus 8 percent VAT of 0.96.
            Assert.Equal($"{o.Ambar},{o.Cari},KL,3,4,8,12.96", Satirlar("SELECT SB.AMBAR_ID, SB.CARI_ID, MB.KODU, SS.MIKTAR, SS.BIRIM_FIYAT, SS.KDV_ORAN, ROUND(SB.NET_, 2) FROM LANRERO_001_SIPARIS_B SB " +
                "JOIN LANRERO_001_SIPARIS_S SS ON SS.BASLIK_ID = SB.ID JOIN LANRERO_001_MALZEME_BIRIMI MB ON MB.ID = SS.BIRIM_ID WHERE SB.BELGE_NO = 'YENİ'"));
        }

        [Fact]
        public void NewSalesOrder_TakesTheCustomerFromItsButton_AndALineByTypingTheCodeInTheGrid()
        {
            using (var form = new frmSiparisIslemleri(0, (int)sipTip.satis))
            {
                form.Show();
                Bul<ComboBox>(form, "cmbAmbar").SelectedValue = o.Ambar;
                Bul<Control>(form, "txtBelgeNo").Text = "KODLA";
                CariSec(o.Cari);
                StokFisleriTests.Diyalogda(m => m.GetType().Name == "MessageBoxForm", m => m.DialogResult = DialogResult.No);
                // Clicks the button inside btnCariHesap itself, so the customer pick goes through
                // the control's own button path rather than a reflected handler call.
                Bul<Control>(form, "btnCariHesap").Controls.OfType<Button>().Single().PerformClick();

                var satirlar = Izgara(form);
                satirlar.FocusedRowHandle = 0;
                satirlar.FocusedColumn = satirlar.Columns[5];
                // The cell editor is reached through the DataGridView hosted inside gridControl1.
                var tablo = Bul<DevExpress.XtraGrid.GridControl>(form, "gridControl1").Controls.OfType<DataGridView>().Single();

                // The code is typed in the cell's editor and Enter goes in as the message loop hands it on.
                tablo.BeginEdit(true);
                var kod = tablo.Controls.OfType<TextBox>().Single();
                kod.Text = "M1";
                // The product comes by the piece or in boxes: the piece is picked.
                StokFisleriTests.Diyalogda(u => u is frmGetirilicekUrun, u => Olay(u, "gridView1_DoubleClick", Izgara(u), EventArgs.Empty));
                // A window message carrying Enter is built for the editor's handle and run through
                // PreProcessMessage, and DoEvents then lets queued work, the picker included,
                // finish.
                var enter = Message.Create(kod.Handle, 0x100, (IntPtr)Keys.Enter, IntPtr.Zero);
                kod.PreProcessMessage(ref enter);
                Application.DoEvents();
                // The quantity 2 and price 5 set here come back as MIKTAR and BIRIM_FIYAT in the
                // final query.
                satirlar.SetRowCellValue(0, satirlar.Columns[29], 2.0);
                satirlar.SetRowCellValue(0, satirlar.Columns[9], 5.0);
                Bul<Button>(form, "btnKaydet").PerformClick();
            }
            Assert.Equal($"{o.Cari},AD,2,5", Satirlar("SELECT SB.CARI_ID, MB.KODU, SS.MIKTAR, SS.BIRIM_FIYAT FROM LANRERO_001_SIPARIS_B SB " +
                "JOIN LANRERO_001_SIPARIS_S SS ON SS.BASLIK_ID = SB.ID JOIN LANRERO_001_MALZEME_BIRIMI MB ON MB.ID = SS.BIRIM_ID WHERE SB.BELGE_NO = 'KODLA'"));
        }

        [Fact]
        public void SavedOrder_OpenedFromTheList_IsChanged()
        {
            int id = clsSiparisYonetimi.Instance.SiparisEkle(Siparis(sipTip.satinAlma, Satir(1, 2, 10)));
            using (var liste = new frmSiparisYonetimi(sipTip.satinAlma))
            {
                liste.Show();
                StokFisleriTests.Diyalogda(f => f is frmSiparisIslemleri, f =>
                {
                    // The opened form shows the warehouse the order was saved with.
                    Assert.Equal(o.Ambar, Bul<ComboBox>(f, "cmbAmbar").SelectedValue);
                    Bul<Control>(f, "txtBelgeNo").Text = "DEĞİŞTİ";
                    Izgara(f).SetRowCellValue(0, Izgara(f).Columns[29], 5.0);
                    Bul<Button>(f, "btnKaydet").PerformClick();
                });
                // Double-clicking the order's row opens the form that the registered handler edits
                // and saves.
                Sec(liste, id);
            }
            // TOPLAM 50 is the new quantity 5 at the price of 10, so the total is worked out again
            // from the edited cell.
            Assert.Equal("DEĞİŞTİ,5,50", Satirlar($"SELECT SB.BELGE_NO, SS.MIKTAR, SB.TOPLAM FROM LANRERO_001_SIPARIS_B SB JOIN LANRERO_001_SIPARIS_S SS ON SS.BASLIK_ID = SB.ID WHERE SB.ID = {id}"));
        }

        [Fact]
        public void RequestPool_ApprovesAndRejectsTheFocusedRequest()
        {
            int onaylanan = clsSiparisYonetimi.Instance.SiparisEkle(Siparis(sipTip.satinAlmaTalep, Satir(1, 1, 0)));
            int reddedilen = clsSiparisYonetimi.Instance.SiparisEkle(Siparis(sipTip.satinAlmaTalep, Satir(1, 1, 0)));
            using (var havuz = new TalepYonetimi.TalepHavuzu.frmSiparisYonetimi(sipTip.satinAlmaTalep))
            {
                havuz.Show();
                // Each request's row is focused before its button is clicked; First throws if the
                // request is missing from the pool's list.
                foreach (var islem in new[] { (onaylanan, "btnOnayla"), (reddedilen, "btnReddet") })
                {
                    var liste = Izgara(havuz);
                    liste.FocusedRowHandle = Enumerable.Range(0, liste.RowCount).First(i => (liste.GetRow(i) as DataRowView)["ID"]._ToIntegerR() == islem.Item1);
                    Bul<Button>(havuz, islem.Item2).PerformClick();
                }
            }
            // Ordered by ID, so the approved request comes first with 1 and the rejected one
            // follows with 2.
            Assert.Equal("1;2", Satirlar($"SELECT TALEP_ONAY_DURUMU FROM LANRERO_001_SIPARIS_B WHERE ID IN ({onaylanan}, {reddedilen}) ORDER BY ID"));
        }

        [Fact]
        public void LineExtras_ArePickedFromTheExtrasList_AndSavedWithTheOrder()
        {
            int id = clsSiparisYonetimi.Instance.SiparisEkle(Siparis(sipTip.satis, Satir(1, 1, 100)));
            using (var form = new frmSiparisIslemleri(id, (int)sipTip.satis))
            {
                form.Show();
                var ekstralar = Izgara(form, "gridControl2");
                // Registered before the button handler runs, so the extras list it opens is
                // answered by double-clicking the NAKLİYE row.
                StokFisleriTests.Diyalogda(f => f is Ekstralar.frmEkstraYonetimi, f => Sec(f, o.Ekstra));
                Olay(form, "Btn_ButtonClick", null, null);
                // The value in column 4 of the extras grid is saved as the extra's Tutar, 15, as
                // the reload shows.
                ekstralar.SetRowCellValue(0, ekstralar.Columns[4], 15.0);
                Bul<Button>(form, "btnKaydet").PerformClick();
            }
            Assert.Equal("NAKLİYE,True,15", string.Join(";", clsSiparisYonetimi.Instance.SiparisGetir(id).Ekstralar.Select(x => $"{x.Aciklamasi},{x.Durum},{x.Tutar}")));
        }

        [Fact]
        public void SendToProduction_KeepsTheFirmAndSupplierPicked()
        {
            int id = clsSiparisYonetimi.Instance.SiparisEkle(Siparis(sipTip.satis, Satir(1, 1, 1)));
            using (var form = new frmSiparisIslemleri(id, (int)sipTip.satis))
            {
                form.Show();
                Bul<CheckBox>(form, "chkUretimeGonder").Checked = true;
                // Each answer is registered before the double-click that opens the next dialog:
                // the customer pick is set up before the warehouse is chosen in frmAmbar, and that
                // handler is set up before the firm is chosen in frmFirmaSecimi.
                StokFisleriTests.Diyalogda(f => f is frmFirmaSecimi, f =>
                {
                    StokFisleriTests.Diyalogda(a => a is frmAmbar, a =>
                    {
                        CariSec(o.Cari);
                        Sec(a, o.Ambar);
                    });
                    Sec(f, o.Firma);
                });
                Olay(form, "btnUretimeGonder_ButtonClick", null, null);
                Bul<Button>(form, "btnKaydet").PerformClick();
            }
            // The stored flag, the firm code 001 and the picked customer's ID show that the
            // choices made in the dialogs survive the save.
            Assert.Equal($"True,001,{o.Cari}", Satirlar($"SELECT URETIME_GONDER, URETIME_GONDER_FRM_NO, URETIME_GONDER_KAYIT_ID FROM LANRERO_001_SIPARIS_B WHERE ID = {id}"));
        }
    }
}
