/*
 * Builds a working setup from an empty database only through the program's screens, creating a
 * firm, a branch, a warehouse and an admin user. It then logs in first with a wrong password and
 * then with the right one. Controls are reached through the forms' private fields by name and
 * driven by setting their text and clicking their buttons. Each step relies on the one before:
 * saving the firm makes the firm tables, and the login later loads the user with the firm, branch
 * and warehouse made here.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DRATERA.YonetimPaneli;
using MyLibrary;
using Xunit;

namespace DRATERA.Tests
{
    public class GirisTests
    {
        static T Kontrol<T>(Form form, string ad)
        {
            // Reads a private instance field of the form's own type, so it reaches designer
            // controls by field name; a missing name gives a null field, and GetValue then throws.
            return (T)form.GetType().GetField(ad, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        static void Yaz(Form form, string ad, string metin) { Kontrol<Control>(form, ad).Text = metin; }

        static void Tikla(Form form, string ad) { Kontrol<Button>(form, ad).PerformClick(); }

        [Fact]
        public void Start_OnAnEmptyDatabase_TheScreensMakeAFirmBranchWarehouseAndUser_WhoLogsInWithTheRightPasswordOnly()
        {
            using (SqlServerFixture sql = new SqlServerFixture())
            {
                clsGenel.MyConnect = sql.Baglanti;
                // Cleared so the test can see that a failed login leaves no user.
                clsGenel.User = null;
                // On an empty database the version check gives empty text.
                Assert.Equal("", clsSurumKontrol.Instance.SurumKontrol());

                using (Form frm = new Firmalar.frmFirmaYonetimi())
                {
                    frm.Show();
                    // The first firm is proposed with code 001.
                    Assert.Equal("001", Kontrol<Control>(frm, "txtKodu").Text);
                    Yaz(frm, "txtUnvan", "Deneme");
                    Tikla(frm, "btnKaydet");
                }
                // Saving the firm creates its tables, named with the LANRERO_001_ prefix.
                Assert.True(MyConnect.Instance.TabloVarMi(clsGenel.MyConnect, "LANRERO_001_FBASLIK", ref MyConnect.Instance.exp));
                using (Form frm = new Subeler.frmFirmaYonetimi())
                {
                    frm.Show();
                    Yaz(frm, "txtKodu", "01");
                    Yaz(frm, "txtAciklama", "MERKEZ");
                    Tikla(frm, "btnKaydet");
                }
                using (Form frm = new Ambarlar.frmAmbarYonetimi(0))
                {
                    frm.Show();
                    Yaz(frm, "txtKodu", "D1");
                    Yaz(frm, "txtAciklama", "ANA DEPO");
                    Tikla(frm, "btnKaydet");
                }
                using (Form frm = new Kullanicilar.frmKullaniciYonetimi())
                {
                    frm.Show();
                    Yaz(frm, "txtUnvan", "Ali Veli");
                    Yaz(frm, "txtKullaniciAdi", "ali");
                    Yaz(frm, "txtSifre", "1234");
                    // The user is made an admin, which the login reads back.
                    Kontrol<CheckEdit>(frm, "chkAdmin").Checked = true;
                    Tikla(frm, "btnKaydet");
                }

                using (frmGiris giris = new frmGiris())
                {
                    giris.Show();
                    Yaz(giris, "txtKullaniciAdi", "ali");
                    Yaz(giris, "txtSifre", "123");
                    // GirisYap is called directly; it fails on the wrong password without setting
                    // a user.
                    Assert.False(giris.GirisYap());
                    Assert.Null(clsGenel.User);

                    Yaz(giris, "txtSifre", "1234");
                    // With the right password this button logs in and opens the management panel,
                    // hiding the login form; closing the panel shows it again.
                    Tikla(giris, "btnYonetimPaneli");
                    Form panel = Application.OpenForms.OfType<frmYonetimPaneli>().Single();
                    Assert.False(giris.Visible);
                    Tikla(panel, "btnYonetimiKapat");
                    Assert.True(giris.Visible);
                }
                // The user loaded at login carries the title typed earlier and the admin flag,
                // with the branch and warehouse shown as '(code) description'.
                Assert.Equal("Ali Veli", clsGenel.User.UNVAN);
                Assert.True(clsGenel.User.Admin);
                Assert.Equal("001", clsGenel.User.firmaBilgileri.FirmaKodu);
                Assert.Equal("(01) MERKEZ", clsGenel.User.subeBilgileri.Aciklamasi);
                Assert.Equal("(D1) ANA DEPO", clsGenel.User.ambarBilgileri.Duzgun2);
            }
        }
    }
}
