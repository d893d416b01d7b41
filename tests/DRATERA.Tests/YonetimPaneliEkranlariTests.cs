using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DRATERA.Departmanlar;
using DRATERA.YetkiTablosu;
using DRATERA.YonetimPaneli;
using DRATERA.YonetimPaneli.DatabaseDB;
using DRATERA.YonetimPaneli.DatabaseDB.NormalTablolar.Tables;
using MyLibrary;
using Xunit;

namespace DRATERA.Tests
{
    public class YonetimPaneliEkranlariTests
    {
        static T Bul<T>(Form form, string ad) where T : Control
        {
            return (T)form.Controls.Find(ad, true)[0];
        }

        static GridView Liste(Form form, string ad)
        {
            return (GridView)Bul<GridControl>(form, ad).MainView;
        }

        static string Satirlar(string sql)
        {
            return string.Join(";", MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, sql).Select().Select(r => string.Join(",", r.ItemArray)));
        }

        [Fact]
        public void GeneralParameters_SavedValuesAreReadBackByTheLoader()
        {
            using (SqlServerFixture sql = new SqlServerFixture())
            {
                clsGenel.MyConnect = sql.Baglanti;
                tbl_LANRERO_GENEL_PARAMETRELER.instance.TabloKontrol();
                Assert.False(clsGenelParametreler.Instance.ParametreleriGetir().SAP_Entegrasyonu);

                clsParametreler prm = new clsParametreler { SAP_Entegrasyonu = true, SAP_Sistem = 2, SAP_KullaniciAdi = "sap", VirguldenSonraHane = 3, Ozel1 = "Renk" };
                Assert.True(clsGenelParametreler.Instance.ParametreleriKaydet(prm));
                prm.Ozel1 = null;
                Assert.True(clsGenelParametreler.Instance.ParametreleriKaydet(prm));

                clsParametreler okunan = clsGenelParametreler.Instance.ParametreleriGetir();
                Assert.True(okunan.SAP_Entegrasyonu);
                Assert.Equal(2, okunan.SAP_Sistem);
                Assert.Equal("sap", okunan.SAP_KullaniciAdi);
                Assert.Equal(3, okunan.VirguldenSonraHane);
                Assert.Null(okunan.Ozel1);
                Assert.False(okunan.MARS_OTO);
            }
        }

        [Fact]
        public void Departments_RowsAddedChangedAndDeletedInTheListAreSaved()
        {
            using (SqlServerFixture sql = new SqlServerFixture())
            using (frmDepartmanYonetim form = new frmDepartmanYonetim())
            {
                clsGenel.MyConnect = sql.Baglanti;
                tbl_LANRERO_LANG.instance.TabloKontrol();
                tbl_LANRERO_DEPARTMANLAR.instance.TabloKontrol();
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "INSERT INTO LANRERO_DEPARTMANLAR (KODU, ACIKLAMASI) VALUES ('D1', 'DEPO'), ('D2', 'SATIŞ')");
                form.Show();
                GridView liste = Liste(form, "gridControl1");

                Bul<Button>(form, "btnYeni").PerformClick();
                liste.SetRowCellValue(liste.FocusedRowHandle, "KODU", "D3");
                liste.SetRowCellValue(liste.FocusedRowHandle, "ACIKLAMASI", "ÜRETİM");
                liste.SetRowCellValue(0, "ACIKLAMASI", "AMBAR");
                liste.FocusedRowHandle = 1;
                Bul<Button>(form, "btnSil").PerformClick();
                Bul<Button>(form, "btnKaydet").PerformClick();

                Assert.Equal("D1,AMBAR;D3,ÜRETİM", Satirlar("SELECT KODU, ACIKLAMASI FROM LANRERO_DEPARTMANLAR ORDER BY KODU"));
                Assert.Equal(2, liste.RowCount);
            }
        }

        [Fact]
        public void Roles_ARolesRightsAndUsersAreSaved_AndUserRightsAreRebuiltFromRoles()
        {
            using (SqlServerFixture sql = new SqlServerFixture())
            using (frmRolls form = new frmRolls())
            {
                clsGenel.MyConnect = sql.Baglanti;
                knt_NormalTabloKontrol.instance.TabloKontrol();
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "INSERT INTO LANRERO_AUTHORITIES (KODU, NAME_) VALUES (153, 'KATEGORİ EKLE'), (173, 'İSTASYON EKLE')");
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "INSERT INTO LANRERO_KULLANICILAR (KULLANICI_ADI, UNVAN) VALUES ('ali', 'ALİ'), ('veli', 'VELİ')");
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "INSERT INTO LANRERO_USR_AUTH (USER_ID, AUTH_ID) VALUES (2, 1)");
                form.Show();

                Bul<Control>(form, "txtRolAdi").Text = "DEPOCU";
                Bul<Button>(form, "btnYeni").PerformClick();
                GridView yetkiler = Liste(form, "gridControl2"), kullanicilar = Liste(form, "gridControl3");
                yetkiler.SetRowCellValue(1, "SEC", true);
                kullanicilar.SetRowCellValue(0, "SEC", true);
                Bul<Button>(form, "btnKaydet").PerformClick();

                Assert.Equal("1,DEPOCU", Satirlar("SELECT ID, NAME_ FROM LANRERO_ROLLS"));
                Assert.Equal("1,2", Satirlar("SELECT ROLLID, AUTHID FROM LANRERO_ROLL_AUTH"));
                Assert.Equal("1,1", Satirlar("SELECT USERID, ROLLID FROM LANRERO_USR_ROLL"));
                Assert.Equal("1,2", Satirlar("SELECT USER_ID, AUTH_ID FROM LANRERO_USR_AUTH"));
                Assert.Equal(true, yetkiler.GetRowCellValue(1, "SEC"));

                Bul<Button>(form, "btnSil").PerformClick();
                Assert.Equal("", Satirlar("SELECT ROLLID FROM LANRERO_ROLL_AUTH UNION ALL SELECT ROLLID FROM LANRERO_USR_ROLL UNION ALL SELECT USER_ID FROM LANRERO_USR_AUTH"));
            }
        }
    }
}
