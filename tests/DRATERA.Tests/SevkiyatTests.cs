/*
 * Drives firm 001's shipment, picking and packing forms end to end. Each form is shown, private
 * handlers are invoked by reflection, and dialogs are answered through Diyalogda from
 * StokFisleriTests, set up before the call that opens them. Results are read back from grids and
 * LANRERO_001 tables. Ortam reuses StokFisleriTests.Ortam for database, warehouses and items, then
 * adds an Alan, Cadde, Kapi, Kat chain ending in two Bolum records, Adres1 and Adres2. The
 * database is shared across tests, so tests filter by their own prefixes or use the second
 * warehouse to avoid seeing other rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DRATERA.Sevkiyat_Vol_2;
using DRATERA.SevkiyatModulu;
using DRATERA.Sevkiyat_Vol_2.Toplama;
using DRATERA.StokFisleri;
using DRATERA.Paketleme;
using frmTerminaleGonder = DRATERA.SiparisYonetimi.frmTerminaleGonder;
using DRATERA.Urunler.AlanYonetimi;
using DRATERA.Urunler.BolumYonetimi;
using DRATERA.Urunler.CaddeYonetimi;
using DRATERA.Urunler.KapiYonetimi;
using DRATERA.Urunler.KatYonetimi;
using DRATERA.YonetimPaneli;
using DRATERA.YonetimPaneli.DatabaseDB;
using MyLibrary;
using Xunit;
using static DRATERA.Tests.StokFisleriTests;

namespace DRATERA.Tests
{
    /// <summary>
    /// Shipment and picking of firm 001: a warehouse with two addresses, a lot item sold by the
    /// piece or in boxes of 12 and an unlotted item sold by the piece or in packs of 6.
    /// </summary>
    public class SevkiyatTests : IClassFixture<SevkiyatTests.Ortam>
    {
        public sealed class Ortam : IDisposable
        {
            public readonly StokFisleriTests.Ortam Stok;
            public readonly int Adres1, Adres2;

            public Ortam()
            {
                // Grid layouts are kept in the program's folder, taken from the entry assembly; the SQL
                // stand-in's exe returns at once without arguments and becomes it.
                if (Assembly.GetEntryAssembly() == null) AppDomain.CurrentDomain.ExecuteAssembly(typeof(SqlServer.TdsServer).Assembly.Location);
                // Provides Sql, Ambar, Ambar2, the items and their units, and Ekle.
                Stok = new StokFisleriTests.Ortam();
                // The adding calls below run with clsGenel.User already set to firm 001.
                Kullanici();
                int alan = clsAlanlar.Instance.AlanEkle(new clsAlan { AlanKodu = "A", Aciklamasi = "ALAN", FirmaID = 1, AmbarID = Stok.Ambar }, 0);
                int cadde = clsCaddeler.Instance.CaddeEkle(new clsCadde { AlanID = alan, CaddeKodu = "C", CaddeAciklamasi = "CADDE" });
                int kapi = clsKapilar.Instance.KapiEkle(new clsKapi { CaddeID = cadde, KapiKodu = "K", KapiAciklamasi = "KAPI" });
                int kat = clsKatlar.Instance.KatEkle(new clsKat { KapiID = kapi, KatKodu = "1", KatAciklamasi = "KAT" });
                // Codes join into the short description: A, C, K, 1 and 01 give A/C/K/1/01.
                Adres1 = clsBolumler.Instance.BolumEkle(new clsBolum { KatID = kat, BolumKodu = "01", BolumAciklamasi = "B1" });
                Adres2 = clsBolumler.Instance.BolumEkle(new clsBolum { KatID = kat, BolumKodu = "02", BolumAciklamasi = "B2" });
            }

            public void Dispose() => Stok.Dispose();
        }

        readonly Ortam o;
        StokFisleriTests.Ortam s => o.Stok;

        public SevkiyatTests(Ortam ortam)
        {
            o = ortam;
            // Both globals are static and shared with every other test class, so each test sets
            // them again before it runs.
            clsGenel.MyConnect = ortam.Stok.Sql.Baglanti;
            Kullanici();
        }

        /// <summary>
        /// Admin user 1 of firm 001, branch 1, with default parameters.
        /// </summary>
        static void Kullanici()
        {
            clsGenel.User = new clsKullanici
            {
                ID = 1, Admin = true, genelParametreler = new clsParametreler(),
                firmaBilgileri = new Firmalar.clsFirma { FirmaID = 1, FirmaKodu = "001" },
                subeBilgileri = new Subeler.clsSube { SubeID = 1 }
            };
        }

        /// <summary>
        /// Joins each row's values with commas and rows with semicolons, e.g.
        /// "5,A/C/K/1/02,2,False,1,17"; a NULL column comes out empty.
        /// </summary>
        static string Satirlar(string sql) =>
            string.Join(";", MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, sql).Select().Select(r => string.Join(",", r.ItemArray)));

        /// <summary>
        /// Invokes a non-public handler by name; a wrong name makes GetMethod return null and the
        /// call throw.
        /// </summary>
        static void Olay(Form form, string ad, object sender, EventArgs e) =>
            form.GetType().GetMethod(ad, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new[] { sender, e });

        /// <summary>
        /// Searches nested controls and takes the first match; no match throws.
        /// </summary>
        static T Bul<T>(Form form, string ad) where T : Control => (T)form.Controls.Find(ad, true)[0];

        static GridView Izgara(Form form) => (GridView)Bul<GridControl>(form, "gridControl1").MainView;

        /// <summary>
        /// Reads a field by name, public or not, for controls the form doesn't expose.
        /// </summary>
        static T Alan<T>(Form form, string ad) => (T)form.GetType().GetField(ad, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);

        /// <summary>A slip of the given type in the warehouse with one line; lots make it lot tracked.</summary>
        int Fis(int tur, int item, int birim, double miktar, params string[] lotlar)
        {
            // Lots split the quantity evenly, so 2 with two lots gives 1 each; SeriLot is set only
            // when lots are given.
            clsFisB fis = new clsFisB
            {
                TUR = tur, FIS_NO = clsStokFisiIslemleri.Instance.YeniFisNo(tur), BELGE_NO = "S" + tur, ACIKLAMASI = "", TARIH = DateTime.Today, TESLIM_TARIHI = DateTime.Today,
                AMBAR_ID1 = s.Ambar, MUSTERI_SIPARIS_NO = "", EKLEYEN_ID = 1, EKLEYEN_TARIHI = DateTime.Today, RafAciklamasi = "", Ekstralar = new List<clsSEkstrasi>(),
                Satirlar = new List<clsSiparisSatir> { new clsSiparisSatir { ItemID = item, BirimID = birim, Miktar = miktar, Fiyat = 1, KdvOran = 18, visi = true, SeriLot = lotlar.Length > 0,
                    SeriLotlar = lotlar.Select(l => new clsSeriLot { LotNo = l, Miktar = miktar / lotlar.Length, Aciklama = "" }).ToList(), MusteriStokKodu = "", TeslimTarihi = DateTime.Today } }
            };
            int id = clsStokFisiIslemleri.Instance.FisEkle(fis);
            // FisEkle returns the new id; on failure MyConnect's error is shown.
            Assert.True(id > 0, MyConnect.Instance.exp?.Message);
            return id;
        }

        /// <summary>Saves the picking screen, answering its question and its closing message.</summary>
        static void Kaydet(frmToplama form)
        {
            // The question box is answered Yes. While that answer is given, the following message
            // is already set up to get OK. Both are arranged before the save handler opens them.
            Diyalogda(f => f.GetType().Name == "MessageBoxForm", f =>
            {
                Diyalogda(g => g.GetType().Name == "MessageBoxForm", g => g.DialogResult = DialogResult.OK);
                f.DialogResult = DialogResult.Yes;
            });
            Olay(form, "btnKaydet_ItemClick", null, null);
        }

        double AdrestekiMiktar(int adres, int birim)
        {
            // The quantity comes back through the out parameter.
            clsSevkiyatYonetimiVol2.Instance.AdresMiktarGetir(adres, birim, 0, out double miktar);
            return miktar;
        }

        [Fact]
        public void ReceiptPutAway_AllLinesToOneAddress_WritesTheAddressRowsInTheMainUnit()
        {
            int id = Fis(1, s.Somun, s.SomunKoli, 2);
            // Read first, since earlier tests may already have stock on Adres2.
            double once = AdrestekiMiktar(o.Adres2, s.SomunKoli);
            using (frmToplama form = new frmToplama(1, id.ToString(), false, true))
            {
                form.Show();
                Diyalogda(f => f is frmAdresListesi, f =>
                {
                    // Row 1 of the address list is Adres2, as the stored ADRESID below shows.
                    Izgara(f).FocusedRowHandle = 1;
                    Olay(f, "btnSec_ItemClick", null, null);
                });
                Olay(form, "btnAdresBilgisi_ButtonClick", null, null);
                // Assigns the chosen address to the slip's lines, marking all 2 as processed.
                Olay(form, "btnAtamaIslemi_ItemClick", null, null);
                Assert.Equal(2.0, Izgara(form).GetRowCellValue(0, "IslenenMiktar"));
                Kaydet(form);
            }
            int satir = Satirlar($"SELECT ID FROM LANRERO_001_FSATIR WHERE BASLIK_ID = {id}")._ToIntegerR();
            Assert.Equal($"{o.Adres2},A/C/K/1/02,2,False,1,{satir}", Satirlar($"SELECT ADRESID, KISA_ACIKLAMA, MIKTAR, G_C, TIP, FSATIR_ID FROM LANRERO_001_ADRES_SATIRLARI WHERE FSATIR_ID = {satir}"));
            // Two packs of six are twelve pieces on the address.
            Assert.Equal(once + 12, AdrestekiMiktar(o.Adres2, s.SomunKoli));
        }

        [Fact]
        public void Picking_TakesFromTheAddressesThatHoldTheItem_InTheLineUnit_UpToWhatIsLeftOfTheLine()
        {
            // Clears this item's address records so only this test's placements are counted.
            clsSevkiyatYonetimiVol2.Instance.AmbarVeUrunBazliAdresKayitlariniSil(s.Ambar, s.Somun);
            int giris = Fis(1, s.Somun, s.SomunKoli, 3);
            using (frmToplama form = new frmToplama(1, giris.ToString(), false, false))
            {
                form.Show();
                Izgara(form).FocusedRowHandle = 0;
                Diyalogda(f => f is frmAdresListesi, f =>
                {
                    // The dialog offers the line's full 3 to place.
                    Assert.Equal("3", ((frmAdresListesi)f).lblMiktar.Caption);
                    Izgara(f).SetRowCellValue(0, "MİKTAR", 2);
                    // Splits the 3 as 2 on the first address and 1 on the second.
                    Izgara(f).SetRowCellValue(1, "MİKTAR", 1);
                    Olay(f, "btnSec_ItemClick", null, null);
                });
                Olay(form, "tsSatiraAdres_Click", null, EventArgs.Empty);
                Kaydet(form);
            }
            int cikis = Fis(7, s.Somun, s.SomunKoli, 3);
            using (frmToplama form = new frmToplama(7, cikis.ToString(), true, false))
            {
                form.Show();
                Izgara(form).FocusedRowHandle = 0;
                Diyalogda(f => f is frmLotListesi, f =>
                {
                    // Only the addresses holding the item are offered, each with its quantity.
                    Assert.Equal("A/C/K/1/01,2;A/C/K/1/02,1", string.Join(";", ((frmLotListesi)f).liste.Select(x => x.KISA_ACIKLAMA + "," + x.MIKTAR)));
                    Assert.Equal("3", ((frmLotListesi)f).lblToplanacakMkt.Caption);
                    // Takes 2 of the 3, all of the first address.
                    Izgara(f).SetRowCellValue(0, "SecilenMiktar", 2);
                    Olay(f, "btnSec_ItemClick", null, null);
                });
                Olay(form, "tsSatiraAdres_Click", null, EventArgs.Empty);
                Kaydet(form);
            }
            Assert.Equal(0, AdrestekiMiktar(o.Adres1, s.SomunKoli));
            // Reopened, the line offers only the pack that is left.
            using (frmToplama form = new frmToplama(7, cikis.ToString(), true, false))
            {
                form.Show();
                Izgara(form).FocusedRowHandle = 0;
                Diyalogda(f => f is frmLotListesi, f =>
                {
                    // Only 1 of the 3 is left to pick, and only Adres2 still holds it.
                    Assert.Equal("1", ((frmLotListesi)f).lblToplanacakMkt.Caption);
                    Assert.Equal("A/C/K/1/02,1", string.Join(";", ((frmLotListesi)f).liste.Select(x => x.KISA_ACIKLAMA + "," + x.MIKTAR)));
                    // Closed without a choice, so the line keeps its 2.
                    Olay(f, "btnKapat_ItemClick", null, null);
                });
                Olay(form, "tsSatiraAdres_Click", null, EventArgs.Empty);
                Assert.Equal(2.0, Izgara(form).GetRowCellValue(0, "IslenenMiktar"));
            }
        }

        [Fact]
        public void LotsOfALine_ArePlacedOnAddressesLotByLot()
        {
            // Two boxes with lots SV-1 and SV-2, one box each.
            int id = Fis(1, s.Malzeme, s.Koli, 2, "SV-1", "SV-2");
            using (frmToplama form = new frmToplama(1, id.ToString(), false, false))
            {
                form.Show();
                Izgara(form).FocusedRowHandle = 0;
                Diyalogda(f => f is frmLotlariAdrese, f =>
                {
                    GridView lotlar = Izgara(f);
                    // Each lot is offered on both addresses.
                    Assert.Equal(4, lotlar.RowCount);
                    lotlar.SetRowCellValue(0, "MİKTAR", 1);
                    // Row 0 is SV-1 on Adres1 and row 3 is SV-2 on Adres2, as the stored rows
                    // below confirm.
                    lotlar.SetRowCellValue(3, "MİKTAR", 1);
                    Olay(f, "btnSec_ItemClick", null, null);
                });
                Olay(form, "tsSatiraAdres_Click", null, EventArgs.Empty);
                Kaydet(form);
            }
            Assert.Equal($"{o.Adres1},SV-1,1;{o.Adres2},SV-2,1", Satirlar($"SELECT ADRESID, LOT_NO, MIKTAR FROM LANRERO_001_ADRES_SATIRLARI WHERE LOT_NO LIKE 'SV-%' ORDER BY LOT_NO"));
            // One box on the address is read back as 12 pieces.
            Assert.Equal("SV-2,12", string.Join(";", clsSevkiyatYonetimiVol2.Instance.SevkiyatGetirLstAdrestekiUrun(s.Koli, o.Adres2).Select(x => x.LOT_NO + "," + x.MIKTAR)));
        }

        [Fact]
        public void CancelledSlip_IsShownButCannotBeSaved_AlsoWhenItIsNotTheFirstOfThoseOpened()
        {
            int acik = Fis(7, s.Somun, s.SomunAdet, 1);
            int id = Fis(7, s.Somun, s.SomunAdet, 1);
            // Marks only the second slip as cancelled.
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, $"UPDATE LANRERO_001_FBASLIK SET IPTAL_EDEN = 1 WHERE ID = {id}");
            string uyari = null;
            using (frmToplama form = new frmToplama(7, $"{acik},{id}", true, false))
            {
                // Set up before Show, because the warning comes up while the form loads.
                Diyalogda(f => f.GetType().Name == "MessageBoxForm", f => { uyari = f.Text; f.DialogResult = DialogResult.OK; });
                form.Show();
                Assert.NotNull(uyari);
                Assert.Equal(2, Izgara(form).RowCount);
                // Save is hidden even though the first slip opened is not cancelled.
                Assert.Equal(DevExpress.XtraBars.BarItemVisibility.Never, Alan<DevExpress.XtraBars.BarButtonItem>(form, "btnKaydet").Visibility);
            }
        }

        /// <summary>A sales order of the warehouse with one line; the id of its line.</summary>
        int Siparis(string no, int item, int birim, double miktar, int ambar = 0)
        {
            // An order header of type 1 in the given warehouse, or the first one when ambar is 0;
            // returns the line's id.
            int b = s.Ekle("001_SIPARIS_B", "FIS_NO,TARIH,AMBAR_ID,TUR", no, DateTime.Today, ambar > 0 ? ambar : s.Ambar, 1);
            return s.Ekle("001_SIPARIS_S", "BASLIK_ID,ITEM_ID,BIRIM_ID,MIKTAR", b, item, birim, miktar);
        }

        /// <summary>
        /// Display texts of the named columns, commas within a row and semicolons between rows,
        /// e.g. "SP-1,4;SP-2,5".
        /// </summary>
        static string Degerler(GridView liste, params string[] kolonlar) =>
            string.Join(";", Enumerable.Range(0, liste.RowCount).Select(i => string.Join(",", kolonlar.Select(k => liste.GetRowCellDisplayText(i, liste.Columns[k])))));

        [Fact]
        public void ShipmentSlip_TakesOpenSalesOrderLines_ShowsHowMuchIsRead_ChangesStaffAndIsDeleted()
        {
            int satir = Siparis("SP-1", s.Somun, s.SomunKoli, 4);
            Siparis("SP-2", s.Somun, s.SomunAdet, 5);
            // The only staff of this warehouse, so the change screen lists just AHMET.
            int personel = s.Ekle("KULLANICILAR", "UNVAN,KULLANICI_ADI,DEPO_ID", "AHMET", "ahmet", s.Ambar);
            using (frmSevkiyatModulu form = new frmSevkiyatModulu())
            {
                form.Show();
                Diyalogda(f => f is frmSevkiyatIslemleri, f =>
                {
                    Bul<ComboBox>(f, "cmbAmbar").SelectedValue = s.Ambar;
                    Bul<Control>(f, "txtSevkiyatNo").Text = "SV-1";
                    GridView satirlar = Izgara(f);
                    Assert.Equal("SP-1,4;SP-2,5", Degerler(satirlar, "SİPARİŞ NO", "MİKTAR"));
                    // Ticks SP-1 only, so SP-2 stays open for the second offer.
                    satirlar.SetRowCellValue(0, "S", true);
                    Bul<Button>(f, "btnKaydet").PerformClick();
                });
                Olay(form, "btnSevkiyatFisiEkle_ItemClick", null, null);
                GridView liste = Izgara(form);
                // Nothing read yet, so the picking state is 0.
                Assert.Equal("SV-1,0", Degerler(liste, "SEVKİYAT NO", "TOPLAMA DURUMU"));

                // One of the four packs read on the terminal is a quarter of the slip.
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, $"UPDATE LANRERO_001_SEVKIYAT_S SET OKUTULAN_M = 1 WHERE SIPARIS_S_ID = {satir}");
                Olay(form, "btnRaporla_ItemClick", null, null);
                Assert.Equal("SV-1,25", Degerler(liste, "SEVKİYAT NO", "TOPLAMA DURUMU"));

                Olay(form, "btnSevkiyatPersoneliniDegistir_ItemClick", null, null);
                // The change screen opens without blocking and is found among the open forms.
                Form degistir = Application.OpenForms.OfType<frmSevkiyatPersoneliniDegistir>().Single();
                Assert.Equal("AHMET", Degerler(Izgara(degistir), "PERSONEL"));
                Bul<Button>(degistir, "btnKaydet").PerformClick();
                Olay(form, "btnRaporla_ItemClick", null, null);
                Assert.Equal("SV-1,AHMET", Degerler(liste, "SEVKİYAT NO", "SEVKİYAT PERSONELİ"));

                // The order line taken by this slip is not offered to another.
                Diyalogda(f => f is frmSevkiyatIslemleri, f =>
                {
                    Bul<ComboBox>(f, "cmbAmbar").SelectedValue = s.Ambar;
                    Assert.Equal("SP-2", Degerler(Izgara(f), "SİPARİŞ NO"));
                    Bul<Button>(f, "btnKapat").PerformClick();
                });
                Olay(form, "btnSevkiyatFisiEkle_ItemClick", null, null);

                // Confirms the deletion question.
                Diyalogda(f => f.GetType().Name == "MessageBoxForm", f => f.DialogResult = DialogResult.Yes);
                Olay(form, "btnSevkiyatFisiniSil_ItemClick", null, null);
                Assert.Equal(0, liste.RowCount);
            }
            // Deleting the slip removed its lines too; BarcodesOfAShipmentSlip deletes its own
            // slip, so none remain in the table.
            Assert.Equal("0", Satirlar("SELECT COUNT(*) FROM LANRERO_001_SEVKIYAT_S"));
        }

        [Fact]
        public void BarcodesOfAShipmentSlip_ListItsLotsAndTheBarcodesOfItsProducts()
        {
            int sevkiyat = s.Ekle("001_SEVKIYAT_B", "AMBAR_ID,SEVKIYAT_NO,TARIH", s.Ambar, "SV-B", DateTime.Today);
            // A line of 2 pieces, with 2 already read.
            int ss = s.Ekle("001_SEVKIYAT_S", "BID,ITEM_ID,BIRIM_ID,MIKTAR,OKUTULAN_M", sevkiyat, s.Somun, s.SomunAdet, 2, 2);
            s.Ekle("001_SEVKIYAT_LOTLARI", "SATIR_ID,LOT_NO,MIKTAR", ss, "SL-1", 2);
            using (frmLotBarkodlariniBas form = new frmLotBarkodlariniBas(sevkiyat))
            {
                form.Show();
                Assert.Equal("M2,AD,2,SL-1", Degerler(Izgara(form), "KODU", "BIRIM", "MIKTAR", "LOT_NO"));
            }
            using (frmUrunBarkodlariniBas form = new frmUrunBarkodlariniBas(sevkiyat))
            {
                form.Show();
                // Both units of the product, the piece with its barcode.
                Assert.Equal("AD,8690001,True;PK,,True", string.Join(";", Degerler(Izgara(form), Language.clsLang.Instance.dilGetir(1227), "BARKOD", "S").Split(';').OrderBy(x => x)));
            }
            // Removes the slip so the shipment line count elsewhere stays at zero.
            clsSevkiyatYonetimi.Instance.SevkiyatSil(sevkiyat);
        }

        [Fact]
        public void LotTracking_ShowsEachIncomingLotWithWhatLeftIt_AndOpensTheSlipsOfTheTickedLots()
        {
            int giris = Fis(1, s.Malzeme, s.Adet, 10, "TK-1");
            int cikis = Fis(7, s.Malzeme, s.Adet, 4, "TK-1");
            // Links the issued TK-1 row to the first TK-1 row, the receipt's, through
            // GIRIS_SERI_ID. This lets the 4 that left count against the 10 that came in, leaving
            // 6.
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "UPDATE LANRERO_001_SERILOT SET GIRIS_SERI_ID = (SELECT MIN(ID) FROM LANRERO_001_SERILOT WHERE LOT_NO = 'TK-1') " +
                $"WHERE LOT_NO = 'TK-1' AND SATIR_ID IN (SELECT ID FROM LANRERO_001_FSATIR WHERE BASLIK_ID = {cikis})");
            using (frmLotTakibi form = new frmLotTakibi(s.Malzeme))
            {
                form.Show();
                GridView liste = Izgara(form);
                Assert.Equal("TK-1,10,4,6", Degerler(liste, "LotNo", "Miktar", "CikanMiktar", "KalanMiktar"));
                // Ticks the lot, so the button below works on TK-1 only.
                liste.SetRowCellValue(0, "S", true);
                Diyalogda(f => f is frmLotBarkoduBas, f =>
                {
                    Assert.Equal("TK-1", Degerler(Izgara(f), "LOT_NO"));
                    f.Close();
                });
                Bul<Button>(form, "btnSecilenLotlarinFisCiktilariniAl").PerformClick();
            }
            // Shown for one warehouse, a lot still carries its slip's type, which picks the screen a double-click opens.
            using (frmLotTakibi form = new frmLotTakibi(s.Malzeme) { AmbarID = s.Ambar })
            {
                form.Show();
                Assert.Equal("TK-1,1,6", Degerler(Izgara(form), "LotNo", "Turu", "KalanMiktar"));
            }
        }

        /// <summary>
        /// Keeps only the rows whose text starts with onek, so other tests' rows in the shared
        /// database are ignored.
        /// </summary>
        static string Bunlar(GridView liste, string onek, params string[] kolonlar) =>
            string.Join(";", Degerler(liste, kolonlar).Split(';').Where(x => x.StartsWith(onek)));

        [Fact]
        public void OrdersReadyToShip_AreTheOpenSalesOrdersOfTheWarehouse_ByOrderAndByLineWithWhatIsLeft()
        {
            // In the second warehouse, out of the way of the shipment slips.
            int acik = Siparis("SH-1", s.Somun, s.SomunAdet, 4, s.Ambar2);
            int yuklenen = Siparis("SH-2", s.Somun, s.SomunAdet, 3, s.Ambar2);
            Siparis("SH-3", s.Somun, s.SomunAdet, 2, s.Ambar2);
            // SH-1 has 1 of 4 loaded, SH-2 all 3 of 3, and SH-3's header is closed by hand; only
            // SH-1 should remain.
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, $"UPDATE LANRERO_001_SIPARIS_S SET YUKLENEN_MIKTAR = 1 WHERE ID = {acik}; UPDATE LANRERO_001_SIPARIS_S SET YUKLENEN_MIKTAR = 3 WHERE ID = {yuklenen}; " +
                "UPDATE LANRERO_001_SIPARIS_B SET MANUEL_KAPAT = 1 WHERE FIS_NO = 'SH-3'");
            using (frmSevkiyataHazirSiparisler form = new frmSevkiyataHazirSiparisler())
            {
                form.Show();
                Bul<ComboBox>(form, "cmbAmbar").SelectedValue = s.Ambar2;
                Assert.Equal("SH-1", Bunlar(Izgara(form), "SH-", "SİPARİŞ NO"));
            }
            using (frmSevkiyataHazirSiparislerDetayli form = new frmSevkiyataHazirSiparislerDetayli())
            {
                form.Show();
                Bul<ComboBox>(form, "cmbAmbar").SelectedValue = s.Ambar2;
                // Ordered 4, loaded 1, left 3.
                Assert.Equal("SH-1,4,1,3", Bunlar(Izgara(form), "SH-", "SİPARİŞ NO", "SİPARİŞ MİKTARI", "YÜKLENEN MİKTAR", "KALAN MİKTAR"));
                Bul<ComboBox>(form, "cmbAmbar").SelectedValue = s.Ambar;
                Assert.Equal("", Bunlar(Izgara(form), "SH-", "SİPARİŞ NO"));
            }
        }

        [Fact]
        public void SendingOrdersToTheTerminal_HandsThemToTheChosenStaff()
        {
            int b1 = s.Ekle("001_SIPARIS_B", "FIS_NO,TARIH,AMBAR_ID,TUR", "ST-1", DateTime.Today, s.Ambar2, 1);
            int b2 = s.Ekle("001_SIPARIS_B", "FIS_NO,TARIH,AMBAR_ID,TUR", "ST-2", DateTime.Today, s.Ambar2, 1);
            int personel = s.Ekle("KULLANICILAR", "UNVAN,KULLANICI_ADI,DEPO_ID", "VELI", "veli", s.Ambar2);
            // Only b1 is in the id list, so b2 must stay without staff.
            using (frmTerminaleGonder form = new frmTerminaleGonder("0," + b1, _CikisYeri: 1, AmbarId: s.Ambar2))
            {
                form.Show();
                // The staff of the second warehouse.
                Assert.Equal("VELI", Degerler(Izgara(form), "PERSONEL"));
                Bul<Button>(form, "btnKaydet").PerformClick();
            }
            // ST-2's staff column is NULL and comes out empty.
            Assert.Equal($"ST-1,{personel};ST-2,", Satirlar($"SELECT FIS_NO, DEPO_PERSONELI FROM LANRERO_001_SIPARIS_B WHERE ID IN ({b1}, {b2}) ORDER BY ID"));
        }

        [Fact]
        public void StartingPacking_GivesTheDaysNextPackageNumber()
        {
            using (frmPaketlemeyeBasla form = new frmPaketlemeyeBasla())
            {
                form.Show();
                Bul<Button>(form, "btnPaketlemeyeBasla").PerformClick();
                // The first click's number, compared with the next.
                int ilk = Bul<Control>(form, "lblPaketNo").Text._ToIntegerR();
                Bul<Button>(form, "btnPaketlemeyeBasla").PerformClick();
                Assert.True(ilk > 0);
                Assert.Equal((ilk + 1).ToString(), Bul<Control>(form, "lblPaketNo").Text);
                // The grid lists the newest package first.
                Assert.Equal($"{ilk + 1};{ilk}", string.Join(";", Degerler(Izgara(form), "PAKET NO").Split(';').Take(2)));
            }
        }

        [Fact]
        public void PlanningStateReport_ShowsThePlannedShipmentsOfTheRangeWithTheirStates()
        {
            // Three shipments dated today with different state pairs, and one 30 days old.
            s.Ekle("001_SEVKIYAT_V2_B", "AMBAR_ID,TARIH,DURUMU,TOPLAMA_DURUMU,NOT_", s.Ambar, DateTime.Today, 0, 0, "P1");
            s.Ekle("001_SEVKIYAT_V2_B", "AMBAR_ID,TARIH,DURUMU,TOPLAMA_DURUMU,NOT_", s.Ambar, DateTime.Today, 1, 1, "P2");
            s.Ekle("001_SEVKIYAT_V2_B", "AMBAR_ID,TARIH,DURUMU,TOPLAMA_DURUMU,NOT_", s.Ambar, DateTime.Today, 1, 2, "P3");
            s.Ekle("001_SEVKIYAT_V2_B", "AMBAR_ID,TARIH,DURUMU,TOPLAMA_DURUMU,NOT_", s.Ambar, DateTime.Today.AddDays(-30), 0, 0, "P4");
            using (frmSevkiyatPlanlamaDurumRaporu form = new frmSevkiyatPlanlamaDurumRaporu())
            {
                form.Show();
                // The old one falls outside the default range. The states 0/0, 1/1 and 1/2 show as
                // the three text pairs in that order.
                Assert.Equal("BEKLEME,BEKLEME;SEVK EDİLDİ,PARÇALI TOPLANDI;SEVK EDİLDİ,TAMAMI TOPLANDI", Degerler(Izgara(form), "SEVKİYAT DURUMU", "TOPLANMA DURUMU"));
                // Starting 31 days back takes in the old shipment as well.
                Bul<DateTimePicker>(form, "dtBaslangic").Value = DateTime.Today.AddDays(-31);
                Bul<Button>(form, "btnRaporla").PerformClick();
                Assert.Equal(4, Izgara(form).RowCount);
            }
        }
    }
}
