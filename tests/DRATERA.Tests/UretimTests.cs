/*
 * Builds one shared database for firm 001 and drives the production and subcontracting screens
 * against it. Ortam creates the tables and master data once for the class. Each test's constructor
 * then points clsGenel at that database and signs in an admin user. The tests fill controls found
 * by name, call private handlers by reflection and check stored rows with SQL through Satirlar.
 * Modal dialogs are answered through StokFisleriTests.Diyalogda, registered before the click that
 * opens them. Because the database outlives each test, most checks filter on the test's own codes,
 * and the production-order test reads whole tables.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DRATERA.UretimYonetimi;
using DRATERA.UretimYonetimi.IsIstasyonlari;
using DRATERA.UretimYonetimi.UretimReceteleri;
using DRATERA.YonetimPaneli;
using DRATERA.YonetimPaneli.DatabaseDB;
using MyLibrary;
using Xunit;

namespace DRATERA.Tests
{
    /// <summary>
    /// Production of firm 001 in the SQL Server stand-in: a warehouse, a table (the product) made of
    /// boards and screws, each counted in pieces.
    /// </summary>
    public partial class UretimTests : IClassFixture<UretimTests.Ortam>
    {
        /// <summary>
        /// Class fixture built once for all tests of UretimTests and disposed after them; its IDs
        /// are the master data the tests refer to.
        /// </summary>
        public sealed class Ortam : IDisposable
        {
            public readonly SqlServerFixture Sql = new SqlServerFixture();
            /// <summary>
            /// IDs of the warehouse, the three products and each product's piece unit, all filled
            /// by the constructor from inserted rows.
            /// </summary>
            public readonly int Ambar, Masa, MasaAdet, Tahta, TahtaAdet, Vida, VidaAdet;

            public Ortam()
            {
                // Grid layouts live in the program's folder (the entry assembly's); the SQL stand-in's
                // exe beside the tests is made the entry, as in the product tests.
                if (Assembly.GetEntryAssembly() == null) AppDomain.CurrentDomain.ExecuteAssembly(typeof(SqlServer.TdsServer).Assembly.Location);
                // The connection has to be set before the table checks, which create the general
                // tables and then firm 001's through it.
                clsGenel.MyConnect = Sql.Baglanti;
                knt_NormalTabloKontrol.instance.TabloKontrol();
                knt_FirmaBazliTabloKontrol.instance.TabloKontrol("001");
                // The warehouse belongs to firm 1, the firm the test constructor gives the user.
                Ambar = Ekle("AMBARLAR", "KODU,ACIKLAMASI,AKTIF_MI,FIRMA_ID", "D1", "ANA DEPO", true, 1);
                Masa = Ekle("001_MALZEME", "KODU,ACIKLAMASI", "MASA", "MASA");
                // Every unit is coded AD with both multipliers 1, so one unit is one piece.
                MasaAdet = Ekle("001_MALZEME_BIRIMI", "KODU,ITEM_ID,CARPAN1,CARPAN2", "AD", Masa, 1, 1);
                Tahta = Ekle("001_MALZEME", "KODU,ACIKLAMASI", "TAHTA", "TAHTA");
                TahtaAdet = Ekle("001_MALZEME_BIRIMI", "KODU,ITEM_ID,CARPAN1,CARPAN2", "AD", Tahta, 1, 1);
                Vida = Ekle("001_MALZEME", "KODU,ACIKLAMASI", "VIDA", "VİDA");
                VidaAdet = Ekle("001_MALZEME_BIRIMI", "KODU,ITEM_ID,CARPAN1,CARPAN2", "AD", Vida, 1, 1);
                // Sets each product's main unit to its lowest-ID unit, here its only AD unit; the
                // error out parameter is discarded.
                MyConnect.Instance.ExecuteNonQuery(Sql.Baglanti, $"UPDATE LANRERO_001_MALZEME SET ANABIRIM_ID = (SELECT MIN(ID) FROM LANRERO_001_MALZEME_BIRIMI WHERE ITEM_ID = LANRERO_001_MALZEME.ID)", CommandType.Text, 60, out Exception _);
            }

            public int Ekle(string tablo, string kolonlar, params object[] degerler)
            {
                string[] ad = kolonlar.Split(',');
                int id = MyConnect.Instance.ExecuteScalar_Int(Sql.Baglanti, $"INSERT INTO LANRERO_{tablo} ({kolonlar}) VALUES (@{string.Join(", @", ad)}); SELECT SCOPE_IDENTITY()", CommandType.Text, 60, out Exception exp,
                    ad.Select((a, i) => new MyConnect.KomutArgumanlari { ParametreAdi = "@" + a, Parametre = degerler[i] }).ToArray());
                // Fails the test with the error message when no positive ID came back, so setup
                // stops instead of carrying on with a bad ID.
                Assert.True(id > 0, exp?.Message);
                return id;
            }

            /// <summary>
            /// Disposing the fixture only releases the database fixture.
            /// </summary>
            public void Dispose() => Sql.Dispose();
        }

        /// <summary>
        /// The shared fixture, also used by the helpers and tests of the partial class.
        /// </summary>
        readonly Ortam o;

        public UretimTests(Ortam ortam)
        {
            o = ortam;
            // clsGenel is static, so the connection is set again for each test instance before any
            // form is opened.
            clsGenel.MyConnect = ortam.Sql.Baglanti;
            // An admin user of firm code 001, matching the tables the fixture created, whose
            // warehouse is the fixture's.
            clsGenel.User = new clsKullanici
            {
                ID = 1, Admin = true, genelParametreler = new clsParametreler(),
                firmaBilgileri = new Firmalar.clsFirma { FirmaID = 1, FirmaKodu = "001" },
                subeBilgileri = new Subeler.clsSube { SubeID = 1 },
                ambarBilgileri = new Ambarlar.clsAmbar { DEPO_ID = ortam.Ambar }
            };
        }

        /// <summary>
        /// Fields are joined with commas and rows with semicolons; no rows give an empty string,
        /// which the delete checks compare against.
        /// </summary>
        static string Satirlar(string sql) =>
            string.Join(";", MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, sql).Select().Select(r => string.Join(",", r.ItemArray)));

        /// <summary>
        /// Finds the handler by name whether public or not; a wrong name makes GetMethod return
        /// null and the call throw.
        /// </summary>
        static void Olay(Form form, string ad, object sender, EventArgs e) =>
            form.GetType().GetMethod(ad, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(form, new[] { sender, e });

        /// <summary>
        /// Searches the whole control tree and takes the first match; no match throws on [0].
        /// </summary>
        static T Bul<T>(Form form, string ad) where T : Control => (T)form.Controls.Find(ad, true)[0];

        // A control the designer declares but does not place on the form.
        static T Alan<T>(Form form, string ad) => (T)form.GetType().GetField(ad, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);

        [Fact]
        public void WorkStation_SavedOnItsCard_WithItsCheckListAndStaff_IsListedAndChanged()
        {
            // A staff member inserted with DURUMU 1, so the station card below lists them by ID.
            int personel = o.Ekle("001_IS_ISTASYONU_PERSONELLERI", "UNVAN,DURUMU", "AHMET", 1);
            // ID 0 opens an empty card for a new station.
            using (frmIslemler f = new frmIslemler(0))
            {
                f.Show();
                Bul<TextBox>(f, "txtAciklamasi").Text = "PRES 1";
                ((DataTable)Bul<GridControl>(f, "gridControl1").DataSource).Rows.Add("YAĞ KONTROLÜ");
                ((DataTable)Bul<GridControl>(f, "gridControl2").DataSource).Select("ID = " + personel)[0]["SEÇ"] = true;
                // The save handler is invoked directly; the checklist row added to gridControl1
                // and the SEÇ flag set in gridControl2 are what it must store.
                Olay(f, "btnKaydet_Click", null, EventArgs.Empty);
            }
            // The new station's ID is found by its description.
            int istasyon = Satirlar("SELECT ID FROM LANRERO_001_IS_ISTASYONLARI WHERE ACIKLAMASI = 'PRES 1'")._ToIntegerR();
            Assert.Equal("YAĞ KONTROLÜ", Satirlar($"SELECT ACIKLAMASI FROM LANRERO_001_IS_ISTASYONU_CHECKLIST WHERE BID = {istasyon}"));
            Assert.Equal(personel.ToString(), Satirlar($"SELECT PERSONEL_ID FROM LANRERO_001_ISTASYON_PERSONELLERI WHERE ISTASYON_ID = {istasyon}"));
            using (frmIsIstasyonlariYonetim liste = new frmIsIstasyonlariYonetim())
            {
                liste.Show();
                // Column 3 of the station list holds the description.
                Assert.Contains("PRES 1", ((DataTable)Alan<GridControl>(liste, "gridControl1").DataSource).Select().Select(r => r[3]._ToString()));
            }
            // Opening with the station's ID loads the saved card, checked through its description.
            using (frmIslemler f = new frmIslemler(istasyon))
            {
                f.Show();
                Assert.Equal("PRES 1", Bul<TextBox>(f, "txtAciklamasi").Text);
                Bul<CheckBox>(f, "chkAktif").Checked = false;
                ((DataTable)Bul<GridControl>(f, "gridControl2").DataSource).Select("ID = " + personel)[0]["SEÇ"] = false;
                // After this save the station is inactive and its checklist stays, while the
                // cleared SEÇ drops the staff link, so the last field comes back empty.
                Olay(f, "btnKaydet_Click", null, EventArgs.Empty);
            }
            Assert.Equal("False,YAĞ KONTROLÜ,", Satirlar($"SELECT AKTIFMI, (SELECT ACIKLAMASI FROM LANRERO_001_IS_ISTASYONU_CHECKLIST WHERE BID = {istasyon}), (SELECT PERSONEL_ID FROM LANRERO_001_ISTASYON_PERSONELLERI WHERE ISTASYON_ID = {istasyon}) FROM LANRERO_001_IS_ISTASYONLARI WHERE ID = {istasyon}"));
        }

        // Focuses the recipe list's row of a recipe code.
        static void Sec(GridView v, string kodu)
        {
            // Column 1 is the recipe code; if several rows match, the last stays focused, and if
            // none match, the focus is left as it was.
            for (int i = 0; i < v.RowCount; i++) if (v.GetRowCellValue(i, v.Columns[1])._ToString() == kodu) v.FocusedRowHandle = i;
        }

        [Fact]
        public void Recipe_WithItsMaterials_IsSavedChangedAndDeletedInItsList()
        {
            // One row: batch quantity, time per piece and the material lines as
            // product:unit:quantity joined by commas.
            string recete = "SELECT MIKTAR, BIRIM_URETIM_SURESI, (SELECT GROUP_CONCAT(URUN_ID || ':' || BIRIM_ID || ':' || MIKTAR) FROM LANRERO_001_RECETE_S WHERE BID = B.ID) FROM LANRERO_001_RECETE_B AS B WHERE KODU = 'R-MASA'";
            using (frmUretimReceteleriYonetimi f = new frmUretimReceteleriYonetimi())
            {
                f.Show();
                Bul<TextBox>(f, "txtKodu").Text = "R-MASA";
                Bul<TextBox>(f, "txtUrunKodu").Text = "MASA";
                Bul<TextBox>(f, "txtMiktar").Text = "2";
                Bul<TextBox>(f, "txtBirimUretimSuresi").Text = "2.5";
                GridView malzemeler = StokFisleriTests.Izgara(f, "gridControl2");
                // Each material gets a new row from btnSatirEkle, then its code in column 0 and
                // its quantity in column 1; the expected text shows the screen filled in the AD
                // unit IDs.
                foreach (var (kod, miktar) in new[] { ("TAHTA", 5), ("VIDA", 16) })
                {
                    Bul<Button>(f, "btnSatirEkle").PerformClick();
                    malzemeler.SetFocusedRowCellValue(malzemeler.Columns[0], kod);
                    malzemeler.SetFocusedRowCellValue(malzemeler.Columns[1], miktar);
                }
                Bul<Button>(f, "btnKaydet").PerformClick();
                // The lines come back in entry order, with 5 boards and 16 screws for a batch of
                // 2.
                Assert.Equal($"2,2.5,{o.Tahta}:{o.TahtaAdet}:5.0,{o.Vida}:{o.VidaAdet}:16.0", Satirlar(recete));

                Sec(StokFisleriTests.Izgara(f), "R-MASA");
                // The double-click loads the focused recipe's header and lines back into the
                // editor.
                Olay(f, "gridView1_DoubleClick", null, EventArgs.Empty);
                Assert.Equal("MASA,2.5", Bul<TextBox>(f, "txtUrunKodu").Text + "," + Bul<TextBox>(f, "txtBirimUretimSuresi").Text);
                ((DataTable)Bul<GridControl>(f, "gridControl2").DataSource).Rows[1][1] = 20;
                // Row 1, the screws, was set to 20 before this save; the boards stay at 5.
                Bul<Button>(f, "btnKaydet").PerformClick();
                Assert.Equal($"2,2.5,{o.Tahta}:{o.TahtaAdet}:5.0,{o.Vida}:{o.VidaAdet}:20.0", Satirlar(recete));

                Sec(StokFisleriTests.Izgara(f), "R-MASA");
                // The confirmation is answered Yes before btnSil opens it.
                StokFisleriTests.Diyalogda(d => d.GetType().Name == "MessageBoxForm", d => d.DialogResult = DialogResult.Yes);
                Bul<Button>(f, "btnSil").PerformClick();
                // Both parts must be empty: no header with this code and no line left pointing at
                // a missing header.
                Assert.Equal("", Satirlar(recete) + Satirlar("SELECT ID FROM LANRERO_001_RECETE_S WHERE BID NOT IN (SELECT ID FROM LANRERO_001_RECETE_B)"));
            }
        }

        [Fact]
        public void ProductionOrder_FromARecipe_NeedsTheRecipeScaledToItsQuantity_IsSavedReopenedAndDeleted()
        {
            // Recipe for 2 tables from 5 boards and 16 screws, with FIRE_USTE_MI set.
            clsUretimRecetesi.Instance.receteEkle(new clsReceteB { KODU = "R-EMIR", URUN_ID = o.Masa, BIRIM_ID = o.MasaAdet, MIKTAR = 2, FIRE_USTE_MI = true, SATIRLAR = {
                new clsReceteS { URUN_ID = o.Tahta, BIRIM_ID = o.TahtaAdet, MIKTAR = 5 }, new clsReceteS { URUN_ID = o.Vida, BIRIM_ID = o.VidaAdet, MIKTAR = 16 } } });
            // Recognises the library's message box by its type name.
            Func<Form, bool> kutu = d => d.GetType().Name == "MessageBoxForm";
            using (frmUretimYonetimi liste = new frmUretimYonetimi())
            {
                liste.Show();
                // These steps run once btnYeni below opens the order form.
                StokFisleriTests.Diyalogda(f => f is frmUretimEmriIslemleri, f =>
                {
                    // Quantity 4 is twice the recipe's 2, so the lines must come out as 5 × 2 = 10
                    // boards and 16 × 2 = 32 screws.
                    Bul<TextBox>(f, "txtMiktar").Text = "4";
                    // The recipe picker that btnReceteBilgisi opens is made to choose R-EMIR by
                    // double-click.
                    StokFisleriTests.Diyalogda(r => r is frmUretimReceteleriYonetimi, r =>
                    {
                        Sec(StokFisleriTests.Izgara(r), "R-EMIR");
                        Olay(r, "gridView1_DoubleClick", null, EventArgs.Empty);
                    });
                    Olay(f, "btnReceteBilgisi_ButtonClick", null, null);
                    // Two message boxes follow: the first is answered Yes, and the one after it
                    // No, because its handler is registered while the first is open.
                    StokFisleriTests.Diyalogda(kutu, d =>
                    {
                        StokFisleriTests.Diyalogda(kutu, d2 => d2.DialogResult = DialogResult.No);
                        d.DialogResult = DialogResult.Yes;
                    });
                    Olay(f, "btnKaydet_Click", null, EventArgs.Empty);
                });
                Bul<Button>(liste, "btnYeni").PerformClick();
                // Reads every order in the table, so it expects this to be the only one.
                Assert.Equal($"{o.Masa},4,{o.Tahta}:10.0,{o.Vida}:32.0", Satirlar("SELECT URUN_ID, MIKTAR, (SELECT GROUP_CONCAT(URUN_ID || ':' || MIKTAR) FROM LANRERO_001_URETIM_EMRI_S WHERE BID = B.ID) FROM LANRERO_001_URETIM_EMRI_B AS B"));

                // Captured inside the dialog, because the form is disposed once it closes.
                string miktar = null;
                StokFisleriTests.Diyalogda(f => f is frmUretimEmriIslemleri, f =>
                {
                    miktar = Bul<TextBox>(f, "txtMiktar").Text;
                    // The recipe picker closed without a choice keeps the lines, and saved again the order keeps its waste rule.
                    StokFisleriTests.Diyalogda(r => r is frmUretimReceteleriYonetimi, r => r.Close());
                    Olay(f, "btnReceteBilgisi_ButtonClick", null, null);
                    StokFisleriTests.Diyalogda(kutu, d => d.DialogResult = DialogResult.Yes);
                    Olay(f, "btnKaydet_Click", null, EventArgs.Empty);
                });
                // btnAc opens the focused order, the only row in the list.
                Bul<Button>(liste, "btnAc").PerformClick();
                Assert.Equal("4", miktar);
                // FIRE_USTE_MI, taken from the recipe, is still True after the second save, and
                // the lines are still 10 and 32.
                Assert.Equal($"True,{o.Tahta}:10.0,{o.Vida}:32.0", Satirlar("SELECT FIRE_USTE_MI, (SELECT GROUP_CONCAT(URUN_ID || ':' || MIKTAR) FROM LANRERO_001_URETIM_EMRI_S WHERE BID = B.ID) FROM LANRERO_001_URETIM_EMRI_B AS B"));

                StokFisleriTests.Diyalogda(kutu, d => d.DialogResult = DialogResult.Yes);
                // After the confirmation the list and both order tables must be empty.
                Bul<Button>(liste, "btnSil").PerformClick();
                Assert.Equal(0, StokFisleriTests.Izgara(liste).RowCount);
                Assert.Equal("", Satirlar("SELECT ID FROM LANRERO_001_URETIM_EMRI_B UNION ALL SELECT ID FROM LANRERO_001_URETIM_EMRI_S"));
            }
        }

        [Fact]
        public void SubcontractingSlipSentOut_IsListedInItsDateRange()
        {
            // Two records, one today and one two months back; only F-1 may fall in the list's
            // default range.
            foreach (var (talep, tarih) in new[] { ("F-1", DateTime.Today), ("F-ESKI", DateTime.Today.AddMonths(-2)) })
                FasonTakibi.clsFasonIslemler.Instance.FasonKaydet(new FasonTakibi.Modal.clsFasonB
                {
                    Tarih = tarih, TalepNo = talep, AmbarID = o.Ambar, Ekleyen = 1, Eklenme = DateTime.Now,
                    GonderilenMalzeme = new System.Collections.Generic.List<FasonTakibi.Modal.clsFasonU> { new FasonTakibi.Modal.clsFasonU { ItemID = o.Tahta, BirimID = o.TahtaAdet, Miktar = 3, Carpan1 = 1, Carpan2 = 1, LotListesi = new System.Collections.Generic.List<StokFisleri.clsSeriLot>() } },
                    IadeEdilenMalzeme = new System.Collections.Generic.List<FasonTakibi.Modal.clsFasonU>(), GelenUrunBilgileri = new System.Collections.Generic.List<FasonTakibi.Modal.clsFasonU>(), GelmesiGerekenMalzeme = new System.Collections.Generic.List<FasonTakibi.Modal.clsFasonU>()
                });
            using (FasonTakibi.frmFasonTakipleri f = new FasonTakibi.frmFasonTakipleri())
            {
                f.Show();
                // Column 1 is the status, BEKLEMEDE for a new record, and column 2 is the request
                // number.
                Assert.Equal("BEKLEMEDE,F-1", string.Join(";", ((DataTable)Bul<GridControl>(f, "gridControl1").DataSource).Select().Select(r => r[1] + "," + r[2])));
            }
        }

        // Types the product code in the list's code cell, presses Enter and gives the quantity.
        static void FasonSatiri(Form f, string izgara, string kod, double miktar)
        {
            GridView v = StokFisleriTests.Izgara(f, izgara);
            // The last row of the grid is focused and filled.
            v.FocusedRowHandle = v.RowCount - 1;
            v.FocusedColumn = v.Columns["Kodu"];
            v.SetFocusedRowCellValue(v.Columns["Kodu"], kod);
            // The KeyDown handler gets this grid's view as sender, so one handler serves all four
            // grids; the code must already be in the cell when Enter is sent.
            Olay(f, "gridView_KeyDown", v, new KeyEventArgs(Keys.Enter));
            v.SetFocusedRowCellValue(v.Columns["Miktar"], miktar);
        }

        [Fact]
        public void SubcontractingRecord_SavedAndSavedAgainFromItsScreen_IsReadBackWithItsSlips()
        {
            // The account the record is made for.
            int cari = o.Ekle("001_CARILER", "KODU,ACIKLAMASI,DURUMU", "FSN", "FASONCU AŞ", true);
            clsGenel.User.YetkiKodu = new System.Collections.Generic.List<YetkiTablosu.clsYetkiKodu>();
            using (var liste = new FasonTakibi.frmFasonTakipleri())
            {
                liste.Show();
                StokFisleriTests.Diyalogda(f => f is FasonTakibi.frmFasonIslemleri, f =>
                {
                    Bul<Control>(f, "txtTalepNo").Text = "F-EKRAN";
                    // Queues the choice of this account for the picker that btnCariHesap opens.
                    SiparislerTests.CariSec(cari);
                    Olay(f, "btnCariHesap_ButtonClick", null, null);
                    // Grid 1 takes sent material and grid 3 what should come back, the order the
                    // read-back below relies on.
                    FasonSatiri(f, "gridControl1", "TAHTA", 10);
                    FasonSatiri(f, "gridControl3", "MASA", 2);
                    Bul<Button>(f, "btnKaydet").PerformClick();
                });
                // btnYeni opens the record form, where the handlers above run.
                Bul<Button>(liste, "btnYeni").PerformClick();
                // Opened again, it takes what came back and is saved again.
                StokFisleriTests.Diyalogda(f => f is FasonTakibi.frmFasonIslemleri, f =>
                {
                    // Grid 2 takes returned boards and grid 4 the tables that came in.
                    FasonSatiri(f, "gridControl2", "TAHTA", 3);
                    FasonSatiri(f, "gridControl4", "MASA", 2);
                    Bul<Button>(f, "btnKaydet").PerformClick();
                });
                GridView v = StokFisleriTests.Izgara(liste);
                // Single throws unless exactly one row carries this request number.
                Action odakla = () => v.FocusedRowHandle = Enumerable.Range(0, v.RowCount).Single(i => v.GetRowCellValue(i, "TALEP NO")._ToString() == "F-EKRAN");
                odakla();
                // The double-click reopens the record, where the second queued set of steps runs.
                Olay(liste, "gridView1_DoubleClick", null, EventArgs.Empty);
                odakla();
                // The status change is made on the focused record.
                Bul<Button>(liste, "btnDurumDegistir").PerformClick();
                Assert.Equal("KAPANDI", ((DataTable)Bul<GridControl>(liste, "gridControl1").DataSource).Select("[TALEP NO] = 'F-EKRAN'")[0]["DURUMU"]);
            }
            int id = MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "SELECT ID FROM LANRERO_001_FASON_TAKIBI_B WHERE TALEP_NO = 'F-EKRAN'");
            FasonTakibi.Modal.clsFasonB fason = FasonTakibi.clsFasonIslemler.Instance.FasonGetir(id);
            Assert.Equal(cari, fason.CariID);
            // Lines with no product are skipped; the order is sent, returned, expected, received.
            Assert.Equal("TAHTA 10;TAHTA 3;MASA 2;MASA 2", string.Join(";", new[] { fason.GonderilenMalzeme, fason.IadeEdilenMalzeme, fason.GelmesiGerekenMalzeme, fason.GelenUrunBilgileri }
                .SelectMany(l => l.Where(x => x.ItemID > 0)).Select(x => x.Kodu + " " + x.Miktar)));
            // The slips of the first save left the record when the second replaced them.
            Assert.Equal($"26,{cari},{o.Masa},2;27,{cari},{o.Tahta},10;29,{cari},{o.Tahta},3", Satirlar("SELECT FB.TUR, FB.CARI_ID, FS.ITEM_ID, FS.MIKTAR FROM LANRERO_001_FBASLIK FB " +
                $"JOIN LANRERO_001_FSATIR FS ON FS.BASLIK_ID = FB.ID WHERE FB.FASON_ID = {id} ORDER BY FB.TUR"));
        }

        [Fact]
        public void StationGroup_AddedFromItsList_IsListedAndDeleted()
        {
            using (UretimYonetimi.IsIstasyonlariGruplama.frmIsIstasyonlariGrupListesi liste = new UretimYonetimi.IsIstasyonlariGruplama.frmIsIstasyonlariGrupListesi())
            {
                liste.Show();
                StokFisleriTests.Diyalogda(f => f is UretimYonetimi.IsIstasyonlariGruplama.frmIsIstasyonlariGrupIslemleri, f =>
                {
                    Bul<TextBox>(f, "txtAciklamasi").Text = "KAYNAK";
                    Bul<Button>(f, "btnKaydet").PerformClick();
                });
                Bul<Button>(liste, "btnYeni").PerformClick();
                GridView v = StokFisleriTests.Izgara(liste);
                // The group is expected in row 0, with its description in column 1.
                Assert.Equal("KAYNAK", v.GetRowCellValue(0, v.Columns[1]));
                StokFisleriTests.Diyalogda(d => d.GetType().Name == "MessageBoxForm", d => d.DialogResult = DialogResult.Yes);
                Bul<Button>(liste, "btnSil").PerformClick();
                // The deleted group is gone from the list.
                Assert.Equal(0, v.RowCount);
            }
        }

        [Fact]
        public void StationStaff_AddedInTheirList_AreActiveAndOfferedToTheStationCard_AndDeleted()
        {
            using (UretimYonetimi.IstasyonYonetimi.IstasyonPersonelleri.frmPersonelYonetimi f = new UretimYonetimi.IstasyonYonetimi.IstasyonPersonelleri.frmPersonelYonetimi())
            {
                f.Show();
                GridView v = StokFisleriTests.Izgara(f);
                Bul<Button>(f, "btnYeni").PerformClick();
                // Only the name is set, yet DURUMU reads True, so a new member is saved active.
                v.SetFocusedRowCellValue(v.Columns["UNVAN"], "MEHMET");
                Bul<Button>(f, "btnKaydet").PerformClick();
                Assert.Equal("MEHMET,True", Satirlar("SELECT UNVAN, DURUMU FROM LANRERO_001_IS_ISTASYONU_PERSONELLERI WHERE UNVAN = 'MEHMET'"));
                // The terminal's staff list, the one the station card offers, includes the new
                // member.
                Assert.Contains("MEHMET", UretimYonetimi.IstasyonYonetimi.IsKodlari.clsIsKodlari.Instance.PersonelListesi().Select().Select(r => r[1]._ToString()));

                for (int i = 0; i < v.RowCount; i++) if (v.GetRowCellValue(i, v.Columns["UNVAN"])._ToString() == "MEHMET") v.FocusedRowHandle = i;
                Bul<Button>(f, "btnSil").PerformClick();
                // btnSil takes the row out of the grid, and btnKaydet writes the removal to the
                // table.
                Bul<Button>(f, "btnKaydet").PerformClick();
                Assert.Equal("", Satirlar("SELECT ID FROM LANRERO_001_IS_ISTASYONU_PERSONELLERI WHERE UNVAN = 'MEHMET'"));
            }
        }
    }
}
