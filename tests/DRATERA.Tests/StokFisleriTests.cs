/*
 * Tests the stock slip code against a database server that each class fixture starts on its own
 * file, both through the slip service and through the program's forms. Ortam creates the tables
 * and seeds warehouses, two products, their units and a barcode once per test class, and the test
 * constructor points the program's static connection and user at it before every test. Fis, Satir
 * and Lot build slip objects, and Satirlar flattens a query into a "a,b;c,d" string so that a
 * whole result fits in one assertion. Form tests show a form, find controls by name with Bul, call
 * private handlers through Olay, and answer modal dialogs ahead of time with Diyalogda timers,
 * which DiyaloglariBirak disposes before each test so that no answer carries over.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DRATERA.StokFisleri;
using DRATERA.YonetimPaneli;
using DRATERA.YonetimPaneli.DatabaseDB;
using DRATERA.StokFisleri.FisUrunYazdirma;
using MyLibrary;
using Xunit;

namespace DRATERA.Tests
{
    /// <summary>
    /// Stock slips of firm 001 in the SQL Server stand-in: a warehouse, a lot item whose box
    /// unit holds 12 pieces, and an admin user.
    /// </summary>
    public class StokFisleriTests : IClassFixture<StokFisleriTests.Ortam>
    {
        /// <summary>
        /// Class fixture: xUnit creates it once for the test class and disposes it after the last
        /// test. It holds M1, a lot product with units AD (1:1) and KL (1:12), and M2, a product
        /// without lots with units AD and PK (1:6) and a barcode on AD.
        /// </summary>
        public sealed class Ortam : IDisposable
        {
            /// <summary>
            /// Each Ortam owns its own server and database file, so no seeded rows are shared with
            /// another test class.
            /// </summary>
            public readonly SqlServerFixture Sql = new SqlServerFixture();
            /// <summary>
            /// Identity values returned by Ekle, which tests use to refer to the seeded rows.
            /// </summary>
            public readonly int Ambar, Ambar2, Malzeme, Adet, Koli, Somun, SomunAdet, SomunKoli;

            public Ortam()
            {
                // The static connection is set before the table checks run, so they act on this
                // fixture's database.
                clsGenel.MyConnect = Sql.Baglanti;
                knt_NormalTabloKontrol.instance.TabloKontrol();
                // The firm code "001" gives the LANRERO_001_... tables that every query in these
                // tests reads.
                knt_FirmaBazliTabloKontrol.instance.TabloKontrol("001");
                Ambar = Ekle("AMBARLAR", "KODU,ACIKLAMASI,AKTIF_MI", "D1", "ANA DEPO", true);
                Ambar2 = Ekle("AMBARLAR", "KODU,ACIKLAMASI,AKTIF_MI", "D2", "YAN DEPO", true);
                // SERI_LOT true makes M1 the lot product, so its lines carry lots.
                Malzeme = Ekle("001_MALZEME", "KODU,ACIKLAMASI,SERI_LOT,KDV", "M1", "VİDA", true, 18);
                Adet = Ekle("001_MALZEME_BIRIMI", "KODU,ITEM_ID,CARPAN1,CARPAN2", "AD", Malzeme, 1, 1);
                // CARPAN2 12 is the box size: the tests expect 2 boxes to count as 24 pieces in
                // the lot list.
                Koli = Ekle("001_MALZEME_BIRIMI", "KODU,ITEM_ID,CARPAN1,CARPAN2", "KL", Malzeme, 1, 12);
                // This has no WHERE clause, but M1 is the only product row at this point, so only
                // M1 gets AD as its main unit.
                MyConnect.Instance.ExecuteNonQuery(Sql.Baglanti, $"UPDATE LANRERO_001_MALZEME SET ANABIRIM_ID = {Adet}");
                // A product without lots, sold by the piece or in packs of six, with a barcode on the piece.
                Somun = Ekle("001_MALZEME", "KODU,ACIKLAMASI,SERI_LOT,KDV,ANABIRIM_ID", "M2", "SOMUN", false, 8, 0);
                SomunAdet = Ekle("001_MALZEME_BIRIMI", "KODU,ITEM_ID,CARPAN1,CARPAN2", "AD", Somun, 1, 1);
                SomunKoli = Ekle("001_MALZEME_BIRIMI", "KODU,ITEM_ID,CARPAN1,CARPAN2", "PK", Somun, 1, 6);
                // The barcode is bound to M2's piece unit, so scanning 8690001 yields an M2 line
                // in AD.
                Ekle("001_BARKOD", "BIRIM_ID,ITEM_ID,BARKOD,MARKA_KODU", SomunAdet, Somun, "8690001", "");
                // M2 was inserted with main unit 0 because its unit rows did not exist yet; here
                // it gets its AD unit. Every warehouse also gets FIRMA_ID 1, the firm of the test
                // user.
                MyConnect.Instance.ExecuteNonQuery(Sql.Baglanti, $"UPDATE LANRERO_001_MALZEME SET ANABIRIM_ID = {SomunAdet} WHERE ID = {Somun}; UPDATE LANRERO_AMBARLAR SET FIRMA_ID = 1");
            }

            public int Ekle(string tablo, string kolonlar, params object[] degerler)
            {
                string[] ad = kolonlar.Split(',');
                int id = MyConnect.Instance.ExecuteScalar_Int(Sql.Baglanti, $"INSERT INTO LANRERO_{tablo} ({kolonlar}) VALUES (@{string.Join(", @", ad)}); SELECT SCOPE_IDENTITY()", CommandType.Text, 60, out Exception exp,
                    ad.Select((a, i) => new MyConnect.KomutArgumanlari { ParametreAdi = "@" + a, Parametre = degerler[i] }).ToArray());
                // A failed insert yields no positive identity, and the assertion then reports the
                // captured exception message.
                Assert.True(id > 0, exp?.Message);
                return id;
            }

            public void Dispose() => Sql.Dispose();
        }

        readonly Ortam o;

        /// <summary>
        /// xUnit builds a new instance for every test, so the static connection and user are set
        /// again each time, whatever an earlier test left behind.
        /// </summary>
        public StokFisleriTests(Ortam ortam)
        {
            o = ortam;
            clsGenel.MyConnect = ortam.Sql.Baglanti;
            // An admin user of firm 1 ("001") and branch 1. The numbering template rows and the
            // warehouse FIRMA_ID rely on these values.
            clsGenel.User = new clsKullanici
            {
                ID = 1, Admin = true, genelParametreler = new clsParametreler(), YetkiKodu = new List<YetkiTablosu.clsYetkiKodu>(),
                firmaBilgileri = new Firmalar.clsFirma { FirmaID = 1, FirmaKodu = "001" },
                subeBilgileri = new Subeler.clsSube { SubeID = 1 }
            };
        }

        /// <summary>
        /// Runs the query on the current static connection, joins each row's values with commas and
        /// the rows with semicolons: two rows (51,3) and (52,4) give "51,3;52,4", and no rows give
        /// "". Values are formatted with ToString, so NULL becomes empty text, and numbers and
        /// dates follow the current culture.
        /// </summary>
        static string Satirlar(string sql)
        {
            return string.Join(";", MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, sql).Select().Select(r => string.Join(",", r.ItemArray)));
        }

        /// <summary>
        /// Always builds an M1 line at 18% VAT; a caller that wants M2 changes ItemID afterwards.
        /// SeriLot is true only when lots are passed.
        /// </summary>
        clsSiparisSatir Satir(double miktar, int birim, double fiyat, params clsSeriLot[] lotlar)
        {
            return new clsSiparisSatir
            {
                ItemID = o.Malzeme, BirimID = birim, Miktar = miktar, Fiyat = fiyat, KdvOran = 18, visi = true, SeriLot = lotlar.Length > 0,
                SeriLotlar = lotlar.ToList(), MusteriStokKodu = "", TeslimTarihi = DateTime.Today
            };
        }

        static clsSeriLot Lot(string no, double miktar) => new clsSeriLot { LotNo = no, Miktar = miktar, Aciklama = "" };

        /// <summary>
        /// The slip number comes from YeniFisNo for the same type. Only type 5152 gets a second
        /// warehouse.
        /// </summary>
        clsFisB Fis(int tur, params clsSiparisSatir[] satirlar)
        {
            return new clsFisB
            {
                TUR = tur, FIS_NO = clsStokFisiIslemleri.Instance.YeniFisNo(tur), BELGE_NO = "B1", ACIKLAMASI = "", TARIH = DateTime.Today, TESLIM_TARIHI = DateTime.Today,
                AMBAR_ID1 = o.Ambar, AMBAR_ID2 = tur == 5152 ? o.Ambar2 : 0, MUSTERI_SIPARIS_NO = "", EKLEYEN_ID = 1, EKLEYEN_TARIHI = DateTime.Today, RafAciklamasi = "",
                Satirlar = satirlar.ToList(), Ekstralar = new List<clsSEkstrasi>()
            };
        }

        [Fact]
        public void Slips_OfEveryMenuType_AreSavedReopenedChangedAndDeleted()
        {
            // Every listed type goes through the full cycle: save, reload, edit, reload, delete.
            foreach (int tur in new[] { 1, 2, 3, 5, 6, 7, 9, 10, 11, 12, 13, 18, 19, 20, 21, 24, 26, 27, 28, 29, 30, 31, 5152 })
            {
                // Two boxes at price 10, carried by one lot of 2.
                int id = clsStokFisiIslemleri.Instance.FisEkle(Fis(tur, Satir(2, o.Koli, 10, Lot("L" + tur, 2))));
                Assert.True(id > 0, tur + " " + MyConnect.Instance.exp?.Message);

                clsFisB fis = clsStokFisiIslemleri.Instance.FisGetir(id);
                Assert.Equal(tur, fis.TUR);
                clsSiparisSatir satir = Assert.Single(fis.Satirlar);
                // The unit code and CARPAN2 12 are filled in from the KL unit row when the slip is
                // read back.
                Assert.Equal(new object[] { 2.0, "KL", 12.0, "L" + tur }, new object[] { satir.Miktar, satir.Birim, satir.Carpan2, satir.SeriLotlar.Single().LotNo });

                // The line quantity and its lot quantity are changed together, so they stay equal.
                satir.Miktar = 3;
                satir.SeriLotlar[0].Miktar = 3;
                fis.BELGE_NO = "B2";
                fis.GUNCELLEYEN_ID = 1;
                fis.GUNCELLEME_TARIHI = DateTime.Now;
                Assert.True(clsStokFisiIslemleri.Instance.FisGuncelle(fis));
                fis = clsStokFisiIslemleri.Instance.FisGetir(id);
                Assert.Equal("B2", fis.BELGE_NO);
                Assert.Equal(3, fis.Satirlar.Single().SeriLotlar.Single().Miktar);

                // Deletion leaves the header in place and sets SILEN_KULLANICI, which the CASE
                // turns into "S".
                Assert.True(clsStokFisiIslemleri.Instance.FisinSilinmesi(id, tur));
                Assert.Equal("S", Satirlar($"SELECT CASE WHEN SILEN_KULLANICI IS NOT NULL THEN 'S' ELSE '' END FROM LANRERO_001_FBASLIK WHERE ID = {id}"));
            }
            // A transfer writes an outgoing line in the first warehouse and an incoming one in the second.
            Assert.Equal($"51,{o.Ambar};52,{o.Ambar2}", Satirlar("SELECT FS.TURU, FS.AMBAR_ID FROM LANRERO_001_FSATIR FS JOIN LANRERO_001_FBASLIK FB ON FB.ID = FS.BASLIK_ID WHERE FB.TUR = 5152 ORDER BY FS.TURU"));
        }

        [Fact]
        public void TransferEdited_MovesBothWarehouses_ByItsChangedAddedAndDroppedLines()
        {
            // Satir builds M1 lines, so the item is switched to M2, the nut product without lots.
            clsSiparisSatir somun = Satir(10, o.SomunAdet, 0);
            somun.ItemID = o.Somun;
            clsFisB fis = Fis(5152, somun, Satir(5, o.Adet, 0, Lot("TR-1", 5)));
            fis.BELGE_NO = "TRF";
            int id = clsStokFisiIslemleri.Instance.FisEkle(fis);

            fis = clsStokFisiIslemleri.Instance.FisGetir(id);
            // Nut line raised from 10 to 12, lot line TR-1 hidden (visi false means removed on
            // save), and new lot line TR-2 of 6 pieces added.
            fis.Satirlar[0].Miktar = 12;
            fis.Satirlar[1].visi = false;
            fis.Satirlar.Add(Satir(6, o.Adet, 0, Lot("TR-2", 6)));
            fis.GUNCELLEME_TARIHI = DateTime.Now;
            Assert.True(clsStokFisiIslemleri.Instance.FisGuncelle(fis), MyConnect.Instance.exp?.Message);

            // Per warehouse and product after the edit: M1 moves only the new 6, because the
            // dropped 5 is gone, and M2 moves 12. Outgoing quantities are negative in the first
            // warehouse.
            Assert.Equal($"{o.Ambar},M1,-6;{o.Ambar},M2,-12;{o.Ambar2},M1,6;{o.Ambar2},M2,12", Satirlar("SELECT ST.AMBAR_ID, MZ.KODU, SUM(ST.[BIRIM ADET]) FROM LANRERO_VW_001_STOK ST " +
                $"JOIN LANRERO_001_MALZEME MZ ON MZ.ID = ST.ITEM_ID WHERE ST.FIS_ID = {id} GROUP BY ST.AMBAR_ID, MZ.KODU ORDER BY ST.AMBAR_ID, MZ.KODU"));
            // Only TR-2 remains in the lot list; TR-1 left with its line.
            Assert.Equal($"{o.Ambar},TR-2,-6;{o.Ambar2},TR-2,6", Satirlar("SELECT AMBAR_ID, LOT_NO, SUM([ANA MİKTAR]) FROM LotListesi001 WHERE BELGE_NO = 'TRF' GROUP BY AMBAR_ID, LOT_NO ORDER BY AMBAR_ID"));
        }

        [Fact]
        public void Totals_TakeDiscountsExtrasAndVat_AndLotsCountInTheMainUnit()
        {
            // Each line is worth 200 before discount: 10 pieces at 20, and 2 boxes at 100.
            clsSiparisSatir yuzde = Satir(10, o.Adet, 20, Lot("Y1", 10)), tutar = Satir(2, o.Koli, 100, Lot("K1", 2));
            yuzde.IndirimCesidi = true;
            yuzde.Indirim = 10;   // 200 - 10% = 180
            tutar.Indirim = 20;   // 200 - 20 = 180
            tutar.KdvOran = 8;
            clsSiparisSatir gizli = Satir(1, o.Adet, 100);
            gizli.visi = false;   // a removed line is neither counted nor taxed
            // With the discounts the visible lines total 360; the hidden line adds nothing.
            clsFisB fis = Fis((int)fisTip.depoGirisFisi, yuzde, tutar, gizli);
            fis.BELGE_NO = "T";
            // The expected extras total of 36 is 50 minus 14, so the extra with Durum false is
            // subtracted.
            fis.Ekstralar.Add(new clsSEkstrasi { EkstraID = 1, Durum = true, Tutar = 50 });
            fis.Ekstralar.Add(new clsSEkstrasi { EkstraID = 2, Durum = false, Tutar = 14 });
            int id = clsStokFisiIslemleri.Instance.FisEkle(fis);

            // Extras 36 are spread half and half: VAT = 198 * 18% + 198 * 8% = 51.48.
            Assert.Equal("360,36,396,51.48,447.48", Satirlar($"SELECT TOPLAM, EKSTRALAR_TOPLAMI, GENEL_TOPLAM, ROUND(KDV_TUTAR, 2), ROUND(NET_, 2) FROM LANRERO_001_FBASLIK WHERE ID = {id}"));
            // Two boxes of twelve are 24 pieces in stock.
            Assert.Equal("K1,24;Y1,10", Satirlar("SELECT LOT_NO, SUM([ANA MİKTAR]) FROM LotListesi001 WHERE BELGE_NO = 'T' GROUP BY LOT_NO ORDER BY LOT_NO"));

            // Edited: the 8% line removed and a line of no unit added, which is saved with multipliers 1 and 1.
            fis = clsStokFisiIslemleri.Instance.FisGetir(id);
            // Index 1 is the 8% line. The added line has unit 0 and is worth 2 × 5 = 10.
            fis.Satirlar[1].visi = false;
            fis.Satirlar.Add(Satir(2, 0, 5));
            fis.GUNCELLEYEN_ID = 1;
            fis.GUNCELLEME_TARIHI = DateTime.Now;
            Assert.True(clsStokFisiIslemleri.Instance.FisGuncelle(fis));
            // New totals: 180 + 10 = 190, plus extras 36 gives 226, and with every remaining line
            // at 18% the VAT is 226 × 18% = 40.68.
            Assert.Equal("190,36,226,40.68", Satirlar($"SELECT TOPLAM, EKSTRALAR_TOPLAMI, GENEL_TOPLAM, ROUND(KDV_TUTAR, 2) FROM LANRERO_001_FBASLIK WHERE ID = {id}"));
            // Rows in ID order: the percent line (1 × 1, quantity 10) and the new line (1 × 1,
            // quantity 2). The removed 8% line and the hidden line have no rows.
            Assert.Equal("1,10;1,2", Satirlar($"SELECT CARPAN1 * CARPAN2, MIKTAR FROM LANRERO_001_FSATIR WHERE BASLIK_ID = {id} ORDER BY ID"));

            // A line the terminal has locked is not removed, and the save says so.
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, $"UPDATE LANRERO_001_FSATIR SET FIS_KILIT = 1 WHERE BASLIK_ID = {id}");
            fis = clsStokFisiIslemleri.Instance.FisGetir(id);
            fis.Satirlar[1].visi = false;
            fis.GUNCELLEME_TARIHI = DateTime.Now;
            // With every line locked, the save returns false and leaves its reason in
            // MyConnect.Instance.exp.
            Assert.False(clsStokFisiIslemleri.Instance.FisGuncelle(fis));
            Assert.Contains("FİŞ KİLİTLİ", MyConnect.Instance.exp.Message);
            // Deletes the test slip by calling FisinSilinmesi with type 0.
            clsStokFisiIslemleri.Instance.FisinSilinmesi(id, 0);
        }

        [Fact]
        public void SlipNumbers_FollowTheFirmsTemplate_OrCountOnWithoutOne()
        {
            // Without a template the number is a plain integer; saving a slip moves the next
            // number on by one.
            string once = clsStokFisiIslemleri.Instance.YeniFisNo(13);
            clsStokFisiIslemleri.Instance.FisEkle(Fis(13, Satir(1, o.Adet, 1)));
            Assert.Equal(int.Parse(once) + 1, int.Parse(clsStokFisiIslemleri.Instance.YeniFisNo(13)));

            // Two template rows for type 13, inserted out of order: SIRA 1 is the literal "SF-",
            // and SIRA 2 is a counter of length 5 padded with "0". The expected "SF-" + number in
            // D5 format shows the parts are placed by SIRA and that the counter continues the same
            // count.
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "INSERT INTO LANRERO_NUMARA_SABLONU (FIRMA_ID, SUBE_ID, FIS_NO, SIRA, UZUNLUK, BOSLUK, BOSLUK_YONU, ARTACAK, VERI) VALUES " +
                "(1, 1, 13, 2, 5, '0', 0, 1, ''), (1, 1, 13, 1, 0, '', 0, 0, 'SF-')");
            Assert.Equal("SF-" + (int.Parse(once) + 1).ToString("D5"), clsStokFisiIslemleri.Instance.YeniFisNo(13));
        }

        [Fact]
        public void LockedSlip_IsNotDeleted()
        {
            int id = clsStokFisiIslemleri.Instance.FisEkle(Fis(6, Satir(1, o.Adet, 1)));
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, $"UPDATE LANRERO_001_FSATIR SET FIS_KILIT = 1 WHERE BASLIK_ID = {id}");
            Assert.False(clsStokFisiIslemleri.Instance.FisinSilinmesi(id, 6));
            // SILEN_KULLANICI stays NULL, which Satirlar turns into "".
            Assert.Equal("", Satirlar($"SELECT SILEN_KULLANICI FROM LANRERO_001_FBASLIK WHERE ID = {id}"));
        }

        /// <summary>
        /// Calls a private instance event handler by name, so a test can fire events without user
        /// input. A wrong name makes GetMethod return null, and an exception inside the handler
        /// arrives wrapped in a TargetInvocationException.
        /// </summary>
        internal static void Olay(Form form, string ad, object sender, EventArgs e) =>
            form.GetType().GetMethod(ad, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(form, new[] { sender, e });

        /// <summary>
        /// Searches nested controls too. If no control has that name, indexing the empty result
        /// throws.
        /// </summary>
        internal static T Bul<T>(Form form, string ad) where T : Control => (T)form.Controls.Find(ad, true)[0];

        [Fact]
        public void SlipExtras_AreShown_AndTheEditedOnesSavedOnEverySelectedSlip()
        {
            int id1 = clsStokFisiIslemleri.Instance.FisEkle(Fis(6, Satir(1, o.Adet, 1))), id2 = clsStokFisiIslemleri.Instance.FisEkle(Fis(6, Satir(1, o.Adet, 1)));
            // Only the first slip gets EK02, so the form can be seen to show its value and to
            // leave the second slip's EK02 empty.
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, $"UPDATE LANRERO_001_FBASLIK SET EK02 = 'ESKİ' WHERE ID = {id1}");
            using (frm_fbaslik_EKs form = new frm_fbaslik_EKs(new[] { id1, id2 }))
            {
                form.Show();
                Assert.Equal("ESKİ", Bul<Control>(form, "txtEK2").Text);
                // Only EK1 is typed, and the expected rows show that this edited field alone is
                // written to both slips.
                Bul<Control>(form, "txtEK1").Text = "PLAKA 34";
                Bul<Button>(form, "btnSave").PerformClick();
            }
            // The query has no ORDER BY, so the expected order is the order the rows come back in.
            Assert.Equal("PLAKA 34,ESKİ,0;PLAKA 34,,0", Satirlar($"SELECT EK01, EK02, __exported FROM LANRERO_001_FBASLIK WHERE ID IN ({id1}, {id2})"));
        }

        [Fact]
        public void Drivers_TypedInTheListAreSaved_AndADoubleClickPutsTheDriverOnTheSlip()
        {
            int id = clsStokFisiIslemleri.Instance.FisEkle(Fis(7, Satir(1, o.Adet, 1)));
            using (frmDrivers form = new frmDrivers(new[] { id }))
            {
                form.Show();
                GridControl grid = Bul<GridControl>(form, "gridControl1");
                GridView liste = (GridView)grid.MainView;
                // Cells are edited in the DataGridView that the grid control holds as a child
                // control.
                DataGridView tablo = grid.Controls.OfType<DataGridView>().First();
                tablo.CurrentCell = tablo.Rows[0].Cells["NAME"];
                tablo.Rows[0].Cells["TC_KIMLIKNO"].Value = "111";
                tablo.Rows[0].Cells["NAME"].Value = "AHMET";
                // Fires the row-updated handler for row 0 directly, and this saves the typed
                // driver.
                Olay(form, "grid_drivers_RowUpdated_1", liste, new DevExpress.XtraGrid.Views.Base.RowObjectEventArgs(0, liste.GetRow(0)));
                Assert.Equal("111,AHMET", Satirlar("SELECT TC_KIMLIKNO, NAME FROM LANRERO_001_DRIVER"));

                // The blank row for a new driver puts no driver on the slip and deletes nothing.
                tablo.CurrentCell = tablo.Rows[tablo.Rows.Count - 1].Cells["NAME"];
                // Double-click and Delete on the blank new-driver row; the check expects an empty
                // EK20 and the driver still present.
                Olay(form, "grid_drivers_DoubleClick_1", liste, EventArgs.Empty);
                Olay(form, "grid_drivers_KeyDown", liste, new KeyEventArgs(Keys.Delete));
                Assert.Equal(",111", Satirlar($"SELECT EK20 FROM LANRERO_001_FBASLIK WHERE ID = {id}") + "," + Satirlar("SELECT TC_KIMLIKNO FROM LANRERO_001_DRIVER"));

                liste.FocusedRowHandle = 0;
                // A double-click on the saved driver's row puts it on the slip: EK20 becomes 1,
                // and EK01 and EK02 get the ID number and the name.
                Olay(form, "grid_drivers_DoubleClick_1", liste, EventArgs.Empty);
            }
            Assert.Equal("1,111,AHMET", Satirlar($"SELECT EK20, EK01, EK02 FROM LANRERO_001_FBASLIK WHERE ID = {id}"));
        }

        [Fact]
        public void LotEntry_GeneratesNumberedLots_AndOffersTheWarehouseLotsInTheLineUnit()
        {
            using (frmSeriLotGirisi form = new frmSeriLotGirisi { itemID = o.Malzeme, BirimID = o.Adet, Birim = "AD", Durum = 1 })
            {
                form.Show();
                // "lot009" with a count of 2 gives LOT009 and LOT010; a further count of 1
                // continues with LOT011. The prefix comes out in upper case and the number keeps
                // its width.
                Bul<Control>(form, "txtSeriNo").Text = "lot009";
                Bul<Control>(form, "txtAdet").Text = "2";
                Bul<Button>(form, "btnSeriOlustur").PerformClick();
                Bul<Control>(form, "txtAdet").Text = "1";
                Bul<Button>(form, "btnSeriOlustur").PerformClick();
                Bul<Button>(form, "btnKaydet").PerformClick();
                Assert.Equal("LOT009,LOT010,LOT011", string.Join(",", form.liste.Select(x => x.LotNo)));
            }
            // Two boxes of lot KL-1 come in, 24 pieces in stock.
            clsFisB giris = Fis(1, Satir(2, o.Koli, 1, Lot("KL-1", 2)));
            giris.BELGE_NO = "LOT";
            clsStokFisiIslemleri.Instance.FisEkle(giris);
            // Durum 0 with a warehouse lists the lots available in it, converted to the line's
            // unit.
            using (frmSeriLotGirisi form = new frmSeriLotGirisi { itemID = o.Malzeme, BirimID = o.Koli, Birim = "KL", AmbarID = o.Ambar, Durum = 0 })
            {
                form.Show();
                // 24 pieces in the warehouse are two boxes.
                Assert.Equal(2, form.liste.Single(x => x.LotNo == "KL-1").Miktar);
            }
        }

        [Fact]
        public void LotEntry_TakesTheQuantitiesTypedUnderItsQuantityColumn_AndTotalsThem()
        {
            using (frmSeriLotGirisi form = new frmSeriLotGirisi { itemID = o.Malzeme, BirimID = o.Adet, Birim = "AD", Durum = 1 })
            {
                form.Show();
                Bul<Control>(form, "txtSeriNo").Text = "P-1";
                Bul<Control>(form, "txtAdet").Text = "2";
                Bul<Button>(form, "btnSeriOlustur").PerformClick();
                GridControl grid = Bul<GridControl>(form, "gridControl1");
                DataGridView tablo = grid.Controls.OfType<DataGridView>().First();
                // The quantity column is found by its header, the language text 2430, not by
                // index.
                int miktar = tablo.Columns.Cast<DataGridViewColumn>().Single(c => c.HeaderText == Language.clsLang.Instance.dilGetir(2430)).Index;
                foreach (var yaz in new[] { Tuple.Create(0, "5"), Tuple.Create(1, "7") })
                {
                    // Editing through BeginEdit, the editing control and EndEdit makes the grid
                    // commit the values as if they were typed.
                    tablo.CurrentCell = tablo.Rows[yaz.Item1].Cells[miktar];
                    Assert.True(tablo.BeginEdit(true));
                    tablo.EditingControl.Text = yaz.Item2;
                    tablo.EndEdit();
                }
                // The label under the grid shows the total 5 + 7 = 12.
                Assert.StartsWith("12", grid.Controls.OfType<Label>().Single().Text);
                Bul<Button>(form, "btnKaydet").PerformClick();
                // The second generated lot is P-2, and each lot keeps the quantity typed for it.
                Assert.Equal("P-1,5;P-2,7", string.Join(";", form.liste.Select(x => $"{x.LotNo},{x.Miktar}")));
            }
        }

        [Fact]
        public void LineExtras_OfOneKindAreKeptInTheList_AndPickedByDoubleClick()
        {
            using (SatirEkstralar.frmEkstraYonetimi form = new SatirEkstralar.frmEkstraYonetimi(SatirEkstralar.satirEkstra.Hizmet))
            {
                form.Show();
                GridView liste = (GridView)Bul<GridControl>(form, "gridControl1").MainView;
                // A new row is added and then filled in on the focused row.
                Bul<Button>(form, "btnYeni").PerformClick();
                liste.SetRowCellValue(liste.FocusedRowHandle, "KODU", "NAK");
                liste.SetRowCellValue(liste.FocusedRowHandle, "ACIKLAMASI", "NAKLİYE");
                liste.SetRowCellValue(liste.FocusedRowHandle, "KDV", 18);
                Bul<Button>(form, "btnKaydet").PerformClick();
            }
            // The saved extra has TIP 2 for the Hizmet kind.
            Assert.Equal("NAK,2", Satirlar("SELECT KODU, TIP FROM LANRERO_001_SATIR_EKSTRA"));
            using (SatirEkstralar.frmEkstraYonetimi form = new SatirEkstralar.frmEkstraYonetimi(SatirEkstralar.satirEkstra.Masraf) { Secim = true })
            {
                form.Show();
                // The Masraf list is empty, so extras of another kind are not shown.
                Assert.Equal(0, ((GridView)Bul<GridControl>(form, "gridControl1").MainView).RowCount);
            }
            using (SatirEkstralar.frmEkstraYonetimi form = new SatirEkstralar.frmEkstraYonetimi(SatirEkstralar.satirEkstra.Hizmet) { Secim = true })
            {
                form.Show();
                GridView liste = (GridView)Bul<GridControl>(form, "gridControl1").MainView;
                // In selection mode a double-click puts the chosen extra into form.eks.
                Olay(form, "gridView1_DoubleClick", liste, EventArgs.Empty);
                Assert.Equal("NAK,NAKLİYE,18", $"{form.eks.Kodu},{form.eks.Aciklamasi},{form.eks.Kdv:0}");
            }
        }

        // Acts on the first shown form that matches, checked on a timer so that it also runs inside the program's modal loop.
        static readonly List<Timer> bekleyenler = new List<Timer>();

        /// <summary>
        /// Each call creates a Windows Forms timer that checks every 20 ms for the first visible
        /// open form that matches. Because the timer ticks on the UI thread's message loop, it also
        /// fires inside a modal ShowDialog loop. So the answer must be set up before the action
        /// that opens the dialog, since that call does not return until the dialog closes.
        /// </summary>
        internal static void Diyalogda(Func<Form, bool> hangisi, Action<Form> islem)
        {
            Timer bekle = new Timer { Interval = 20 };
            bekle.Tick += (s, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && hangisi(f));
                if (form == null) return;
                // The timer is disposed and unregistered before the action runs, so each call acts
                // only once, even if the action opens another form.
                bekle.Dispose();
                bekleyenler.Remove(bekle);
                islem(form);
            };
            // Registered so that DiyaloglariBirak can dispose it if the dialog never appears.
            bekleyenler.Add(bekle);
            bekle.Start();
        }

        /// <summary>Drops the answers a test set up for dialogs that never came and handles what an earlier test left in the message queue, so the next test's dialogs get their own.</summary>
        internal static void DiyaloglariBirak()
        {
            // Disposing stops every pending timer; DoEvents then handles the messages an earlier
            // test left in the queue.
            foreach (Timer bekle in bekleyenler) bekle.Dispose();
            bekleyenler.Clear();
            Application.DoEvents();
        }

        internal static GridView Izgara(Form form, string ad = "gridControl1") => (GridView)Bul<GridControl>(form, ad).MainView;

        /// <summary>
        /// Focuses the row whose ID column equals id. Rows that are not DataRowView give null and
        /// never match, and if no row matches the focus stays where it was.
        /// </summary>
        static void Odakla(GridView liste, int id)
        {
            for (int i = 0; i < liste.RowCount; i++)
                if ((liste.GetRow(i) as DataRowView)?["ID"]._ToIntegerR() == id) liste.FocusedRowHandle = i;
        }

        [Fact]
        public void NewSlip_FromTheList_TakesALineByBarcode_WhosePackUnitMultipliesTheStock()
        {
            using (frmFisYonetimi liste = new frmFisYonetimi((int)fisTip.depoGirisFisi))
            {
                liste.Show();
                // Registered before the New button, because that click opens the slip form
                // modally.
                Diyalogda(f => f is frmFisIslemleri, f =>
                {
                    Bul<ComboBox>(f, "cmbAmbar").SelectedValue = o.Ambar2;
                    Bul<Control>(f, "txtBelgeNo").Text = "YENİ";
                    Control barkod = Bul<Control>(f, "txtBarkod");
                    barkod.Text = "8690001";
                    // Enter in the barcode box looks up 8690001 and adds a line for M2.
                    Olay(f, "txtBarkod_KeyDown", barkod, new KeyEventArgs(Keys.Enter));
                    GridView satirlar = Izgara(f);
                    Assert.Equal(2, satirlar.RowCount);
                    satirlar.FocusedRowHandle = 0;
                    // Columns are taken by position; the final query shows columns 8 and 9 are
                    // saved as quantity 2 and unit PK.
                    satirlar.SetRowCellValue(0, satirlar.Columns[8], 2);
                    satirlar.SetRowCellValue(0, satirlar.Columns[9], "PK");
                    Bul<Button>(f, "btnKaydet").PerformClick();
                });
                Bul<Button>(liste, "btnYeni").PerformClick();
                Assert.Contains("YENİ", Enumerable.Range(0, Izgara(liste).RowCount).Select(i => Izgara(liste).GetRowCellValue(i, "BELGE NO")._ToString()));
            }
            // Stock in pieces is MIKTAR × CARPAN2 / CARPAN1 = 2 × 6 / 1 = 12.
            Assert.Equal($"M2,2,PK,6,12", Satirlar($"SELECT MZ.KODU, FS.MIKTAR, MB.KODU, FS.CARPAN2, FS.MIKTAR * FS.CARPAN2 / FS.CARPAN1 FROM LANRERO_001_FSATIR FS JOIN LANRERO_001_FBASLIK FB ON FB.ID = FS.BASLIK_ID " +
                "JOIN LANRERO_001_MALZEME MZ ON MZ.ID = FS.ITEM_ID JOIN LANRERO_001_MALZEME_BIRIMI MB ON MB.ID = FS.BIRIM_ID WHERE FB.BELGE_NO = 'YENİ'"));
        }

        [Fact]
        public void SavedSlip_OpenedFromTheList_IsChanged()
        {
            clsFisB fis = Fis(6, Satir(1, o.Adet, 1));
            fis.AMBAR_ID1 = o.Ambar;
            int id = clsStokFisiIslemleri.Instance.FisEkle(fis);
            using (frmFisYonetimi liste = new frmFisYonetimi(6))
            {
                liste.Show();
                // Registered before the double-click, because that opens the saved slip modally.
                Diyalogda(f => f is frmFisIslemleri, f =>
                {
                    Assert.Equal(o.Ambar, Bul<ComboBox>(f, "cmbAmbar").SelectedValue);
                    Bul<Control>(f, "txtBelgeNo").Text = "DEĞİŞTİ";
                    Izgara(f).SetRowCellValue(0, Izgara(f).Columns[8], 5);
                    Bul<Button>(f, "btnKaydet").PerformClick();
                });
                Odakla(Izgara(liste), id);
                // The double-click on the focused row opens slip id for editing.
                Olay(liste, "gridView1_DoubleClick", Izgara(liste), EventArgs.Empty);
            }
            Assert.Equal("DEĞİŞTİ,5", Satirlar($"SELECT FB.BELGE_NO, FS.MIKTAR FROM LANRERO_001_FBASLIK FB JOIN LANRERO_001_FSATIR FS ON FS.BASLIK_ID = FB.ID WHERE FB.ID = {id}"));
        }

        [Fact]
        public void SalesSlip_TakesTheCustomerFromItsButtonAndAProject_AndReopensWithBoth()
        {
            // The customer list keeps its layout in the program's folder, taken from the entry assembly.
            if (System.Reflection.Assembly.GetEntryAssembly() == null) AppDomain.CurrentDomain.ExecuteAssembly(typeof(SqlServer.TdsServer).Assembly.Location);
            // A customer and a category row (NERDEN 2) for the slip to pick up.
            int cari = o.Ekle("001_CARILER", "KODU,ACIKLAMASI,DURUMU", "C9", "ALICI", true), proje = o.Ekle("001_KATEGORI", "NERDEN,KODU,ACIKLAMA,SATIR_KODU", 2, "P9", "KÖPRÜ", "P9");
            using (frmFisIslemleri form = new frmFisIslemleri(0, (int)fisTip.satisIrsFaturasi, false))
            {
                form.Show();
                Bul<ComboBox>(form, "cmbAmbar").SelectedValue = o.Ambar;
                // When the customer list opens, the handler focuses the new customer and
                // double-clicks it, so the list returns it.
                Diyalogda(f => f is Cariler.frmCariYonetimi, f => { Odakla(Izgara(f), cari); Olay(f, "gridView1_DoubleClick", Izgara(f), EventArgs.Empty); });
                // The customer selector holds an inner Button, and clicking it opens the customer
                // list.
                Bul<Control>(form, "btnCariHesap").Controls.OfType<Button>().Single().PerformClick();
                Bul<ComboBox>(form, "cmbProje").SelectedValue = proje;
                Control barkod = Bul<Control>(form, "txtBarkod");
                barkod.Text = "8690001";
                Olay(form, "txtBarkod_KeyDown", barkod, new KeyEventArgs(Keys.Enter));
                Izgara(form).SetRowCellValue(0, Izgara(form).Columns[8], 2);
                Bul<Button>(form, "btnKaydet").PerformClick();
            }
            // The saved slip is found by its customer and project.
            int id = MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, $"SELECT ID FROM LANRERO_001_FBASLIK WHERE CARI_ID = {cari} AND KATEGORI_ID = {proje}");
            using (frmFisIslemleri form = new frmFisIslemleri(id, (int)fisTip.satisIrsFaturasi, false))
            {
                form.Show();
                Assert.Equal($"ALICI,{proje}", $"{Bul<Control>(form, "btnCariHesap").Text},{Bul<ComboBox>(form, "cmbProje").SelectedValue}");
            }
        }

        [Fact]
        public void SlipDeletedFromTheList_IsMarkedDeleted()
        {
            int id = clsStokFisiIslemleri.Instance.FisEkle(Fis(5, Satir(1, o.Adet, 1)));
            using (frmFisYonetimi liste = new frmFisYonetimi(5))
            {
                liste.Show();
                Odakla(Izgara(liste), id);
                // The delete confirmation is matched by its type name and answered Yes.
                Diyalogda(f => f.GetType().Name == "MessageBoxForm", f => f.DialogResult = DialogResult.Yes);
                Bul<Button>(liste, "btnSil").PerformClick();
            }
            // SILEN_KULLANICI holds the deleting user's ID, 1.
            Assert.Equal("1", Satirlar($"SELECT SILEN_KULLANICI FROM LANRERO_001_FBASLIK WHERE ID = {id}"));
        }

        [Fact]
        public void LockedSlip_OpensButCannotBeSaved()
        {
            int id = clsStokFisiIslemleri.Instance.FisEkle(Fis(6, Satir(1, o.Adet, 1)));
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, $"UPDATE LANRERO_001_FSATIR SET FIS_KILIT = 1 WHERE BASLIK_ID = {id}");
            using (frmFisIslemleri form = new frmFisIslemleri(id, 6, false))
            {
                form.Show();
                // The form marks the slip as unchangeable and disables the Save button.
                Assert.True(form.degisiklikYapamaz);
                Assert.False(Bul<Button>(form, "btnKaydet").Enabled);
                Izgara(form).SetRowCellValue(0, Izgara(form).Columns[8], 9);
                // The save handler is called even though its button is disabled, and the quantity
                // in the database stays 1.
                Olay(form, "btnKaydet_Click", null, EventArgs.Empty);
            }
            Assert.Equal("1", Satirlar($"SELECT MIKTAR FROM LANRERO_001_FSATIR WHERE BASLIK_ID = {id}"));
        }

        // A one-sheet workbook of inline strings and numbers.
        internal static string Calisma(params string[][] satirlar)
        {
            // The workbook is written to a new file in the temp folder, and its path is returned.
            string yol = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
            // Builds one cell: text that parses as a number becomes a value cell, and anything
            // else an inline string. For example row 2, column 1, "3" gives <c
            // r="B2"><v>3</v></c>. The letter is 'A' + c, so only columns A to Z can be named.
            Func<int, int, string, string> hucre = (r, c, v) => double.TryParse(v, out _) ? $"<c r=\"{(char)('A' + c)}{r}\"><v>{v}</v></c>" : $"<c r=\"{(char)('A' + c)}{r}\" t=\"inlineStr\"><is><t>{v}</t></is></c>";
            // The smallest set of package parts a reader needs: content types, the package
            // relationship to the workbook, the workbook with one sheet, and that sheet's rows.
            var parcalar = new Dictionary<string, string>
            {
                ["[Content_Types].xml"] = "<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/>" +
                    "<Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>",
                ["_rels/.rels"] = "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>",
                ["xl/workbook.xml"] = "<workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\"><sheets><sheet name=\"S1\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>",
                ["xl/_rels/workbook.xml.rels"] = "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>",
                ["xl/worksheets/sheet1.xml"] = "<worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>" +
                    string.Concat(satirlar.Select((s, r) => $"<row r=\"{r + 1}\">" + string.Concat(s.Select((v, c) => hucre(r + 1, c, v))) + "</row>")) + "</sheetData></worksheet>"
            };
            // Each part becomes one zip entry. The writer is disposed before the next entry is
            // created, so each entry is written out before the archive closes.
            using (var zip = System.IO.Compression.ZipFile.Open(yol, System.IO.Compression.ZipArchiveMode.Create))
                foreach (var p in parcalar)
                    using (var w = new System.IO.StreamWriter(zip.CreateEntry(p.Key).Open())) w.Write(p.Value);
            return yol;
        }

        [Fact]
        public void ExcelLines_OfKnownProductsAreAdded_AndTheRestListedAsNotImported()
        {
            // A header row, then one known product in lower case ("m2") and one unknown code
            // ("YOK").
            string yol = Calisma(new[] { "KOD", "MİKTAR", "AMBAR", "SKT" }, new[] { "m2", "3", "D1", "" }, new[] { "YOK", "1", "", "" });
            using (frmFisIslemleri form = new frmFisIslemleri(0, (int)fisTip.sayimFazlasi, false))
            {
                form.Show();
                Bul<ComboBox>(form, "cmbAmbar").SelectedValue = o.Ambar;
                // -1 makes the assertion fail if the list of unimported rows never opens.
                int hatali = -1;
                // Both answers are registered before the import, because ProcessFile blocks on
                // these dialogs.
                Diyalogda(f => f.GetType().Name == "MessageBoxForm", f => f.DialogResult = DialogResult.OK);
                Diyalogda(f => f is frmHataliAktarim, f => { hatali = Izgara(f).RowCount; f.Close(); });
                form.GetType().GetMethod("ProcessFile", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(form, new object[] { yol });
                // Only the unknown code appears in the list of rows that were not imported.
                Assert.Equal(1, hatali);
                var satir = (clsSiparisSatir)Izgara(form).GetRow(0);
                // The code is stored as M2, with its quantity and its main unit AD.
                Assert.Equal("M2,3,AD", $"{satir.Kodu},{satir.Miktar},{satir.Birim}");
            }
        }

        [Fact]
        public void LotLabelsOfSlips_PrintOneReportRowPerLot()
        {
            // One line of 2 boxes carried by two lots of 1 each.
            clsFisB fis = Fis(1, Satir(2, o.Koli, 1, Lot("E-1", 1), Lot("E-2", 1)));
            // A fixed date keeps the label text stable; it shows as 06/05/2024 in the expected
            // rows.
            fis.TARIH = new DateTime(2024, 5, 6);
            int id = clsStokFisiIslemleri.Instance.FisEkle(fis);
            var satirlar = new List<string>();
            using (frmLotBarkoduBas form = new frmLotBarkoduBas(new List<int> { id }))
            {
                form.Show();
                // The print preview is matched by its title, and its grid rows are read before it
                // is closed.
                Diyalogda(f => f.Text == "rptBasim", f =>
                {
                    DataGridView tablo = f.Controls.OfType<DataGridView>().Single();
                    foreach (DataGridViewRow r in tablo.Rows) satirlar.Add(string.Join(",", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value)));
                    f.Close();
                });
                Bul<Button>(form, "btnYazdir").PerformClick();
            }
            // One label row per lot, each with code, unit, lot quantity, date and lot number.
            Assert.Equal(new[] { "M1,KL,1,06/05/2024,E-1", "M1,KL,1,06/05/2024,E-2" }, satirlar);
            // The slip print list gives the same lots, each with its own quantity.
            Assert.Equal("E-1,1;E-2,1", string.Join(";", clsYazdirmaData.instance.FisSatirlariniYazdir(new List<int> { id }, true).Select(x => x.LotNumarasi + "," + x.Miktar)));
        }
    }
}
