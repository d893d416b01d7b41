using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DRATERA.Departmanlar;
using DRATERA.StokFisleri;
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
            // Searches nested child controls as well and takes the first match. An unknown name
            // fails with an index error.
            return (T)form.Controls.Find(ad, true)[0];
        }

        static GridView Liste(Form form, string ad)
        {
            return (GridView)Bul<GridControl>(form, ad).MainView;
        }

        static string Satirlar(string sql)
        {
            // Rows are joined by ";" and fields by ",", and an empty result gives "".
            return string.Join(";", MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, sql).Select().Select(r => string.Join(",", r.ItemArray)));
        }

        [Fact]
        public void GeneralParameters_SavedValuesAreReadBackByTheLoader()
        {
            using (SqlServerFixture sql = new SqlServerFixture())
            {
                clsGenel.MyConnect = sql.Baglanti;
                tbl_LANRERO_GENEL_PARAMETRELER.instance.TabloKontrol();
                // Before anything is saved, the loader returns a false flag.
                Assert.False(clsGenelParametreler.Instance.ParametreleriGetir().SAP_Entegrasyonu);

                clsParametreler prm = new clsParametreler { SAP_Entegrasyonu = true, SAP_Sistem = 2, SAP_KullaniciAdi = "sap", VirguldenSonraHane = 3, Ozel1 = "Renk" };
                Assert.True(clsGenelParametreler.Instance.ParametreleriKaydet(prm));
                prm.Ozel1 = null;
                // Saving again with Ozel1 cleared must overwrite the earlier "Renk", which the
                // null read back confirms.
                Assert.True(clsGenelParametreler.Instance.ParametreleriKaydet(prm));

                clsParametreler okunan = clsGenelParametreler.Instance.ParametreleriGetir();
                Assert.True(okunan.SAP_Entegrasyonu);
                Assert.Equal(2, okunan.SAP_Sistem);
                Assert.Equal("sap", okunan.SAP_KullaniciAdi);
                Assert.Equal(3, okunan.VirguldenSonraHane);
                Assert.Null(okunan.Ozel1);
                // A field that was never set reads back as its default.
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
                // The new row is the focused one after btnYeni.
                liste.SetRowCellValue(liste.FocusedRowHandle, "KODU", "D3");
                liste.SetRowCellValue(liste.FocusedRowHandle, "ACIKLAMASI", "ÜRETİM");
                liste.SetRowCellValue(0, "ACIKLAMASI", "AMBAR");
                // Row 1 is D2, so deleting it leaves D1, renamed to AMBAR, and the new D3.
                liste.FocusedRowHandle = 1;
                Bul<Button>(form, "btnSil").PerformClick();
                Bul<Button>(form, "btnKaydet").PerformClick();

                Assert.Equal("D1,AMBAR;D3,ÜRETİM", Satirlar("SELECT KODU, ACIKLAMASI FROM LANRERO_DEPARTMANLAR ORDER BY KODU"));
                // After saving, the grid shows the two remaining rows.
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
                // A stale right for user 2 is seeded to show that saving rebuilds user rights from
                // roles: it is gone afterwards.
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "INSERT INTO LANRERO_USR_AUTH (USER_ID, AUTH_ID) VALUES (2, 1)");
                form.Show();

                Bul<Control>(form, "txtRolAdi").Text = "DEPOCU";
                Bul<Button>(form, "btnYeni").PerformClick();
                GridView yetkiler = Liste(form, "gridControl2"), kullanicilar = Liste(form, "gridControl3");
                // Row 1 is the second authority, ID 2, and user row 0 is ali, ID 1.
                yetkiler.SetRowCellValue(1, "SEC", true);
                kullanicilar.SetRowCellValue(0, "SEC", true);
                Bul<Button>(form, "btnKaydet").PerformClick();

                Assert.Equal("1,DEPOCU", Satirlar("SELECT ID, NAME_ FROM LANRERO_ROLLS"));
                Assert.Equal("1,2", Satirlar("SELECT ROLLID, AUTHID FROM LANRERO_ROLL_AUTH"));
                Assert.Equal("1,1", Satirlar("SELECT USERID, ROLLID FROM LANRERO_USR_ROLL"));
                // Only ali, who has the role, ends up with a right. It is the role's right 2, and
                // veli's seeded row is gone.
                Assert.Equal("1,2", Satirlar("SELECT USER_ID, AUTH_ID FROM LANRERO_USR_AUTH"));
                Assert.Equal(true, yetkiler.GetRowCellValue(1, "SEC"));

                Bul<Button>(form, "btnSil").PerformClick();
                // Deleting the role clears its rights, its user links and the user rights derived
                // from it.
                Assert.Equal("", Satirlar("SELECT ROLLID FROM LANRERO_ROLL_AUTH UNION ALL SELECT ROLLID FROM LANRERO_USR_ROLL UNION ALL SELECT USER_ID FROM LANRERO_USR_AUTH"));
            }
        }

        /// <summary>
        /// Posts a one-line slip of type tur. The line is flagged as lot-tracked only when lots are
        /// passed, and FisEkle must return a positive ID.
        /// </summary>
        static void Fis(int tur, int ambar, DateTime tarih, int urun, int birim, double miktar, params clsSeriLot[] lotlar)
        {
            Assert.True(clsStokFisiIslemleri.Instance.FisEkle(new clsFisB
            {
                TUR = tur, FIS_NO = "", BELGE_NO = "", ACIKLAMASI = "", TARIH = tarih, TESLIM_TARIHI = tarih, EKLEYEN_TARIHI = tarih, AMBAR_ID1 = ambar, Ekstralar = new List<clsSEkstrasi>(),
                Satirlar = new List<clsSiparisSatir> { new clsSiparisSatir { ItemID = urun, BirimID = birim, Miktar = miktar, visi = true, SeriLot = lotlar.Length > 0, SeriLotlar = lotlar.ToList() } }
            }) > 0, MyConnect.Instance.exp?.Message);
        }

        [Fact]
        public void FirmCarryOver_CopiesTheCardsWithTheirIDs_AndOpensTheRemainingStockPerWarehouse_ThenRefusesATargetWithProducts()
        {
            using (StokFisleriTests.Ortam o = new StokFisleriTests.Ortam())
            {
                // The source firm is 001, ID 1. The next line creates the table set for target
                // firm 002.
                clsGenel.User = new clsKullanici { ID = 1, genelParametreler = new clsParametreler(), firmaBilgileri = new Firmalar.clsFirma { FirmaID = 1, FirmaKodu = "001" } };
                knt_FirmaBazliTabloKontrol.instance.TabloKontrol("002");
                // D1 belongs to firm 2, so the target has a matching warehouse, while the stock in
                // the second warehouse has none.
                int d1 = o.Ekle("AMBARLAR", "KODU,ACIKLAMASI,FIRMA_ID", "D1", "ANA DEPO", 2);
                int cari = o.Ekle("001_CARILER", "KODU,ACIKLAMASI", "C1", "ALICI");
                o.Ekle("001_SEVKIYAT_ADRESLERI", "CARI_ID,KODU,ADRES", cari, "A1", "İSTANBUL");
                // The target already holds a customer. The carry-over still goes ahead, since only
                // existing product cards block it.
                o.Ekle("002_CARILER", "KODU,ACIKLAMASI", "002", "ESKİ CARİ");
                DateTime bugun = DateTime.Today;
                // 12 in with lots L1 8 and L2 4, then 2 out of L1, leaves 10 in stock with L1 at 6
                // and L2 at 4.
                Fis(1, o.Ambar, bugun, o.Malzeme, o.Adet, 12, new clsSeriLot { LotNo = "L1", Miktar = 8 }, new clsSeriLot { LotNo = "L2", Miktar = 4 });
                Fis(6, o.Ambar, bugun, o.Malzeme, o.Adet, 2, new clsSeriLot { LotNo = "L1", Miktar = 2 });
                Fis(1, o.Ambar, bugun, o.Somun, o.SomunKoli, 1);
                // The expected 5 requires one Somun KOLI to equal 6 ADET in that environment: 6 -
                // 1 = 5.
                Fis(6, o.Ambar, bugun, o.Somun, o.SomunAdet, 1);
                Fis(12, o.Ambar, bugun, o.Somun, o.SomunAdet, 3);           // a reserve is no stock
                Fis(1, o.Ambar, bugun.AddDays(1), o.Somun, o.SomunAdet, 9); // after the carry-over date
                Fis(1, o.Ambar2, bugun, o.Somun, o.SomunAdet, 3);           // D2: the target has no such warehouse

                Firmalar.clsFirma kaynak = new Firmalar.clsFirma { FirmaID = 1, FirmaKodu = "001" }, hedef = new Firmalar.clsFirma { FirmaID = 2, FirmaKodu = "002" };
                List<string> eksik;
                // An empty message means success, and eksik lists the source warehouse codes the
                // target lacks.
                Assert.Equal("", clsFirmaDevri.Instance.DevirYap(kaynak, hedef, bugun, out eksik));
                Assert.Equal(new[] { "D2" }, eksik);

                foreach (string kart in new[] { "ID, KODU, ANABIRIM_ID, SERI_LOT FROM {0}_MALZEME", "ID, ITEM_ID, KODU, CARPAN2 FROM {0}_MALZEME_BIRIMI", "ID, BIRIM_ID, BARKOD FROM {0}_BARKOD",
                    "ID, KODU, ACIKLAMASI FROM {0}_CARILER", "ID, CARI_ID, ADRES FROM {0}_SEVKIYAT_ADRESLERI" })
                    Assert.Equal(Satirlar("SELECT " + string.Format(kart, "LANRERO_001") + " ORDER BY ID"), Satirlar("SELECT " + string.Format(kart, "LANRERO_002") + " ORDER BY ID"));
                // The remaining stock opens as TUR 2 lines in the target's D1, one line per
                // product.
                Assert.Equal($"2,{d1},{o.Malzeme},10;2,{d1},{o.Somun},5", Satirlar("SELECT FB.TUR, FS.AMBAR_ID, FS.ITEM_ID, FS.MIKTAR FROM LANRERO_002_FSATIR FS JOIN LANRERO_002_FBASLIK FB ON FB.ID = FS.BASLIK_ID ORDER BY FS.ITEM_ID"));
                Assert.Equal("L1,6;L2,4", Satirlar("SELECT LOT_NO, SUM([ANA MİKTAR]) FROM LotListesi002 GROUP BY LOT_NO ORDER BY LOT_NO"));

                Assert.Equal("HEDEF FİRMADA MALZEME KARTLARI BULUNMAKTADIR, DEVİR YAPILAMAZ.", clsFirmaDevri.Instance.DevirYap(kaynak, hedef, bugun, out eksik));
                // The refused second run added nothing: the single header is the opening slip from
                // the first run.
                Assert.Equal("1", Satirlar("SELECT COUNT(ID) FROM LANRERO_002_FBASLIK"));
            }
        }
    }
}
