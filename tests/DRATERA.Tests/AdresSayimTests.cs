/*
 * Drives the warehouse address screens and the stock count screens of firm 001 through their
 * forms, against a database and an SAP server that one Ortam instance sets up for the whole class.
 * Helpers insert rows straight into LANRERO_ tables (Ekle, Urun, Ambar, Giris) and read results
 * back as flat strings (Satirlar, Fisler, Adresler), so each test compares one string. Ambar
 * replaces clsGenel.User every time it runs, so the warehouse made last is the one the forms work
 * in. Controls are found by name with Bul and clicked through PerformClick while their form is
 * shown.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DRATERA.AdresYonetimi;
using DRATERA.DepoSayim;
using DRATERA.StokFisleri;
using DRATERA.Urunler.CaddeYonetimi;
using DRATERA.YonetimPaneli;
using DRATERA.YonetimPaneli.DatabaseDB;
using MelreRio;
using MyLibrary;
using Xunit;
using clsAdresleme = DRATERA.AdresYonetimi.clsAdresleme;

namespace DRATERA.Tests
{
    /// <summary>
    /// Warehouse addresses and counts of firm 001 in the SQL Server stand-in; counts go to the SAP
    /// stand-in on the port App.config gives the drq system.
    /// </summary>
    public class AdresSayimTests : IClassFixture<AdresSayimTests.Ortam>
    {
        /// <summary>
        /// Built once for all tests of the class through IClassFixture and disposed after the last
        /// one; the folder name carries a new GUID, so each fixture gets its own folder.
        /// </summary>
        public sealed class Ortam : IDisposable
        {
            public readonly SqlServerFixture Sql = new SqlServerFixture();
            public readonly string SapKlasoru = Path.Combine(Path.GetTempPath(), "dratera-sap-" + Guid.NewGuid().ToString("N"));

            public Ortam()
            {
                // The connection is set before the table checks so that they reach this database;
                // firm code 001 is the one whose LANRERO_001_ tables the tests fill.
                clsGenel.MyConnect = Sql.Baglanti;
                knt_NormalTabloKontrol.instance.TabloKontrol();
                knt_FirmaBazliTabloKontrol.instance.TabloKontrol("001");
                // The port comes from the SAP_drqSystem URL in App.config, so this server answers
                // where the drq system is configured; the last test selects that system.
                global::Sap.Program.Baslat(new Uri(ConfigurationManager.AppSettings["SAP_drqSystem"]).Port, SapKlasoru);
            }

            public void Dispose()
            {
                Sql.Dispose();
                Directory.Delete(SapKlasoru, true);
            }
        }

        public AdresSayimTests(Ortam ortam)
        {
            // clsGenel.MyConnect is static and AnaMenuTests sets it to its own database, so each
            // test points it back at this class's database.
            clsGenel.MyConnect = ortam.Sql.Baglanti;
        }

        static int Ekle(string tablo, string kolonlar, params object[] degerler)
        {
            string[] ad = kolonlar.Split(',');
            int id = MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, $"INSERT INTO LANRERO_{tablo} ({kolonlar}) VALUES (@{string.Join(", @", ad)}); SELECT SCOPE_IDENTITY()", CommandType.Text, 60, out Exception exp,
                ad.Select((a, i) => new MyConnect.KomutArgumanlari { ParametreAdi = "@" + a, Parametre = degerler[i] }).ToArray());
            // A non-positive id fails the test with the message of the exception the call handed
            // back.
            Assert.True(id > 0, exp?.Message);
            return id;
        }

        /// <summary>
        /// Rows are joined with semicolons and each row's cells with commas, so two rows of two
        /// cells read "L1,1;L2,4"; database nulls print as empty text.
        /// </summary>
        static string Satirlar(string sql) =>
            string.Join(";", MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, sql).Select().Select(r => string.Join(",", r.ItemArray)));

        /// <summary>A new warehouse of firm 1 and a user working in it.</summary>
        static int Ambar(string kodu)
        {
            // The warehouse row is written first because its identity goes into the user's
            // DEPO_ID; the rest of the user is fixed to firm 1 with code 001, branch 1 and two
            // decimal places.
            int ambar = Ekle("AMBARLAR", "FIRMA_ID,KODU,ACIKLAMASI,AKTIF_MI", 1, kodu, "DEPO " + kodu, true);
            clsGenel.User = new clsKullanici
            {
                ID = 1, Admin = true, genelParametreler = new clsParametreler { VirguldenSonraHane = 2 },
                firmaBilgileri = new Firmalar.clsFirma { FirmaID = 1, FirmaKodu = "001" },
                subeBilgileri = new Subeler.clsSube { SubeID = 1 },
                ambarBilgileri = new Ambarlar.clsAmbar { DEPO_ID = ambar }
            };
            return ambar;
        }

        /// <summary>A product in its piece unit, with or without lots.</summary>
        static int Urun(string kodu, bool lotlu)
        {
            // SERI_LOT takes lotlu, and KDV is always 18.
            int urun = Ekle("001_MALZEME", "KODU,ACIKLAMASI,SERI_LOT,KDV", kodu, kodu, lotlu, 18);
            // The unit needs the product's ID as ITEM_ID, so the product is inserted first and
            // only afterwards given the unit as ANABIRIM_ID; multipliers of 1 make one unit one
            // piece.
            int adet = Ekle("001_MALZEME_BIRIMI", "KODU,ITEM_ID,CARPAN1,CARPAN2", "AD", urun, 1, 1);
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, $"UPDATE LANRERO_001_MALZEME SET ANABIRIM_ID = {adet} WHERE ID = {urun}");
            return urun;
        }

        /// <summary>A receipt into the user's warehouse of the quantities of each product, with their lots.</summary>
        static void Giris(params (int urun, double miktar, string lot)[] satirlar)
        {
            // Builds one slip of TUR 1, numbered by YeniFisNo(1), into the user's DEPO_ID. Each
            // line uses the product's ANABIRIM_ID. A line with a lot gets a single lot entry that
            // carries the whole line quantity, while a null lot gives an empty lot list and
            // SeriLot false.
            clsStokFisiIslemleri.Instance.FisEkle(new clsFisB
            {
                TUR = 1, FIS_NO = clsStokFisiIslemleri.Instance.YeniFisNo(1), BELGE_NO = "G", ACIKLAMASI = "", TARIH = DateTime.Today, TESLIM_TARIHI = DateTime.Today,
                AMBAR_ID1 = clsGenel.User.ambarBilgileri.DEPO_ID, MUSTERI_SIPARIS_NO = "", EKLEYEN_ID = 1, EKLEYEN_TARIHI = DateTime.Today, RafAciklamasi = "", Ekstralar = new List<clsSEkstrasi>(),
                Satirlar = satirlar.Select(s => new clsSiparisSatir
                {
                    ItemID = s.urun, BirimID = Urunler.clsUrunler.Instance.UrunGetir(s.urun).ANABIRIM_ID, Miktar = s.miktar, visi = true, SeriLot = s.lot != null, MusteriStokKodu = "", TeslimTarihi = DateTime.Today,
                    SeriLotlar = s.lot == null ? new List<clsSeriLot>() : new List<clsSeriLot> { new clsSeriLot { LotNo = s.lot, Miktar = s.miktar, Aciklama = "", SKT = DateTime.Today } }
                }).ToList()
            });
        }

        /// <summary>
        /// Searches child controls at every depth and takes the first match; an unknown name makes
        /// the index throw.
        /// </summary>
        static T Bul<T>(Control form, string ad) where T : Control => (T)form.Controls.Find(ad, true)[0];

        static GridView Izgara(Form form, string ad = "gridControl1") => (GridView)Bul<GridControl>(form, ad).MainView;

        static void Tikla(Form form, string ad) => Bul<Button>(form, ad).PerformClick();

        /// <summary>
        /// Each address reads Turu_:AdresKodu:Aciklamasi, and the addresses are separated by spaces
        /// in the order clsAdresleme returns them.
        /// </summary>
        static string Adresler(int ambar) => string.Join(" ", clsAdresleme.Instance.Adresler(ambar).Select(a => a.Turu_ + ":" + a.AdresKodu + ":" + a.Aciklamasi));

        [Fact]
        public void Addresses_AreDefinedUnderTheFocusedRow_AndCopiedWholeToAnotherWarehouse()
        {
            // hedef is made first and ambar second because Ambar also resets clsGenel.User, which
            // leaves the user in ambar, the warehouse the address screen fills.
            int hedef = Ambar("AH");
            int ambar = Ambar("AK");
            using (frmAdresYonetimi form = new frmAdresYonetimi(ambar))
            {
                form.Show();
                Bul<Control>(form, "txtAlanAciklamasi").Text = "RAFLAR";
                Tikla(form, "btnAlanEkle");
                // Focusing the new area row makes it the parent of the street added next.
                Izgara(form).FocusedRowHandle = 0;
                // Diyalogda is called before the click that brings up frmCaddeIslemleri, so the
                // dialog is handled when it appears: the street gets the text A and is saved.
                StokFisleriTests.Diyalogda(f => f is frmCaddeIslemleri, f => { Bul<Control>(f, "txtCaddeAciklamasi").Text = "A"; Tikla(f, "btnKaydet"); });
                Tikla(form, "btnCaddeEkle");
                // One door, one floor and two sections under the street, together with the area
                // and the street, give the 6 grid rows asserted below.
                StokFisleriTests.Diyalogda(f => f is frmCaddeyeMatrisEkle, f =>
                {
                    Bul<Control>(f, "txtKapiAdedi").Text = "1";
                    Bul<Control>(f, "txtKatAdedi").Text = "1";
                    Bul<Control>(f, "txtBolumAdedi").Text = "2";
                    Tikla(f, "btnKaydet");
                });
                Tikla(form, "btnMatrisEkle");
                Assert.Equal(6, Izgara(form).RowCount);
            }
            // Turu_ follows the depth, and each level appends a three-digit block to its parent's
            // code, so the second section is 001.001.001.001.002 with its own code 002 as its
            // description.
            Assert.Equal("1:001:RAFLAR 2:001.001:A 3:001.001.001:001 4:001.001.001.001:001 5:001.001.001.001.001:001 5:001.001.001.001.002:002", Adresler(ambar));

            using (frmAdresKopyalama form = new frmAdresKopyalama())
            {
                form.Show();
                // SelectedValue holds the warehouse ID, and the copy must reproduce every address
                // string of ambar in hedef.
                Bul<ComboBox>(form, "cmbKaynakAmbar").SelectedValue = ambar;
                Bul<ComboBox>(form, "cmbHedefAmbar").SelectedValue = hedef;
                Tikla(form, "btnKopyala");
            }
            Assert.Equal(Adresler(ambar), Adresler(hedef));
            // The last address of the copy carries its full dotted code as its Barkod.
            Assert.Equal("001.001.001.001.002", clsAdresleme.Instance.Adresler(hedef).Last().Barkod);
            using (frmAdresYonetimiDetay form = new frmAdresYonetimiDetay(hedef))
            {
                form.Show();
                // Row 1 of the detail grid is expected to show RAFLAR, A and 002 in columns AA, CA
                // and BA.
                Assert.Equal("RAFLAR,A,002", string.Join(",", new[] { "AA", "CA", "BA" }.Select(k => Izgara(form).GetRowCellValue(1, k))));
            }
        }

        /// <summary>Opens the count list of the user's warehouse with a new count focused.</summary>
        static frmDepoSayimYonetimi YeniSayim(string aciklama)
        {
            frmDepoSayimYonetimi form = new frmDepoSayimYonetimi();
            form.Show();
            Bul<Control>(form, "txtAciklama").Text = aciklama;
            Tikla(form, "btnYeni");
            // Row 0 is focused after btnYeni so that the lines added next belong to the count just
            // made; the tests read the count's ID from that same row.
            Izgara(form).FocusedRowHandle = 0;
            return form;
        }

        static void Say(Form form, string urun, double miktar, string lot = "")
        {
            Bul<Control>(form, "txtUrunKodu").Text = urun;
            // The quantity goes through double.ToString in the current culture; an empty lot is
            // the default for products without lots.
            Bul<Control>(form, "txtMiktar").Text = miktar.ToString();
            Bul<Control>(form, "txtLotNo").Text = lot;
            Tikla(form, "btnSatirEkle");
        }

        /// <summary>
        /// Reads every slip line linked to the count by SAYIM_ID as TUR,KODU,MIKTAR,lot, sorted by
        /// type, product code and lot. The LEFT JOIN with ISNULL gives lines without a lot an empty
        /// lot, hence "20,VIDA,2,".
        /// </summary>
        static string Fisler(int sayim) =>
            Satirlar("SELECT FB.TUR, MZ.KODU, FS.MIKTAR, ISNULL(ST.LOT_NO, '') FROM LANRERO_001_FBASLIK FB JOIN LANRERO_001_FSATIR FS ON FS.BASLIK_ID = FB.ID JOIN LANRERO_001_MALZEME MZ ON MZ.ID = FS.ITEM_ID " +
                $"LEFT JOIN LANRERO_001_SERILOT ST ON ST.SATIR_ID = FS.ID WHERE FB.SAYIM_ID = {sayim} ORDER BY FB.TUR, MZ.KODU, ST.LOT_NO");

        [Fact]
        public void ClosedCount_PostsItsSurplusAndShortageSlips_AfterWhichTheStockIsTheCount()
        {
            int ambar = Ambar("S1");
            int vida = Urun("VIDA", false), sut = Urun("SUT", true);
            // Stock before the count is VIDA 5 without a lot and SUT 3 in lot L1.
            Giris((vida, 5, null), (sut, 3, "L1"));
            // One area, street, door, floor and section, each coded 001, give the address
            // 001/001/001/001/001 that is picked through cmbAdres.
            int alan = Ekle("ALANLAR", "KODU,ACIKLAMASI,AMBAR_ID", "001", "A", ambar), cadde = Ekle("CADDELER", "KODU,ACIKLAMASI,ALAN_ID", "001", "C", alan);
            int kat = Ekle("KATLAR", "KODU,ACIKLAMASI,KAPI_ID", "001", "T", Ekle("KAPILAR", "KODU,ACIKLAMASI,CADDE_ID", "001", "K", cadde));
            Ekle("BOLUMLER", "KODU,ACIKLAMASI,KAT_ID", "001", "B", kat);
            int sayim;
            using (frmDepoSayimYonetimi form = YeniSayim("YIL SONU"))
            {
                sayim = Izgara(form).GetRowCellValue(0, "ID")._ToIntegerR();
                // Lowercase vida here and l2 below are expected back as VIDA and L2 in the grid.
                Say(form, "vida", 7);
                Say(form, "SUT", 1, "L1");
                // The address chosen here shows only on the SUT L2 line that follows; the two
                // lines before it keep an empty ADRES.
                Bul<ComboBox>(form, "cmbAdres").SelectedIndex = 1;
                Say(form, "SUT", 4, "l2");
                Assert.Equal("VIDA,7,,;SUT,1,L1,;SUT,4,L2,001/001/001/001/001", string.Join(";", Enumerable.Range(0, Izgara(form, "gridControl2").RowCount)
                    .Select(i => string.Join(",", new[] { "ÜRÜN KODU", "SAYILAN MİKTAR", "LOT NO", "ADRES" }.Select(k => Izgara(form, "gridControl2").GetRowCellValue(i, k))))));
                Tikla(form, "btnSayimKapat");
                // The count is closed before the slips are cut.
                Tikla(form, "btnFisKes");
                Assert.Equal(true, Izgara(form).GetRowCellValue(0, "FİŞİ KESİLDİ"));
            }
            // Each counted quantity is set against the stock: VIDA 7 minus 5 gives 2 on TUR 20,
            // SUT L2 4 minus 0 gives 4 on TUR 20, and SUT L1 3 minus 1 gives 2 on TUR 21. After
            // posting, VIDA stands at 7 and the lots at L1 1 and L2 4, matching the count.
            Assert.Equal("20,SUT,4,L2;20,VIDA,2,;21,SUT,2,L1", Fisler(sayim));
            Assert.Equal("7", Satirlar($"SELECT SUM([BIRIM ADET]) FROM LANRERO_VW_001_STOK WHERE AMBAR_ID = {ambar} AND ITEM_ID = {vida}"));
            Assert.Equal("L1,1;L2,4", Satirlar($"SELECT LOT_NO, SUM([ANA MİKTAR]) FROM LotListesi001 WHERE AMBAR_ID = {ambar} GROUP BY LOT_NO ORDER BY LOT_NO"));
        }

        [Fact]
        public void CountDifferences_AreCutOnlyForAClosedCountAndOnce_AndAProductNotFoundIsShortByItsStock()
        {
            int ambar = Ambar("S2");
            int somun = Urun("SOMUN", false), pul = Urun("PUL", false);
            Giris((somun, 4, null), (pul, 2, null));
            // SOMUN 4 and PUL 2 are received, then a TUR 12 line for 2 PUL is written directly,
            // with its header created by the nested Ekle.
            Ekle("001_FSATIR", "BASLIK_ID,AMBAR_ID,TURU,ITEM_ID,BIRIM_ID,MIKTAR", Ekle("001_FBASLIK", "FIS_NO,TARIH,AMBAR_ID1,TUR", "R", DateTime.Today, ambar, 12),
                ambar, 12, pul, Urunler.clsUrunler.Instance.UrunGetir(pul).ANABIRIM_ID, 2);
            using (frmDepoSayimYonetimi form = YeniSayim("ARA"))
            {
                int sayim = Izgara(form).GetRowCellValue(0, "ID")._ToIntegerR();
                Say(form, "PUL", 2);
                Tikla(form, "btnFisKes");
                // Cutting slips before the count is closed writes no lines.
                Assert.Equal("", Fisler(sayim));
                Tikla(form, "btnSayimKapat");
                Say(form, "PUL", 5);
                Tikla(form, "btnFisKes");
                // The second cut must add nothing. PUL's counted 2 equals its stock of 2, so it
                // gets no slip, while SOMUN, never counted, goes short by its whole stock of 4.
                Tikla(form, "btnFisKes");
                // A line counted after closing is not taken, and the reserve does not lower the stock the count is set against.
                Assert.Equal("21,SOMUN,4,", Fisler(sayim));
            }
        }

        [Fact]
        public void CountSentToSap_ShowsSapsAnswer_AndStandsAsSent()
        {
            int ambar = Ambar("SP");
            // The warehouse gets LOGO_KODU 1000, and the count header and one line are written
            // directly: quantity 3 in lot L-1 of the product coded 4711.
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, $"UPDATE LANRERO_AMBARLAR SET LOGO_KODU = '1000' WHERE ID = {ambar}");
            int malzeme = Urun("4711", false);
            int sayim = Ekle("001_CountH", "FicheNo,Date_,DepotID", "SY-9", new DateTime(2024, 4, 1), ambar);
            Ekle("001_CountR", "BID,FicheNoItem,StokID,Quantity,UnitID,LotNo,LanreroQty", sayim, 1, malzeme, 3m, Urunler.clsUrunler.Instance.UrunGetir(malzeme).ANABIRIM_ID, "L-1", 3m);
            string cevap = null;
            // SecilenSistem sits on a shared instance, so it is set to drqSystem, the system whose
            // port the fixture serves, and is put back to drdSystem in finally even when the test
            // fails.
            clsSAPGenel.Instance.SecilenSistem = clsSAPGenel.SistemSecimi.drqSystem;
            try
            {
                using (frmSAPSayim form = new frmSAPSayim())
                {
                    form.Show();
                    Izgara(form).FocusedRowHandle = 0;
                    // The message box shown after sending is read through its private string
                    // fields, joined with '|', and closed with OK; its text must contain SAP's
                    // answer for SY-9.
                    StokFisleriTests.Diyalogda(f => f.GetType().Name == "MessageBoxForm", f =>
                    {
                        cevap = string.Join("|", f.GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                            .Where(x => x.FieldType == typeof(string)).Select(x => x.GetValue(f)));
                        f.DialogResult = DialogResult.OK;
                    });
                    Tikla(form, "btnGonder");
                    // After the send, the focused count's DURUMU reads 2.
                    Assert.Equal(2, Izgara(form).GetRowCellValue(0, "DURUMU")._ToIntegerR());
                }
            }
            finally { clsSAPGenel.Instance.SecilenSistem = clsSAPGenel.SistemSecimi.drdSystem; }
            Assert.Contains("SY-9 nolu belge kaydedildi.", cevap);
        }
    }
}
