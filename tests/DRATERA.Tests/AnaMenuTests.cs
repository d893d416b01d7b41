/*
 * Tests the main menu frmAnaMenu2 as reached through the login form frmGiris. The Ortam fixture
 * builds the data once for the class by filling and saving the admin panel's firm, branch,
 * warehouse and user forms, then starts the SAP server on the SAP_drpSystem port. Tests log in
 * with GirisYap, drive private handlers and fields of the menu by reflection through Olay and
 * Alan, and log out with OturumuKapat, which must happen before the next login because GirisYap
 * expects exactly one menu open. Several tests undo the rights, rows or settings they change in a
 * finally block.
 */
using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DRATERA.YonetimPaneli;
using MyLibrary;
using Newtonsoft.Json.Linq;
using Xunit;
using static DRATERA.Tests.StokFisleriTests;

namespace DRATERA.Tests
{
    /// <summary>
    /// The main menu as the login opens it, on a firm, branch, warehouse and users made in the admin
    /// panel's screens; the SAP checks go to the SAP stand-in on the port App.config gives the drp system.
    /// </summary>
    public class AnaMenuTests : IClassFixture<AnaMenuTests.Ortam>
    {
        public sealed class Ortam : IDisposable
        {
            public readonly SqlServerFixture Sql = new SqlServerFixture();
            public readonly string SapKlasoru = Path.Combine(Path.GetTempPath(), "dratera-sap-" + Guid.NewGuid().ToString("N"));

            public Ortam()
            {
                clsGenel.MyConnect = Sql.Baglanti;
                // User is cleared so that the version check and the admin forms run with no user
                // logged in; SurumKontrol must return an empty string for the fixture to go on.
                clsGenel.User = null;
                Assert.Equal("", clsSurumKontrol.Instance.SurumKontrol());
                // Firm, branch and warehouse are made in this order through their forms; the
                // warehouse D1 ANA DEPO is the one the status text later shows after login.
                using (Form frm = new Firmalar.frmFirmaYonetimi()) { frm.Show(); Yaz(frm, "txtUnvan", "Deneme"); Tikla(frm, "btnKaydet"); }
                using (Form frm = new Subeler.frmFirmaYonetimi()) { frm.Show(); Yaz(frm, "txtKodu", "01"); Yaz(frm, "txtAciklama", "MERKEZ"); Tikla(frm, "btnKaydet"); }
                using (Form frm = new Ambarlar.frmAmbarYonetimi(0)) { frm.Show(); Yaz(frm, "txtKodu", "D1"); Yaz(frm, "txtAciklama", "ANA DEPO"); Tikla(frm, "btnKaydet"); }
                // The same user form serves both ali and veli: btnYeni is clicked before each user
                // is typed, and both get the password 1234 that GirisYap enters.
                using (Form frm = new Kullanicilar.frmKullaniciYonetimi())
                    foreach (string ad in new[] { "ali", "veli" })
                    {
                        frm.Show();
                        Tikla(frm, "btnYeni");
                        Yaz(frm, "txtUnvan", ad.ToUpper());
                        Yaz(frm, "txtKullaniciAdi", ad);
                        Yaz(frm, "txtSifre", "1234");
                        Tikla(frm, "btnKaydet");
                    }
                // The port comes from the SAP_drpSystem URL in App.config, the system the last
                // test selects.
                global::Sap.Program.Baslat(new Uri(ConfigurationManager.AppSettings["SAP_drpSystem"]).Port, SapKlasoru);
            }

            public void Dispose()
            {
                Sql.Dispose();
                Directory.Delete(SapKlasoru, true);
            }
        }

        readonly Ortam o;

        public AnaMenuTests(Ortam ortam)
        {
            o = ortam;
            // This is reset for each test because clsGenel.MyConnect is static and AdresSayimTests
            // points it at its own database.
            clsGenel.MyConnect = ortam.Sql.Baglanti;
        }

        /// <summary>
        /// Reads a private instance field by name; a wrong name makes GetField return null and the
        /// call throw.
        /// </summary>
        static T Alan<T>(object nesne, string ad) => (T)nesne.GetType().GetField(ad, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(nesne);

        static void Yaz(Form form, string ad, string metin) => Bul<Control>(form, ad).Text = metin;

        static void Tikla(Form form, string ad) => Bul<Button>(form, ad).PerformClick();

        /// <summary>
        /// Arranges the answer before the action that shows the message box, which is matched by
        /// its type name MessageBoxForm.
        /// </summary>
        static void MesajaCevap(DialogResult cevap) => Diyalogda(f => f.GetType().Name == "MessageBoxForm", f => f.DialogResult = cevap);

        /// <summary>Logs the user in through the login form and returns the menu it opens.</summary>
        static frmAnaMenu2 GirisYap(frmGiris giris, string kullanici)
        {
            giris.Show();
            Yaz(giris, "txtKullaniciAdi", kullanici);
            Yaz(giris, "txtSifre", "1234");
            Tikla(giris, "btnGiris");
            // Single throws unless exactly one frmAnaMenu2 is open, so the previous test's menu
            // must already have been closed by OturumuKapat.
            return Application.OpenForms.OfType<frmAnaMenu2>().Single();
        }

        static void OturumuKapat(frmAnaMenu2 menu)
        {
            // The Yes is arranged before the click because logging out asks for confirmation; the
            // first test checks that the login then shows again with no menu open.
            MesajaCevap(DialogResult.Yes);
            Tikla(menu, "btnOturumuKapat");
        }

        [Fact]
        public void Login_OpensTheMenuForTheUser_AndLogoutReturnsToTheLogin()
        {
            using (frmGiris giris = new frmGiris())
            {
                frmAnaMenu2 menu = GirisYap(giris, "ali");
                Assert.False(giris.Visible);
                Assert.True(menu.Visible);
                // The clock handler is called directly instead of waiting for the timer;
                // afterwards the status label must hold the title ALI and the warehouse as (D1)
                // ANA DEPO.
                Olay(menu, "tmrZaman_Tick", null, EventArgs.Empty);
                Assert.Contains("ALI", Alan<ToolStripStatusLabel>(menu, "tsZaman2").Text);
                Assert.Contains("(D1) ANA DEPO", Alan<ToolStripStatusLabel>(menu, "tsZaman2").Text);

                OturumuKapat(menu);
                Assert.True(giris.Visible);
                Assert.Empty(Application.OpenForms.OfType<frmAnaMenu2>());
            }
        }

        [Fact]
        public void OpenScreens_ListEachOpenedScreenAsATile_WhoseCloseButtonClosesIt()
        {
            using (frmGiris giris = new frmGiris())
            {
                frmAnaMenu2 menu = GirisYap(giris, "ali");
                Olay(menu, "btnSatisSiparisi_Click", null, EventArgs.Empty);
                // The new screen is the only visible open form other than the menu and the login.
                Form ekran = Application.OpenForms.Cast<Form>().Single(f => f != menu && f != giris && f.Visible);
                // AcikFormlariGosterme is private and is invoked to rebuild the open-screens
                // panel, which must then hold one tile whose Tag is the screen.
                typeof(frmAnaMenu2).GetMethod("AcikFormlariGosterme", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(menu, null);
                GroupControl kutu = Alan<GroupControl>(menu, "grpAcikEkranlar").Controls.OfType<GroupControl>().Single();
                Assert.Same(ekran, kutu.Tag);

                // Clicking the tile's only button must close the screen, removing it from
                // Application.OpenForms.
                kutu.Controls.OfType<Button>().Single().PerformClick();
                Assert.DoesNotContain(ekran, Application.OpenForms.Cast<Form>());
                OturumuKapat(menu);
            }
        }

        [Fact]
        public void MenuElements_ShowOnlyForTheRightsGrantedToTheUser_AfterTheAdminPanelRegistersThem()
        {
            // Opening the admin panel once is what writes the authority rows that the menu rights
            // refer to.
            using (Form panel = new frmYonetimPaneli(new Form())) panel.Show();
            int satis = frmAnaMenu2.MenuYetkileri.Single(y => y.Eleman == "btnSatisSiparisi").Kod;
            int yetki = MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, $"SELECT ID FROM LANRERO_AUTHORITIES WHERE KODU = {satis}");
            // One row per entry of MenuYetkileri lies above code 1000, and 14 rows fall in the
            // other range: the 12 codes from 153 to 164 plus 173 and 174.
            Assert.Equal(frmAnaMenu2.MenuYetkileri.Length, MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "SELECT COUNT(ID) FROM LANRERO_AUTHORITIES WHERE KODU > 1000"));
            Assert.Equal(14, MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "SELECT COUNT(ID) FROM LANRERO_AUTHORITIES WHERE KODU BETWEEN 153 AND 164 OR KODU IN (173, 174)"));
            int veli = MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "SELECT ID FROM LANRERO_KULLANICILAR WHERE UNVAN = 'VELI'");
            // veli is granted only the right of btnSatisSiparisi; that element and its group must
            // show, while btnSatinalmaSiparisi and grpStokYonetimi stay hidden.
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, $"INSERT INTO LANRERO_USR_AUTH (USER_ID, AUTH_ID) VALUES ({veli}, {yetki})");
            try
            {
                using (frmGiris giris = new frmGiris())
                {
                    frmAnaMenu2 menu = GirisYap(giris, "veli");
                    Assert.True(Alan<AccordionControlElement>(menu, "btnSatisSiparisi").Visible);
                    Assert.True(Alan<AccordionControlElement>(menu, "grpSiparisYonetimi").Visible);
                    Assert.False(Alan<AccordionControlElement>(menu, "btnSatinalmaSiparisi").Visible);
                    Assert.False(Alan<AccordionControlElement>(menu, "grpStokYonetimi").Visible);
                    OturumuKapat(menu);
                }
            }
            finally { MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "DELETE FROM LANRERO_USR_AUTH"); }
        }

        [Fact]
        public void ClosingOrdersByHand_ClosesOnlyTheCheckedOnes_AndTheWaitingListDropsThem()
        {
            // K-1 and K-2 are open orders in warehouse 1, each with one line of 5 ordered and 0
            // loaded, so both wait for shipment.
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "INSERT INTO LANRERO_001_SIPARIS_B (FIS_NO, TUR, AMBAR_ID, MANUEL_KAPAT, TARIH) VALUES ('K-1', 1, 1, 0, '2024-06-01'), ('K-2', 1, 1, 0, '2024-06-02')");
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "INSERT INTO LANRERO_001_SIPARIS_S (BASLIK_ID, MIKTAR, YUKLENEN_MIKTAR) SELECT ID, 5, 0 FROM LANRERO_001_SIPARIS_B WHERE FIS_NO LIKE 'K-%'");
            try
            {
                using (frmGiris giris = new frmGiris())
                {
                    frmAnaMenu2 menu = GirisYap(giris, "ali");
                    GridView liste = Alan<GridView>(menu, "gridView3");
                    // Column 3 shows each order's FIS_NO.
                    Func<string[]> siparisler = () => Enumerable.Range(0, liste.RowCount).Select(i => liste.GetRowCellDisplayText(i, liste.Columns[3])).ToArray();
                    Olay(menu, "btnSevkedilmeyiBekleyenKayitlariYenile_Click", null, EventArgs.Empty);
                    // The list may fill after the refresh handler returns, so the loop pumps
                    // messages every 20 ms for at most 100 rounds, about 2 seconds, until K-2
                    // appears.
                    for (int i = 0; i < 100 && !siparisler().Contains("K-2"); i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
                    // K-2's box is clicked; the table keeps the tick when it leaves the cell.
                    int k2 = Array.IndexOf(siparisler(), "K-2");
                    DataGridView tablo = Alan<DevExpress.XtraGrid.GridControl>(menu, "gridControl3").Controls.OfType<DataGridView>().Single();
                    // The cell is made current before the content click so that the tick lands in
                    // column 2 of K-2's row, and EndEdit commits it.
                    tablo.CurrentCell = tablo[2, k2];
                    typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tablo, new object[] { new DataGridViewCellEventArgs(2, k2) });
                    tablo.EndEdit();

                    // Yes is arranged for the confirmation that the close handler asks for.
                    MesajaCevap(DialogResult.Yes);
                    Olay(menu, "tsSecilenleriManuelKapat_Click", null, EventArgs.Empty);
                    for (int i = 0; i < 100 && siparisler().Contains("K-2"); i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }

                    // Only K-2 must be closed, with MANUEL_KAPATAN pointing at ALI, the logged-in
                    // user; K-1 stays at 0 with no closer.
                    Assert.Equal("K-1,0,;K-2,1,ALI", string.Join(";", MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT SB.FIS_NO, SB.MANUEL_KAPAT, KL.UNVAN FROM LANRERO_001_SIPARIS_B AS SB LEFT OUTER JOIN LANRERO_KULLANICILAR AS KL ON KL.ID = SB.MANUEL_KAPATAN WHERE SB.FIS_NO LIKE 'K-%' ORDER BY SB.FIS_NO").Select().Select(r => r[0] + "," + r[1] + "," + r[2])));
                    Assert.DoesNotContain("K-2", siparisler());
                    Assert.Contains("K-1", siparisler());
                    OturumuKapat(menu);
                }
            }
            finally { MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "DELETE FROM LANRERO_001_SIPARIS_S WHERE BASLIK_ID IN (SELECT ID FROM LANRERO_001_SIPARIS_B WHERE FIS_NO LIKE 'K-%'); DELETE FROM LANRERO_001_SIPARIS_B WHERE FIS_NO LIKE 'K-%'"); }
        }

        [Fact]
        public void ProductList_FollowsItsSearchText_AndTheFinishedProductTick()
        {
            // P1 gets the TURU whose CODE is MAMUL, while P2 and B1 get TURU 1; the search text
            // Pirinc must match P1 and P2 although they are stored in upper case.
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "INSERT INTO LANRERO_001_MALZEME (KODU, ACIKLAMASI, TURU) VALUES ('P1', 'PIRINC', (SELECT ID FROM LANRERO_TURU WHERE CODE = 'MAMUL')), ('P2', 'PIRINC UNU', 1), ('B1', 'BULGUR', 1)");
            try
            {
                using (frmGiris giris = new frmGiris())
                {
                    frmAnaMenu2 menu = GirisYap(giris, "ali");
                    GridView liste = Alan<GridView>(menu, "gridView2");
                    Func<string> urunler = () => string.Join(",", Enumerable.Range(0, liste.RowCount).Select(i => liste.GetRowCellDisplayText(i, liste.Columns[1])));
                    Yaz(menu, "txtUrunListesi", "Pirinc");
                    Tikla(menu, "btnUrunleriGetir");
                    for (int i = 0; i < 100 && urunler() != "P1,P2"; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
                    Assert.Equal("P1,P2", urunler());

                    // With chkMamul ticked, only P1, the MAMUL one, may remain.
                    Alan<CheckBox>(menu, "chkMamul").Checked = true;
                    Tikla(menu, "btnUrunleriGetir");
                    for (int i = 0; i < 100 && urunler() != "P1"; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
                    Assert.Equal("P1", urunler());
                    OturumuKapat(menu);
                }
            }
            finally { MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "DELETE FROM LANRERO_001_MALZEME"); }
        }

        [Fact]
        public void TakingOrdersBackFromStaff_WithTheSapLinkOn_ClearsOnlyTheOrdersSapApproves()
        {
            // S-1 and an order with an empty FIS_NO are both handed to DEPO_PERSONELI 7; the lines
            // insert takes every order header, so it counts on earlier tests having removed
            // theirs.
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "INSERT INTO LANRERO_001_SIPARIS_B (FIS_NO, TUR, AMBAR_ID, MANUEL_KAPAT, DEPO_PERSONELI, TARIH) VALUES ('S-1', 1, 1, 0, 7, '2024-05-02'), ('', 1, 1, 0, 7, '2024-05-03')");
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "INSERT INTO LANRERO_001_SIPARIS_S (BASLIK_ID, MIKTAR, YUKLENEN_MIKTAR) SELECT ID, 5, 0 FROM LANRERO_001_SIPARIS_B");
            clsParametreler prm = clsGenelParametreler.Instance.ParametreleriGetir();
            // SAP integration is switched on with the drp system, whose port the fixture serves,
            // and is saved before the login.
            prm.SAP_Entegrasyonu = true;
            prm.SAP_Sistem = (int)MelreRio.clsSAPGenel.SistemSecimi.drpSystem;
            Assert.True(clsGenelParametreler.Instance.ParametreleriKaydet(prm));
            try
            {
                using (frmGiris giris = new frmGiris())
                {
                    frmAnaMenu2 menu = GirisYap(giris, "ali");
                    Olay(menu, "btnSevkedilmeyiBekleyenKayitlariYenile_Click", null, EventArgs.Empty);
                    GridView liste = Alan<GridView>(menu, "gridView3");
                    for (int i = 0; i < 100 && liste.RowCount < 2; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
                    // Every listed order is ticked through column 2.
                    for (int i = 0; i < liste.RowCount; i++) liste.SetRowCellValue(i, liste.Columns[2], true);

                    // The refused order is reported, then taking back the approved one is confirmed.
                    Diyalogda(f => f.GetType().Name == "MessageBoxForm", f =>
                    {
                        f.DialogResult = DialogResult.OK;
                        // The Yes for the second box is arranged only inside the first box's
                        // handler, so it is in place once the first box closes with OK.
                        MesajaCevap(DialogResult.Yes);
                    });
                    Olay(menu, "tsSevkiyatiPersoneldenGeriAl_Click", null, EventArgs.Empty);

                    // S-1, which SAP approves, loses its staff member, and the order without a
                    // FIS_NO keeps 7.
                    Assert.Equal("S-1,;,7", string.Join(";", MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT FIS_NO, DEPO_PERSONELI FROM LANRERO_001_SIPARIS_B ORDER BY ID").Select().Select(r => r[0] + "," + r[1])));
                    // The first post_ file by name in the folder given to the SAP server must hold
                    // the zdelivery request with action 4 for FICHENO S-1.
                    JObject post = JObject.Parse(File.ReadAllText(Directory.GetFiles(o.SapKlasoru, "post_*").OrderBy(f => f).First()));
                    Assert.Equal(new[] { "zdelivery", "4", "S-1" }, new[] { (string)post["endpoint"], (string)post["action"], (string)post["document"]["FICHENO"] });
                    OturumuKapat(menu);
                }
            }
            finally
            {
                // SAP integration is switched off again and SecilenSistem is set back to
                // drdSystem, so later tests run without the link.
                prm.SAP_Entegrasyonu = false;
                clsGenelParametreler.Instance.ParametreleriKaydet(prm);
                MelreRio.clsSAPGenel.Instance.SecilenSistem = MelreRio.clsSAPGenel.SistemSecimi.drdSystem;
            }
        }
    }
}
