/*
 * Drives the warehouse address and lot screens against a SQL Server fixture and asserts what they
 * write and list. The shared Ortam fixture builds the schema and firm 001 once. Each test then
 * calls Ambar to get a fresh warehouse, so rows from other tests never reach its lists. Rows are
 * added with Ekle or the domain classes. Forms are opened with Show and driven by control name
 * through Bul. Grid contents are compared as flat strings built by Degerler, and Modalda reads the
 * modal windows that context-menu items open.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DRATERA.AdresYonetimi;
using DRATERA.AmbarlaraGoreDepoMiktari;
using DRATERA.Lot_Vol_2;
using DRATERA.Urunler;
using DRATERA.Urunler.AlanYonetimi;
using DRATERA.Urunler.BolumYonetimi;
using DRATERA.Urunler.CaddeYonetimi;
using DRATERA.Urunler.KapiYonetimi;
using DRATERA.Urunler.KatYonetimi;
using DRATERA.Urunler.Raporlar_.Lot_Yeni;
using DRATERA.YonetimPaneli.DatabaseDB;
using MyLibrary;
using Xunit;
using clsAdresleme = DRATERA.AdresYonetimi.clsAdresleme;

namespace DRATERA.Tests
{
    /// <summary>
    /// xUnit creates one Ortam for the whole class and passes it to each test instance's
    /// constructor.
    /// </summary>
    public class AdreslerLotlarTests : IClassFixture<AdreslerLotlarTests.Ortam>
    {
        /// <summary>One database with the schema and firm 001 for the class; each test works in a warehouse of its own.</summary>
        public sealed class Ortam : IDisposable
        {
            public readonly SqlServerFixture Sql = new SqlServerFixture();

            public Ortam()
            {
                // The connection has to be set before the table checks run, because they work
                // through clsGenel.MyConnect.
                clsGenel.MyConnect = Sql.Baglanti;
                knt_NormalTabloKontrol.instance.TabloKontrol();
                // Common tables are checked first, then the tables of firm 001, whose LANRERO_001_
                // prefix the tests insert into.
                knt_FirmaBazliTabloKontrol.instance.TabloKontrol("001");
            }

            public void Dispose() => Sql.Dispose();
        }

        public AdreslerLotlarTests(Ortam ortam)
        {
            // clsGenel.MyConnect is static, so it is assigned again for each test rather than
            // relying on whatever value was left there.
            clsGenel.MyConnect = ortam.Sql.Baglanti;
        }

        /// <summary>
        /// Inserts one row into LANRERO_&lt;tablo&gt; and returns its identity. Each column name
        /// becomes a parameter name, so kolonlar must have no spaces after its commas. degerler
        /// must also hold at least one value per column, in the same order.
        /// </summary>
        static int Ekle(string tablo, string kolonlar, params object[] degerler)
        {
            string[] ad = kolonlar.Split(',');
            // SCOPE_IDENTITY in the same batch returns the ID just inserted. If the insert fails,
            // id is not positive and exp carries the reason into the assertion.
            int id = MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, $"INSERT INTO LANRERO_{tablo} ({kolonlar}) VALUES (@{string.Join(", @", ad)}); SELECT SCOPE_IDENTITY()", CommandType.Text, 60, out Exception exp,
                ad.Select((a, i) => new MyConnect.KomutArgumanlari { ParametreAdi = "@" + a, Parametre = degerler[i] }).ToArray());
            Assert.True(id > 0, exp?.Message);
            return id;
        }

        /// <summary>A new warehouse of firm 1 and a user working in it.</summary>
        static int Ambar(string kodu)
        {
            int ambar = Ekle("AMBARLAR", "FIRMA_ID,KODU,ACIKLAMASI,ADRESLEMELI_TAKIP", 1, kodu, "DEPO " + kodu, true);
            // Replaces the shared current user: firm 1 with code 001, the new warehouse as DEPO_ID
            // and 2 decimal places. Later calls see this warehouse until another Ambar call.
            clsGenel.User = new clsKullanici
            {
                ID = 1,
                firmaBilgileri = new Firmalar.clsFirma { FirmaID = 1, FirmaKodu = "001" },
                ambarBilgileri = new Ambarlar.clsAmbar { DEPO_ID = ambar },
                genelParametreler = new YonetimPaneli.clsParametreler { VirguldenSonraHane = 2 }
            };
            return ambar;
        }

        /// <summary>
        /// Find searches nested containers too. If no control has that name, [0] throws, which
        /// fails the test.
        /// </summary>
        static T Bul<T>(Control form, string ad) where T : Control => (T)form.Controls.Find(ad, true)[0];

        static string Degerler(Form form, params string[] kolonlar)
        {
            GridView v = (GridView)Bul<GridControl>(form, "gridControl1").MainView;
            // Rows are joined with ";" and cells with ",". A null cell becomes "", so two rows of
            // two columns read like "a,1;b,2".
            return string.Join(";", Enumerable.Range(0, v.RowCount).Select(i => string.Join(",", kolonlar.Select(k => Convert.ToString(v.GetRowCellValue(i, k))))));
        }

        /// <summary>Runs <paramref name="ac"/>, which opens a modal window, reads that window and closes it.</summary>
        static string Modalda(Action ac, Func<Form, string> oku)
        {
            string sonuc = null;
            // A Windows Forms timer ticks through the message loop that the modal window runs, so
            // the lambda gets to run while ac() is still blocked inside it.
            using (Timer t = new Timer { Interval = 50 })
            {
                t.Tick += (s, e) =>
                {
                    // The last modal form open is the one ac just opened. Until it appears, ticks
                    // just return.
                    Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal);
                    if (f == null) return;
                    // The timer is stopped before reading, so a slow oku cannot be re-entered by
                    // the next tick.
                    t.Stop();
                    sonuc = oku(f);
                    // Closing the modal window ends its dialog loop, which lets ac() return. If ac
                    // opens no modal window, sonuc stays null.
                    f.Close();
                };
                t.Start();
                ac();
            }
            return sonuc;
        }

        /// <summary>
        /// Lists each address as level:code in the order clsAdresleme returns them. Levels 1 to 5
        /// are area, street, door, floor and section, as the assertions below show.
        /// </summary>
        static string Adresler(int ambar) =>
            string.Join(" ", clsAdresleme.Instance.Adresler(ambar).Select(a => a.Turu_ + ":" + a.AdresKodu));

        [Fact]
        public void OrderedDefinitions_StreetFloorsAndSectionsAreAddedWithNextCodes_AndListedUnderTheirParents()
        {
            int ambar = Ambar("AD1");
            int alan = clsAlanlar.Instance.AlanEkle(new clsAlan { AlanKodu = clsAlanlar.Instance.AlanKodu(), Aciklamasi = "RAFLAR", FirmaID = 1, AmbarID = ambar }, 0);
            using (frmCaddeIslemleri form = new frmCaddeIslemleri(0))
            {
                form.Show();
                Bul<Control>(form, "txtCaddeAciklamasi").Text = "A CADDESİ";
                Bul<Button>(form, "btnKaydet").PerformClick();
            }
            // Single fails unless the street form saved exactly one street under the area.
            int cadde = clsCaddeler.Instance.CaddeListesi(alan).Single().ID;
            // Edited, the aisle keeps its code.
            using (frmCaddeIslemleri form = new frmCaddeIslemleri(cadde))
            {
                form.Show();
                Assert.Equal("001", Bul<Control>(form, "txtCaddeKodu").Text);
                Bul<Button>(form, "btnKaydet").PerformClick();
            }
            Assert.Equal("001", clsCaddeler.Instance.CaddeGetir(cadde).CaddeKodu);
            clsKapilar.Instance.KapiEkle(new clsKapi { CaddeID = cadde, KapiKodu = clsKapilar.Instance.KapiKodu(cadde), KapiAciklamasi = "1" });
            using (frmSiraliKatIslemleri form = new frmSiraliKatIslemleri())
            {
                form.Show();
                Bul<Control>(form, "txtBaslangic").Text = "1";
                Bul<Control>(form, "txtAdet").Text = "2";
                // Starting at 1 with a count of 2 gives floors 001 and 002 under door 001.
                Bul<Button>(form, "btnKaydet").PerformClick();
            }
            using (frmSiraliBolumIslemleri form = new frmSiraliBolumIslemleri())
            {
                form.Show();
                // Index 1 picks the second floor in the combo, which is why the sections end up
                // under 001.001.001.002.
                Bul<ComboBox>(form, "cmbKatBilgisi").SelectedIndex = 1;
                Bul<Control>(form, "txtBaslangic").Text = "5";
                Bul<Control>(form, "txtAdet").Text = "2";
                Bul<Button>(form, "btnKaydet").PerformClick();
            }

            // The sections get codes 001 and 002 even though the starting number entered was 5.
            Assert.Equal("1:001 2:001.001 3:001.001.001 4:001.001.001.001 4:001.001.001.002 5:001.001.001.002.001 5:001.001.001.002.002", Adresler(ambar));
            clsAdres bolum = clsAdresleme.Instance.Adresler(ambar).Last();
            Assert.Equal("001.001.001.002.002", bolum.Barkod);
            Assert.Equal("RAFLAR/A CADDESİ/1/2" + "2003" + "/6", bolum.AdresUzun);
        }

        [Fact]
        public void StreetMatrix_AddsDoorsWithFloorsWithSections_AndASecondMatrixContinuesTheDoorCodes()
        {
            int ambar = Ambar("AD2");
            int alan = clsAlanlar.Instance.AlanEkle(new clsAlan { AlanKodu = "001", Aciklamasi = "ALAN", FirmaID = 1, AmbarID = ambar }, 0);
            clsCaddeler.Instance.CaddeEkle(new clsCadde { AlanID = alan, CaddeKodu = "001", CaddeAciklamasi = "CADDE" });
            // The first pass adds 2 doors and the second adds 1, and door codes carry on across
            // passes. The second matrix therefore makes door 003, not a second 001.
            foreach (string kapi in new[] { "2", "1" })
                using (frmCaddeyeMatrisEkle form = new frmCaddeyeMatrisEkle())
                {
                    form.Show();
                    Bul<Control>(form, "txtKapiAdedi").Text = kapi;
                    Bul<Control>(form, "txtKatAdedi").Text = "1";
                    Bul<Control>(form, "txtBolumAdedi").Text = "2";
                    Bul<Button>(form, "btnKaydet").PerformClick();
                }

            string[] bolumler = clsAdresleme.Instance.Adresler(ambar).Where(a => a.Turu_ == 5).Select(a => a.Barkod).ToArray();
            // Each door has one floor 001 with sections 001 and 002, so 3 doors give 6 sections.
            Assert.Equal(new[] { "001.001.001.001.001", "001.001.001.001.002", "001.001.002.001.001", "001.001.002.001.002", "001.001.003.001.001", "001.001.003.001.002" }, bolumler);
        }

        [Fact]
        public void AddressOrder_FollowsTheCodesAtEveryLevel_WhateverOrderTheyWereEntered()
        {
            int ambar = Ambar("AD3");
            int alan2 = clsAlanlar.Instance.AlanEkle(new clsAlan { AlanKodu = "002", Aciklamasi = "B", FirmaID = 1, AmbarID = ambar }, 0);
            int alan1 = clsAlanlar.Instance.AlanEkle(new clsAlan { AlanKodu = "001", Aciklamasi = "A", FirmaID = 1, AmbarID = ambar }, 0);
            foreach (string kod in new[] { "010", "009" })
            {
                int cadde = clsCaddeler.Instance.CaddeEkle(new clsCadde { AlanID = alan1, CaddeKodu = kod, CaddeAciklamasi = kod });
                int kapi = clsKapilar.Instance.KapiEkle(new clsKapi { CaddeID = cadde, KapiKodu = "001", KapiAciklamasi = "1" });
                clsKatlar.Instance.KatEkle(new clsKat { KapiID = kapi, KatKodu = "001", KatAciklamasi = "1" });
            }

            // Area 002 and street 010 were entered first, yet the list is depth-first in code
            // order: 001, its street 009 and children, then 010, and 002 last.
            Assert.Equal("1:001 2:001.009 3:001.009.001 4:001.009.001.001 2:001.010 3:001.010.001 4:001.010.001.001 1:002", Adresler(ambar));
            // The next street code is one past the highest in the area (010 gives 011). An area
            // with no streets starts at 001.
            Assert.Equal("011", clsCaddeler.Instance.CaddeKodu(alan1));
            Assert.Equal("001", clsCaddeler.Instance.CaddeKodu(alan2));
        }

        /// <summary>A stock slip of the given type with one line of the product; returns the line.</summary>
        static int Satir(int ambar, int tur, int malzeme, int birim, double miktar, bool iptal = false)
        {
            // The header FIS_NO is "F" plus the type, which is how slips appear in later lists
            // (F1, F7, F12). IPTAL_EDEN is 1 for a cancelled slip and NULL otherwise.
            int fis = Ekle("001_FBASLIK", "FIS_NO,TARIH,AMBAR_ID1,TUR,IPTAL_EDEN", "F" + tur, DateTime.Today, ambar, tur, iptal ? (object)1 : DBNull.Value);
            return Ekle("001_FSATIR", "BASLIK_ID,AMBAR_ID,TURU,ITEM_ID,BIRIM_ID,MIKTAR", fis, ambar, tur, malzeme, birim, miktar);
        }

        /// <summary>
        /// G_C false records a lot coming in, true a lot going out. The slip line given ties the
        /// lot to its slip.
        /// </summary>
        static void Lot(int satir, int ambar, int malzeme, int birim, string lot, double miktar, bool cikis, DateTime skt) =>
            clsLotIslemleri.Instance.LotKayit(new clsLot { TURU = 1, SATIR_ID = satir, ITEM_ID = malzeme, BIRIM_ID = birim, MIKTAR = miktar, LOT_NO = lot, SKT = skt, AMBAR_ID = ambar, G_C = cikis });

        [Fact]
        public void LotLookup_ShowsEachLotsInsOutsAndRemainder_AndTheExpiryWarningOnlyLotsInStockDueInTheWindow()
        {
            int ambar = Ambar("LT1");
            int malzeme = Ekle("001_MALZEME", "KODU,ACIKLAMASI", "L-1", "SÜT");
            int kg = Ekle("001_MALZEME_BIRIMI", "KODU,ITEM_ID,CARPAN1,CARPAN2", "KG", malzeme, 1, 1);
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, $"UPDATE LANRERO_001_MALZEME SET ANABIRIM_ID = {kg} WHERE ID = {malzeme}");
            // A receipt line of 17 kg, split below into lots of 10, 5 and 2, and an issue line of
            // 2 kg.
            int giris = Satir(ambar, 1, malzeme, kg, 17), cikis = Satir(ambar, 7, malzeme, kg, 2);
            Lot(giris, ambar, malzeme, kg, "L1", 10, false, DateTime.Today.AddDays(3));
            Lot(giris, ambar, malzeme, kg, "L2", 5, false, DateTime.Today.AddDays(30));
            Lot(giris, ambar, malzeme, kg, "L3", 2, false, DateTime.Today.AddDays(1));
            // L3 leaves entirely, so its remainder becomes 0.
            Lot(cikis, ambar, malzeme, kg, "L3", 2, true, DateTime.Today);

            using (frmLotGetir form = new frmLotGetir(ambar, malzeme))
            {
                form.Show();
                // Outs are shown negative, and the remainder is ins plus outs. For L3 that is 2 +
                // (-2) = 0.
                Assert.Equal("L1,10,0,10;L2,5,0,5;L3,2,-2,0", Degerler(form, "LotNo", "GirisMiktar", "CikisMiktar", "KalanMiktar"));
            }
            using (frmLotGetirCarili form = new frmLotGetirCarili(ambar, malzeme))
            {
                form.Show();
                Assert.Equal("L1,10;L2,5;L3,0", Degerler(form, "LotNo", "KalanMiktar"));
            }
            var uyari = clsLotYeni.Instance.SKTUYARIRAPORU(ambar, DateTime.Now, DateTime.Now.AddDays(5));
            // Only L1 qualifies for a window of 5 days. L3 expires in 1 day but has nothing left,
            // and L2 expires in 30 days.
            Assert.Equal("L1,10,(L-1) SÜT,1", string.Join(";", uyari.Select(u => $"{u.LotNo},{u.KALANMIKTAR},{u.URUN},{u.Durum}")));
        }

        [Fact]
        public void WarehouseQuantities_NetReceiptsOutsAndReserve_AndOpenTheSlipLinesAndAddressesBehindThem()
        {
            int ambar = Ambar("DM1");
            int malzeme = Ekle("001_MALZEME", "KODU,ACIKLAMASI", "D-1", "UN");
            int kg = Ekle("001_MALZEME_BIRIMI", "KODU,ITEM_ID,CARPAN1,CARPAN2", "KG", malzeme, 1, 1);
            // A KOLI counts as 12 KG through CARPAN2, so the receipt of 2 boxes is 24 kg.
            int koli = Ekle("001_MALZEME_BIRIMI", "KODU,ITEM_ID,CARPAN1,CARPAN2", "KOLI", malzeme, 1, 12);
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, $"UPDATE LANRERO_001_MALZEME SET ANABIRIM_ID = {kg} WHERE ID = {malzeme}");
            int giris = Satir(ambar, 1, malzeme, koli, 2), cikis = Satir(ambar, 7, malzeme, kg, 4);
            Satir(ambar, 12, malzeme, kg, 5);
            // This cancelled receipt of 100 kg appears in none of the figures below.
            Satir(ambar, 1, malzeme, kg, 100, iptal: true);
            Lot(giris, ambar, malzeme, koli, "L1", 2, false, DateTime.Today.AddYears(1));
            Lot(cikis, ambar, malzeme, kg, "L1", 4, true, DateTime.Today);
            int alan = clsAlanlar.Instance.AlanEkle(new clsAlan { AlanKodu = "001", Aciklamasi = "A", FirmaID = 1, AmbarID = ambar }, 0);
            int cadde = clsCaddeler.Instance.CaddeEkle(new clsCadde { AlanID = alan, CaddeKodu = "001", CaddeAciklamasi = "C" });
            int kapi = clsKapilar.Instance.KapiEkle(new clsKapi { CaddeID = cadde, KapiKodu = "001", KapiAciklamasi = "K" });
            int kat = clsKatlar.Instance.KatEkle(new clsKat { KapiID = kapi, KatKodu = "001", KatAciklamasi = "T" });
            int bolum = clsBolumler.Instance.BolumEkle(new clsBolum { KatID = kat, BolumKodu = "001", BolumAciklamasi = "B" });
            string kolonlar = "ADRESID,ITEM_ID,AMBAR_ID,MIKTAR,G_C,CARPAN_1,CARPAN_2,LOT_NO,FSATIR_ID,TARIH";
            Ekle("001_ADRES_SATIRLARI", kolonlar, bolum, malzeme, ambar, 2, false, 1, 12, "L1", giris, DateTime.Today);
            Ekle("001_ADRES_SATIRLARI", kolonlar, bolum, malzeme, ambar, 4, true, 1, 1, "L1", cikis, DateTime.Today);

            using (frmDepoMiktarlari form = new frmDepoMiktarlari(malzeme, true))
            {
                form.Show();
                // 24 in minus 4 out gives the total of 20. The type-12 slip's 5 is the reserve,
                // and the actual quantity is 20 - 5 = 15. There is a single lot, L1.
                Assert.Equal("DEPO DM1,15,5,1,20,ADRESLİ", Degerler(form, "AMBAR", "FİİLİ MİKTAR", "REZERV", "LOT ADEDİ", "TOPLAM", "AMBAR TİPİ"));
                ToolStripItemCollection menu = Bul<GridControl>(form, "gridControl1").ContextMenuStrip.Items;
                // The type-12 slip lists as -5 here, next to the receipt converted to 24.
                Assert.Equal("F1,24;F7,-4;F12,-5", Modalda(() => menu["tsFisHareketleri"].PerformClick(), f => Degerler(f, "FİŞ NO", "MİKTAR")));
                Assert.Equal("001/001/001/001/001,L1,24;001/001/001/001/001,L1,-4", Modalda(() => menu["tsAdresli"].PerformClick(), f => Degerler(f, "ADRES KODU", "LOT NO", "MİKTAR")));
                // The summary nets the two address rows of L1 into one: 24 - 4 = 20.
                Assert.Equal("D-1,001/001/001/001/001,L1,20", Modalda(() => menu["tsOzetAdresListesi"].PerformClick(), f => Degerler(f, "ÜRÜN KODU", "ADRES KODU", "LOT NO", "MİKTAR")));
                Assert.Equal("L1,24,-4", Modalda(() => menu["tsLotHareketleri"].PerformClick(), f => Degerler(f, "LotNo", "GirisMiktar", "CikisMiktar")));
            }
        }
    }
}
