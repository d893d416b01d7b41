/*
 * Tests of the customer list screen frmCariYonetimi and the card it opens. They drive buttons by
 * name and compare grid columns and table rows as flat strings. Each test empties
 * LANRERO_001_CARILER first, so the list holds only the customers it adds.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DRATERA.Cariler;
using MyLibrary;
using Xunit;

namespace DRATERA.Tests
{
    /// <summary>The customer list (frmCariYonetimi) and the screens it opens.</summary>
    public partial class CarilerFinansTests
    {
        /// <summary>
        /// Adds the customer through clsCariler for firm 001, then writes T_KULLANICI_ID directly
        /// with SQL. The default of 0 leaves the customer with no representative.
        /// </summary>
        static int Cari(string kodu, string unvan, bool aktif = true, string ozel1 = "", int temsilci = 0)
        {
            int id = clsCariler.Instance.CariEkle("001", new clsCari { KODU = kodu, ACIKLAMASI = unvan, DURUMU = aktif, OZEL1 = ozel1 });
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, $"UPDATE LANRERO_001_CARILER SET T_KULLANICI_ID = {temsilci} WHERE ID = {id}");
            return id;
        }

        /// <summary>
        /// Takes the most recently opened form of type T. Last throws if none is open, which fails
        /// the test.
        /// </summary>
        static T Acik<T>() where T : Form => Application.OpenForms.OfType<T>().Last();

        [Fact]
        public void CustomerList_TheCardAddsAndChangesACustomer_AndTheListMakesItPassiveActiveOpensItsWebLoginAndDeletesIt()
        {
            Temizle("001_CARILER");
            using (frmCariYonetimi form = new frmCariYonetimi(frmCariYonetimi.CariIslemi.CariMenusu))
            {
                form.Show();
                Tikla(form, "btnCariEkle");
                using (frmCariIslemleri kart = Acik<frmCariIslemleri>())
                {
                    Bul<Control>(kart, "txtKodu").Text = "C-1";
                    Bul<Control>(kart, "txtUnvan").Text = "ALFA LTD";
                    Bul<Control>(kart, "txtTelefon1").Text = "555";
                    Bul<Button>(kart, "btnKaydet").PerformClick();
                }
                Tikla(form, "btnYenile");
                GridView liste = Liste(form);
                Assert.Equal("A,C-1,ALFA LTD,555", Degerler(liste, "#", "KODU", "ÜNVAN", "TELEFON"));

                Tikla(form, "btnCariGuncelle");
                using (frmCariIslemleri kart = Acik<frmCariIslemleri>())
                {
                    Assert.Equal("ALFA LTD", Bul<Control>(kart, "txtUnvan").Text);
                    Bul<Control>(kart, "txtUnvan").Text = "ALFA A.Ş.";
                    Bul<Button>(kart, "btnKaydet").PerformClick();
                }
                Tikla(form, "btnYenile");
                Assert.Equal("A,C-1,ALFA A.Ş.", Degerler(liste, "#", "KODU", "ÜNVAN"));

                Evet(() => Tikla(form, "btnCarileriPasifEt"));
                Assert.Equal("P", Degerler(liste, "#"));
                Assert.Equal("False", Satirlar("SELECT DURUMU FROM LANRERO_001_CARILER"));
                Evet(() => Tikla(form, "btnCarileriAktifEt"));
                Assert.Equal("True", Satirlar("SELECT DURUMU FROM LANRERO_001_CARILER"));

                Evet(() => Tikla(form, "btnWebGirisi"));
                // Opening the web login adds a user of type 3 that carries the customer's title
                // and is active.
                Assert.Equal("3,ALFA A.Ş.,True", Satirlar("SELECT TURU, UNVAN, DURUMU FROM LANRERO_KULLANICILAR WHERE TURU = 3"));
                // Its password is not the account code, which anyone who knows the account has.
                Assert.NotEqual(MyCrypto.Instance.SifreUygula("C-1", "PASSWORD_SALT_PLACEHOLDER"), Satirlar("SELECT SIFRESI FROM LANRERO_KULLANICILAR WHERE TURU = 3"));

                Evet(() => Tikla(form, "btnCarileriSil"));
                // The row leaves the grid as well as the table, so no refresh is needed after the
                // delete.
                Assert.Equal(0, liste.RowCount);
                Assert.Equal("", Satirlar("SELECT ID FROM LANRERO_001_CARILER"));
            }
        }

        [Fact]
        public void CustomerList_EachModeListsItsOwnCustomers_AndSelectionHandsTheSearchedCustomerBack()
        {
            Temizle("001_CARILER");
            Cari("A-1", "AKTİF MÜŞTERİ");
            Cari("P-1", "PASİF MÜŞTERİ", aktif: false);
            Cari("002", "İKİNCİ FİRMA", aktif: false, ozel1: "FRM");
            int satici = Cari("S-1", "SATICININ MÜŞTERİSİ", temsilci: 1);
            Func<frmCariYonetimi.CariIslemi, bool, string> kodlar = (mod, firma) =>
            {
                using (frmCariYonetimi form = new frmCariYonetimi(mod) { firmalararasiTransfer = firma })
                {
                    form.Show();
                    return Degerler(Liste(form), "KODU");
                }
            };
            // The menu mode lists every customer, sorted by code.
            Assert.Equal("002;A-1;P-1;S-1", kodlar(frmCariYonetimi.CariIslemi.CariMenusu, false));
            // Selection mode drops the passive customers P-1 and 002.
            Assert.Equal("A-1;S-1", kodlar(frmCariYonetimi.CariIslemi.CariSecimi, false));
            // The sales staff mode keeps only S-1, the one whose T_KULLANICI_ID is 1.
            Assert.Equal("S-1", kodlar(frmCariYonetimi.CariIslemi.SatisPersoneli, false));
            // With firmalararasiTransfer set, only the customer with OZEL1 "FRM" is listed.
            Assert.Equal("002", kodlar(frmCariYonetimi.CariIslemi.CariMenusu, true));

            // CariBilgisi given before Show acts as search text, narrowing the list to S-1.
            using (frmCariYonetimi form = new frmCariYonetimi(frmCariYonetimi.CariIslemi.CariSecimi) { CariBilgisi = "SATICININ" })
            {
                form.Show();
                Assert.Equal("S-1", Degerler(Liste(form), "KODU"));
                // The double-click handler puts the selected row's ID, code and title into CariID,
                // CariKodu and CariBilgisi.
                Cagir(form, "gridView1_DoubleClick");
                Assert.Equal(satici + ",S-1,SATICININ MÜŞTERİSİ", form.CariID + "," + form.CariKodu + "," + form.CariBilgisi);
            }
        }
    }
}
