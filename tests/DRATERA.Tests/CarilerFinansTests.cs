/*
 * Drives the bank, account, cash desk and customer payment forms the way a user does: it types
 * into their controls, clicks their buttons and calls their grid handlers, then checks the grid
 * rows and the database rows. Ortam is built once for the class and creates one database with the
 * common tables and those of firm 001. The tests share that database, so rows one test leaves
 * behind stay there for the others. The constructor runs before each test and points the static
 * connection at that database and sets a logged-in user for firm 001. Helpers find controls by
 * name, flatten grid rows or query results into text, and answer message boxes from a timer.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DRATERA.Cariler;
using DRATERA.Finans.Islemler.CariOdemeIslemleri;
using DRATERA.Finans.Tanimlar.BankaTanimi;
using DRATERA.Finans.Tanimlar.KasaTanimi;
using DRATERA.Finans.Tanimlar.BankaTanimi.HesapTanimi;
using DRATERA.YonetimPaneli.DatabaseDB;
using MyLibrary;
using Xunit;

namespace DRATERA.Tests
{
    public partial class CarilerFinansTests : IClassFixture<CarilerFinansTests.Ortam>
    {
        /// <summary>One database with the schema and firm 001 for the class.</summary>
        public sealed class Ortam : IDisposable
        {
            /// <summary>
            /// Field initializers run before the constructor body, so this connection exists when
            /// the tables are created below.
            /// </summary>
            public readonly SqlServerFixture Sql = new SqlServerFixture();

            public Ortam()
            {
                // The table checks use the static connection, so it is set first; the common
                // tables are made before those of firm 001.
                clsGenel.MyConnect = Sql.Baglanti;
                knt_NormalTabloKontrol.instance.TabloKontrol();
                knt_FirmaBazliTabloKontrol.instance.TabloKontrol("001");
            }

            public void Dispose() => Sql.Dispose();
        }

        /// <summary>
        /// The program finds its folder (clsGenel._pathAna, where grid layouts are kept) from the
        /// entry assembly, which a test run has none of: an empty program run once in the test's
        /// domain becomes it, so the layouts go to a temporary folder.
        /// </summary>
        static CarilerFinansTests()
        {
            // The static constructor runs once for the type; when the host already has an entry
            // assembly, the folder comes from it and nothing is built.
            if (Assembly.GetEntryAssembly() != null) return;
            // A new folder for each run, so layouts saved by an earlier run are not picked up.
            string klasor = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "dratera-" + Guid.NewGuid().ToString("N"));
            System.IO.Directory.CreateDirectory(klasor);
            var ad = new AssemblyName("bos");
            // Save access lets the assembly be written to a file, which ExecuteAssembly below
            // needs because it loads from a path.
            var asm = AppDomain.CurrentDomain.DefineDynamicAssembly(ad, System.Reflection.Emit.AssemblyBuilderAccess.Save, klasor);
            var tip = asm.DefineDynamicModule("bos", "bos.exe").DefineType("Program");
            // Main only returns, so running it does nothing beyond making this assembly the entry
            // one.
            var main = tip.DefineMethod("Main", MethodAttributes.Static | MethodAttributes.Public, typeof(void), Type.EmptyTypes);
            main.GetILGenerator().Emit(System.Reflection.Emit.OpCodes.Ret);
            tip.CreateType();
            asm.SetEntryPoint(main);
            asm.Save("bos.exe");
            AppDomain.CurrentDomain.ExecuteAssembly(System.IO.Path.Combine(klasor, "bos.exe"));
        }

        /// <summary>
        /// xUnit makes a new instance for each test, so this runs before each one.
        /// clsGenel.MyConnect and clsGenel.User are static and the other test classes set them too,
        /// so both are set again here.
        /// </summary>
        public CarilerFinansTests(Ortam ortam)
        {
            clsGenel.MyConnect = ortam.Sql.Baglanti;
            // A user for firm 001 with an empty permission list, matching the firm tables Ortam
            // made.
            clsGenel.User = new clsKullanici
            {
                ID = 1,
                firmaBilgileri = new Firmalar.clsFirma { FirmaID = 1, FirmaKodu = "001" },
                ambarBilgileri = new Ambarlar.clsAmbar { DEPO_ID = 1 },
                YetkiKodu = new System.Collections.Generic.List<YetkiTablosu.clsYetkiKodu>(),
                genelParametreler = new YonetimPaneli.clsParametreler { VirguldenSonraHane = 2 }
            };
        }

        /// <summary>
        /// Searches the whole control tree by name and takes the first match; a missing name throws
        /// on the index and a wrong type throws on the cast.
        /// </summary>
        static T Bul<T>(Control form, string ad) where T : Control => (T)form.Controls.Find(ad, true)[0];

        static GridView Liste(Form form, string ad = "gridControl1") => (GridView)Bul<GridControl>(form, ad).MainView;

        /// <summary>
        /// Joins rows with ';' and the listed columns with ','; null cells become empty text. For
        /// example, two accounts where the first has no IBAN give 'A,USD,H1,HESAP
        /// H1,;A,USD,H2,HESAP H2,TR01'.
        /// </summary>
        static string Degerler(GridView v, params string[] kolonlar) =>
            string.Join(";", Enumerable.Range(0, v.RowCount).Select(i => string.Join(",", kolonlar.Select(k => Convert.ToString(v.GetRowCellValue(i, k))))));

        /// <summary>
        /// Gives a query result the same shape as Degerler, so expected database rows are written
        /// the same way as grid rows.
        /// </summary>
        static string Satirlar(string sql) =>
            string.Join(";", MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, sql).Select().Select(r => string.Join(",", r.ItemArray)));

        /// <summary>Clicks a ribbon item of the form, as the user does on its button.</summary>
        static void Tikla(Form form, string ad)
        {
            BarItem item = (BarItem)form.GetType().GetField(ad, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            typeof(BarItem).GetMethod("PerformClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(item, null);
        }

        /// <summary>Calls the form's handler of a grid's double-click (or any event), as the grid does.</summary>
        static void Cagir(Form form, string handler) =>
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });

        /// <summary>Runs <paramref name="ac"/>, which opens a modal window, and hands that window to <paramref name="yap"/>.</summary>
        static void Modalda(Action ac, Action<Form> yap)
        {
            using (Timer t = new Timer { Interval = 50 })
            {
                t.Tick += (s, e) =>
                {
                    Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal);
                    if (f == null) return;
                    t.Stop();
                    yap(f);
                };
                t.Start();
                ac();
            }
        }

        /// <summary>
        /// Deletes every row of the table after adding the LANRERO_ prefix, so callers pass the
        /// rest of the name, such as 001_CARILER.
        /// </summary>
        static void Temizle(string tablo) => MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "DELETE FROM LANRERO_" + tablo);

        /// <summary>Runs <paramref name="ac"/>, answering each message box it shows with Yes (or OK).</summary>
        static void Evet(Action ac)
        {
            using (Timer t = new Timer { Interval = 50 })
            {
                // The timer ticks on the UI thread while the message box runs its own loop, so it
                // can click while ac is still waiting. Nothing stops the timer inside, so each box
                // shown during ac is answered until the using ends. With no box open, ?. does
                // nothing; a box with neither button makes First throw.
                t.Tick += (s, e) => Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal && x.GetType().Name == "MessageBoxForm")?
                    .Controls.OfType<Button>().First(b => b.Text == "Yes" || b.Text == "OK").PerformClick();
                t.Start();
                ac();
            }
        }

        [Fact]
        public void BanksAndAccounts_AreAddedAndChangedThroughTheirScreens_AndAnAccountIsDeleted()
        {
            // Id 0 opens the form for a new bank.
            using (frmBankaIslemleri form = new frmBankaIslemleri(0))
            {
                form.Show();
                // The code is typed with spaces around it; the lookup by '900' below expects it
                // stored trimmed.
                Bul<Control>(form, "txtKasaKodu").Text = " 900 ";
                Bul<Control>(form, "txtKasaAciklamasi").Text = "TEST BANKASI";
                Bul<Button>(form, "btnKaydet").PerformClick();
            }
            int banka = MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "SELECT ID FROM LANRERO_001_BANKA WHERE KODU = '900'");
            // Opened by id to change the same row to a new name and inactive, which the final
            // query reads back as P.
            using (frmBankaIslemleri form = new frmBankaIslemleri(banka))
            {
                form.Show();
                Bul<Control>(form, "txtKasaAciklamasi").Text = "DENEME BANKASI";
                Bul<CheckBox>(form, "chkKasaDurumu").Checked = false;
                Bul<Button>(form, "btnKaydet").PerformClick();
            }
            // Two currencies for the account form; index 1, chosen below, is expected to show as
            // USD in the grid.
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "INSERT INTO LANRERO_DOVIZ_TURU (KODU, ACIKLAMASI) VALUES ('TL', 'TÜRK LİRASI'), ('USD', 'DOLAR')");
            using (frmHesapYonetimi form = new frmHesapYonetimi(banka, "DENEME BANKASI"))
            {
                form.Show();
                foreach (string kod in new[] { "H1", "H2" })
                {
                    // btnYeni starts a new account on each pass, so the grid ends with two rows.
                    Bul<Button>(form, "btnYeni").PerformClick();
                    Bul<Control>(form, "txtKodu").Text = kod;
                    Bul<Control>(form, "txtAciklama").Text = "HESAP " + kod;
                    Bul<ComboBox>(form, "cmbDoviz").SelectedIndex = 1;
                    Bul<Button>(form, "btnKaydet").PerformClick();
                }
                // After the loop H2 is still loaded, so this IBAN is saved onto H2 alone, as its
                // grid row shows.
                Bul<Control>(form, "txtIban").Text = "TR01";
                Bul<Button>(form, "btnKaydet").PerformClick();
                GridView liste = Liste(form);
                // The # column shows A for an active account; H1 has no IBAN, hence its trailing
                // comma.
                Assert.Equal("A,USD,H1,HESAP H1,;A,USD,H2,HESAP H2,TR01", Degerler(liste, "#", "D T", "KODU", "AÇIKLAMA", "IBAN"));
                // Focusing row 0 and calling the double-click handler loads H1 into the editors,
                // so the delete below removes H1.
                liste.FocusedRowHandle = 0;
                Cagir(form, "gridView1_DoubleClick");
                Assert.Equal("H1", Bul<Control>(form, "txtKodu").Text);
                // The delete asks for confirmation, which Evet answers.
                Evet(() => Bul<Button>(form, "btnSil").PerformClick());
                Assert.Equal("H2", Degerler(liste, "KODU"));
            }
            // Read straight from the database: the bank is inactive and renamed, and one account
            // is left for it.
            Assert.Equal("P,900,DENEME BANKASI,1", Satirlar($"SELECT CASE AKTIF WHEN 1 THEN 'A' ELSE 'P' END, KODU, ACIKLAMA, (SELECT COUNT(ID) FROM LANRERO_001_HESAP WHERE BANKA_ID = {banka}) FROM LANRERO_001_BANKA WHERE ID = {banka}"));
        }

        [Fact]
        public void CashDesks_AreAddedChangedAndDeleted_AndACodeIsUsedOnce()
        {
            using (frmKasaYonetimi form = new frmKasaYonetimi())
            {
                form.Show();
                // The second K1 repeats a code; its save is wrapped in Evet like the others so any
                // box it shows is answered, and the grid below lists K1 once.
                foreach (string kod in new[] { "K1", "K2", "K1" })
                {
                    Bul<Button>(form, "btnYeni").PerformClick();
                    Bul<Control>(form, "txtKodu").Text = kod;
                    Bul<Control>(form, "txtAciklama").Text = "KASA " + kod;
                    Evet(() => Bul<Button>(form, "btnKaydet").PerformClick());
                }
                GridView liste = Liste(form);
                // Row 1 is K2; it is loaded, unchecked and saved, and then shows as P.
                liste.FocusedRowHandle = 1;
                Cagir(form, "gridView1_DoubleClick");
                Bul<CheckBox>(form, "chkAktif").Checked = false;
                Bul<Button>(form, "btnKaydet").PerformClick();
                Assert.Equal("A,K1,KASA K1;P,K2,KASA K2", Degerler(liste, "#", "KODU", "AÇIKLAMA"));
                // Row 0, K1, is loaded and deleted, leaving only K2.
                liste.FocusedRowHandle = 0;
                Cagir(form, "gridView1_DoubleClick");
                Evet(() => Bul<Button>(form, "btnSil").PerformClick());
                Assert.Equal("K2", Degerler(liste, "KODU"));
            }
        }

        [Fact]
        public void CustomerPayments_AreAddedWithTheirType_AndListedBetweenTheDates()
        {
            // The class's tests share the database, so leftover payments and customers are removed
            // first, payments before the customers their CARI_ID points at.
            Temizle("001_CARI_ODEMELERI_V2");
            Temizle("001_CARILER");
            int cari = clsCariler.Instance.CariEkle("001", new clsCari { KODU = "O-1", ACIKLAMASI = "ÖDEYEN", DURUMU = true });
            // One payment of type 3 on a fixed past day and one of type 0 today. Only today's row,
            // with its type shown blank, is expected next to the new one, so the list's date range
            // reaches today but not the past day.
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, $"INSERT INTO LANRERO_001_CARI_ODEMELERI_V2 (CARI_ID, TARIH, ODEME_TIPI, TUTAR) VALUES ({cari}, '2020-01-01', 3, 5), ({cari}, '{DateTime.Today:yyyy-MM-dd}', 0, 7)");
            using (frmCariOdemeleri form = new frmCariOdemeleri())
            {
                form.Show();
                // Adds a bank_transfer payment of 150 through the form; the grid reads the amount
                // back with two decimals.
                Bul<ComboBox>(form, "cmbOdemeTipi").SelectedItem = OdemeTipi.bank_transfer;
                Bul<Control>(form, "txtTutar").Text = "150";
                Bul<Button>(form, "btnKaydet").PerformClick();
                Assert.Equal("O-1,,7.00;O-1,bank_transfer,150.00", Degerler(Liste(form), "CARİ KODU", "ÖDEME TİPİ", "TUTAR"));
            }
            // OdemeTipiAdi gives empty text for 0 and a name for 1 to 4, which is why the type 0
            // row above shows blank.
            Assert.Equal(",credit_card,bank_transfer,cash,cheque", string.Join(",", new[] { 0, 1, 2, 3, 4 }.Select(frmCariOdemeleri.OdemeTipiAdi)));
        }
    }
}
