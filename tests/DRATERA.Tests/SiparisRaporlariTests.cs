/*
 * Tests the order, request and cost report forms end to end on the database that
 * StokFisleriTests.Ortam sets up. Each test enters orders through clsSiparisYonetimi and slips
 * through clsStokFisiIslemleri, opens a report form, fires its list handler and reads the grid
 * cells. The class fixture Ortam holds that environment and one customer that every test shares.
 * The constructor then points the program's static connection and user at it before each test.
 * Siparis returns line IDs so that slip lines can point at order lines. Rapor keeps only the rows
 * whose key column matches, so rows that other tests of the class left behind don't change the
 * expected strings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DRATERA.Raporlar.SiparisRaporlari;
using DRATERA.Raporlar.StokRaporlari.LogoRaporlari;
using DRATERA.SiparisYonetimi;
using DRATERA.StokFisleri;
using DRATERA.TalepYonetimi.AmbarlararasiTalep;
using DRATERA.TalepYonetimi.AmbarlararasiTalep.Rapor;
using MyLibrary;
using Xunit;
using static DRATERA.Tests.StokFisleriTests;
using SiparisSatiri = DRATERA.SiparisYonetimi.clsSiparisSatir;
using FisSatiri = DRATERA.StokFisleri.clsSiparisSatir;

namespace DRATERA.Tests
{
    /// <summary>
    /// Order, request and cost reports of firm 001 over orders and slips of the unlotted item M2
    /// (pieces, packs of six) entered through the program's classes.
    /// </summary>
    public class SiparisRaporlariTests : IClassFixture<SiparisRaporlariTests.Ortam>
    {
        /// <summary>
        /// Created once for the class and disposed after its last test. Disposing it disposes the
        /// stock environment, so the customer row goes with that database.
        /// </summary>
        public sealed class Ortam : IDisposable
        {
            public readonly StokFisleriTests.Ortam Stok = new StokFisleriTests.Ortam();
            /// <summary>
            /// The value Stok.Ekle returns for customer C1 "ALICI AŞ". Siparis uses it as the
            /// order's CariID, and the reports show that name and code.
            /// </summary>
            public readonly int Cari;

            public Ortam() => Cari = Stok.Ekle("001_CARILER", "KODU,ACIKLAMASI,DURUMU", "C1", "ALICI AŞ", true);

            public void Dispose() => Stok.Dispose();
        }

        readonly Ortam o;
        StokFisleriTests.Ortam s => o.Stok;

        public SiparisRaporlariTests(Ortam ortam)
        {
            o = ortam;
            // This runs before every test, because the program reads its connection and user only
            // from clsGenel and other test classes in the assembly assign clsGenel.MyConnect too.
            clsGenel.MyConnect = s.Sql.Baglanti;
            clsGenel.User = new clsKullanici
            {
                ID = 1, Admin = true, UNVAN = "ADMIN", genelParametreler = new YonetimPaneli.clsParametreler(),
                firmaBilgileri = new Firmalar.clsFirma { FirmaID = 1, FirmaKodu = "001" },
                subeBilgileri = new Subeler.clsSube { SubeID = 1 },
                ambarBilgileri = new Ambarlar.clsAmbar { DEPO_ID = s.Ambar }
            };
        }

        /// <summary>An order of today with one line of pieces per quantity; returns its line IDs in order.</summary>
        List<int> Siparis(sipTip tur, out int id, params double[] miktarlar)
        {
            // The number comes from the order type, so sales and purchase orders draw from their
            // own sequences.
            string no = clsSiparisYonetimi.Instance.YeniFisNo((int)tur);
            // Every line is item Somun in its piece unit at price 10 with 18% VAT, so each
            // quantity m gives a line worth m × 10 before tax.
            id = clsSiparisYonetimi.Instance.SiparisEkle(new clsSiparis
            {
                Tur = (int)tur, FisKodu = no, BelgeNo = "B1", Aciklamasi = "", MusteriSiparisNo = "", UretimeGonderFrmNo = "", Tarih = DateTime.Today, TeslimTarihi = DateTime.Today.AddDays(3),
                AmbarID = s.Ambar, CariID = o.Cari, EkleyenID = 1, EkleyenTarih = DateTime.Today, Ekstralar = new List<SiparisYonetimi.clsSEkstrasi>(),
                Satirlar = miktarlar.Select(m => new SiparisSatiri { ItemID = s.Somun, BirimID = s.SomunAdet, Adet = 1, AdetMiktar = m, Fiyat = 10, KdvOran = 18, visi = true, MusteriStokKodu = "",
                    UreticiKodu = "", ACIKLAMAEK = "", TeslimTarihi = DateTime.Today, Ozellikleri = new List<Urunler.OzellikSetleri.clsSatirlari>() }).ToList()
            });
            // On failure, the last error stored in MyConnect.Instance.exp becomes the assertion
            // message.
            Assert.True(id > 0, MyConnect.Instance.exp?.Message);
            // The order is read back because the line IDs are assigned by the database. The tests
            // index them in the order given, so satir[0] is the first quantity.
            return clsSiparisYonetimi.Instance.SiparisGetir(id).Satirlar.Select(x => x.ID).ToList();
        }

        /// <summary>A slip of today whose lines (order line, quantity, unit, price) point at order lines.</summary>
        int Fis(int tur, params (int siparisSatiri, double miktar, int birim, double fiyat)[] satirlar)
        {
            // A line with siparisSatiri 0 is tied to no order line; the cost test uses that for
            // stock received without an order.
            int id = clsStokFisiIslemleri.Instance.FisEkle(new clsFisB
            {
                TUR = tur, FIS_NO = clsStokFisiIslemleri.Instance.YeniFisNo(tur), BELGE_NO = "", ACIKLAMASI = "", TARIH = DateTime.Today, TESLIM_TARIHI = DateTime.Today, AMBAR_ID1 = s.Ambar,
                MUSTERI_SIPARIS_NO = "", RafAciklamasi = "", EKLEYEN_ID = 1, EKLEYEN_TARIHI = DateTime.Today, Ekstralar = new List<StokFisleri.clsSEkstrasi>(),
                Satirlar = satirlar.Select(x => new FisSatiri { ItemID = s.Somun, BirimID = x.birim, Miktar = x.miktar, Fiyat = x.fiyat, KdvOran = 18, visi = true, SIPARIS_SATIR_ID = x.siparisSatiri, SeriLotlar = new List<clsSeriLot>(),
                    MusteriStokKodu = "", TeslimTarihi = DateTime.Today }).ToList()
            });
            Assert.True(id > 0, MyConnect.Instance.exp?.Message);
            return id;
        }

        /// <summary>Opens the report, presses Listele and gives the listed rows of the named columns, picked by the first.</summary>
        static string Rapor(Form form, string anahtar, object deger, params string[] kolonlar)
        {
            // Show raises the form's Load before the list handler runs, so anything Load prepares
            // is in place.
            form.Show();
            Olay(form, "btnListele_Click", null, EventArgs.Empty);
            // Izgara, from StokFisleriTests, gives the form's grid view that the handler filled.
            GridView g = Izgara(form);
            // Equals compares boxed values, so deger must have the cell's own type; an int ID
            // won't match a cell holding another numeric type. Cells are joined with "," and rows
            // with ";", e.g. "SATIŞ,10,6;SATIŞ,5,5".
            return string.Join(";", Enumerable.Range(0, g.RowCount).Where(i => Equals(g.GetRowCellValue(i, anahtar), deger))
                .Select(i => string.Join(",", kolonlar.Select(k => g.GetRowCellValue(i, k)))));
        }

        /// <summary>
        /// Reads the Text of the Label held in GridControl's non-public Footer field on
        /// gridControl1. The tests compare it with the column totals separated by four spaces.
        /// </summary>
        static string Alttoplam(Form form) =>
            ((Label)typeof(GridControl).GetField("Footer", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Bul<GridControl>(form, "gridControl1"))).Text;

        [Fact]
        public void SalesOrderReports_SplitTheLinesByWhatTheDispatchSlipsShipped()
        {
            List<int> satir = Siparis(sipTip.satis, out int siparis, 10, 5, 4);
            Fis((int)fisTip.satisIrsFaturasi, (satir[0], 4, s.SomunAdet, 10), (satir[2], 4, s.SomunAdet, 10));
            // A deleted slip ships nothing.
            int silinen = Fis((int)fisTip.satisIrsFaturasi, (satir[1], 5, s.SomunAdet, 10));
            Assert.True(clsStokFisiIslemleri.Instance.FisinSilinmesi(silinen, 0));

            string[] kolonlar = { "ÜRÜN KODU", "SİPARİŞ MİKTARI", "SEVK MİKTARI", "KALAN MİKTAR", "DURUM" };
            using (var form = new frmSevkEdilmemisSatisSiparisleri())
                Assert.Equal("M2,5,0,5,SEVK EDİLMEDİ", Rapor(form, "SIPARIS_ID", siparis, kolonlar));
            using (var form = new frmKismiSevkEdilmisSatisSiparisleri())
            {
                Assert.Equal("M2,10,4,6,KISMİ SEVK EDİLDİ", Rapor(form, "SIPARIS_ID", siparis, kolonlar));
                // With one row listed for this order the footer totals equal that row's figures,
                // assuming no other partly shipped orders exist in the shared database.
                Assert.Equal("10    4    6", Alttoplam(form));
            }
            using (var form = new frmAcikSiparislerSatisSatinAlma())
                Assert.Equal("SATIŞ,10,6;SATIŞ,5,5", Rapor(form, "SIPARIS_ID", siparis, "TÜR", "SİPARİŞ MİKTARI", "KALAN MİKTAR"));
        }

        [Fact]
        public void SupplierDeliveryAndCost_CountTheReceiptSlips()
        {
            // Both slip lines feed the cost report: the pack counts as six pieces, so 8 + 6 = 14
            // pieces, and 8 × 5 + 1 × 30 = 70, giving an average of 5. Only the 8 tied to the
            // order reduce it: 12 − 8 = 4 left.
            List<int> satir = Siparis(sipTip.satinAlma, out int siparis, 12);
            // 8 pieces at 5 come in against the order, a pack of six at 30 without one.
            Fis((int)fisTip.satinalmaIrsFaturasi, (satir[0], 8, s.SomunAdet, 5), (0, 1, s.SomunKoli, 30));
            using (var form = new frmTedarikciTeslimRaporu())
            {
                Assert.Equal("ALICI AŞ,12,8,4,KISMİ SEVK EDİLDİ", Rapor(form, "SIPARIS_ID", siparis, "CARİ", "SİPARİŞ MİKTARI", "SEVK MİKTARI", "KALAN MİKTAR", "DURUM"));
                // The supplier report reuses the shipped column but captions it as received
                // quantity.
                Assert.Equal("GELEN MİKTAR", Izgara(form).Columns["SEVK MİKTARI"].Caption);
            }
            using (var form = new frmAcikSiparislerSatisSatinAlma())
                Assert.Equal("SATIN ALMA,4", Rapor(form, "SIPARIS_ID", siparis, "TÜR", "KALAN MİKTAR"));
            // 14 pieces for 70 before tax: 5 a piece.
            using (var form = new frmLogoMaliyetAnalizi())
                Assert.Equal("AD,14,70,5", Rapor(form, "ÜRÜN KODU", "M2", "BİRİM", "MİKTAR", "MALİYET TUTARI", "ORTALAMA BİRİM MALİYET"));
        }

        [Fact]
        public void RequestShipmentReport_ShowsAskedSentAndLeft()
        {
            // ID 0 opens the form for a new request of the interwarehouse transfer kind.
            using (var form = new frmAmbarlararasiTalepIslemleri(0, clsAmbarlararasiTalepYonetimi.transferTipleri.AmbarlararasiTransfer))
            {
                form.Show();
                // The chosen warehouse becomes the sender (YAN DEPO in the report); the user's own
                // warehouse, ANA DEPO, is the one asking.
                Bul<ComboBox>(form, "cmbAmbar").SelectedValue = s.Ambar2;
                // Entering the same code three times ends as one request line asking for 3, as the
                // Single() call and the expected 3 below show.
                for (int i = 0; i < 3; i++)
                {
                    Bul<Control>(form, "txtKod").Text = "M2";
                    Olay(form, "txtKod_KeyDown", null, new KeyEventArgs(Keys.Enter));
                }
                Bul<Button>(form, "btnKaydet").PerformClick();
            }
            // The form doesn't hand back the new request's ID, so the newest header ID is taken;
            // this relies on nothing else adding requests meanwhile.
            int talep = MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "SELECT MAX(ID) FROM LANRERO_001_AMBARLARARASI_TALEP_B");
            int talepSatiri = clsAmbarlararasiTalepYonetimi.Instance.TalepSatirlari(talep).Single().ID;
            // The sending warehouse ships 2 on a transfer slip tied to the request line.
            int fis = clsStokFisiIslemleri.Instance.FisEkle(new clsFisB
            {
                TUR = 5152, FIS_NO = clsStokFisiIslemleri.Instance.YeniFisNo(5152), BELGE_NO = "", ACIKLAMASI = "", TARIH = DateTime.Today, TESLIM_TARIHI = DateTime.Today, AMBAR_ID1 = s.Ambar2, AMBAR_ID2 = s.Ambar,
                MUSTERI_SIPARIS_NO = "", RafAciklamasi = "", EKLEYEN_ID = 1, EKLEYEN_TARIHI = DateTime.Today, Ekstralar = new List<StokFisleri.clsSEkstrasi>(),
                Satirlar = new List<FisSatiri> { new FisSatiri { ItemID = s.Somun, BirimID = s.SomunAdet, Miktar = 2, visi = true, SeriLotlar = new List<clsSeriLot>(), MusteriStokKodu = "", TeslimTarihi = DateTime.Today } }
            });
            // Ties every line of the slip to the request header and line, so the report counts its
            // 2 pieces as sent against the request.
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, $"UPDATE LANRERO_001_FSATIR SET AMBAR_TALEP_B = {talep}, AMBAR_TALEP_S = {talepSatiri} WHERE BASLIK_ID = {fis}");

            using (var form = new frmAmbarTalepSevkiyatRaporu())
            {
                // 3 asked, 2 sent, 3 − 2 = 1 left, so the state is partly shipped.
                Assert.Equal("(D1) ANA DEPO,(D2) YAN DEPO,3,2,1,KISMİ SEVK EDİLDİ",
                    Rapor(form, "ID", talepSatiri, "TALEP EDEN AMBAR", "GÖNDEREN AMBAR", "İSTENEN MİKTAR", "GÖNDERİLEN MİKTAR", "KALAN MİKTAR", "DURUM"));
                Assert.Equal("3    2    1", Alttoplam(form));
            }
        }

        [Fact]
        public void OrderPrintList_FillsItsDataSetWithTheOrderAndItsLines()
        {
            List<int> satir = Siparis(sipTip.satis, out int siparis, 3, 2);
            using (var form = new frmYazdirmaListesi(siparis, false))
            {
                // kayitGetir fills the header table dtSiparisB and the line table dtSiparisS that
                // the print layout reads.
                System.Data.DataSet dts = form.kayitGetir();
                // TOPLAM is before tax: (3 + 2) × 10 = 50.
                Assert.Equal($"{clsSiparisYonetimi.Instance.SiparisGetir(siparis).FisKodu},C1,ALICI AŞ,ANA DEPO,50",
                    string.Join(",", new[] { "FIS_NO", "CARI_KODU", "CARI", "AMBAR", "TOPLAM" }.Select(k => dts.Tables["dtSiparisB"].Rows.Cast<System.Data.DataRow>().Single()[k])));
                // TUTAR includes the 18% VAT: 3 × 10 × 1.18 = 35.4 and 2 × 10 × 1.18 = 23.6. The
                // invariant culture keeps the decimal point fixed whatever the machine's locale.
                Assert.Equal("1,M2,3,AD,35.4;2,M2,2,AD,23.6", string.Join(";", dts.Tables["dtSiparisS"].Rows.Cast<System.Data.DataRow>()
                    .Select(r => string.Join(",", r["SIRA"], r["KODU"], r["MIKTAR"], r["BIRIM"], ((double)r["TUTAR"]).ToString(System.Globalization.CultureInfo.InvariantCulture)))));
            }
        }

        [Fact]
        public void ShipmentState_NothingIsNotShipped_LessThanOrderedIsPartly_EnoughOrMoreIsShipped()
        {
            // With 10 ordered: 0 shipped is not shipped, 4 is partly shipped, and both 10 and 12
            // count as shipped, so shipping more than ordered is no separate state.
            Assert.Equal(new[] { sevkDurumu.SevkEdilmedi, sevkDurumu.KismiSevkEdildi, sevkDurumu.SevkEdildi, sevkDurumu.SevkEdildi },
                new[] { 0.0, 4, 10, 12 }.Select(sevk => clsSiparisRaporlari.Durum(10, sevk)).ToArray());
        }
    }
}
