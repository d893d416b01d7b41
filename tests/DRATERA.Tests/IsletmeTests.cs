/*
 * Tests for the restaurant module's classes, screens and reports, all run against one SQL Server
 * database that xUnit's class fixture builds once for the class. Ortam sets the global connection,
 * requires the version check to pass, prepares firm 001's tables and adds firm 001 with branch 01.
 * The test constructor then points clsGenel at that database and sets a user for firm 1 and branch
 * 1, which the screens use to scope what they save and list. Rows written by one test stay in the
 * shared database for the others. The tests therefore read back through filters such as WHERE
 * SIP_ID, MAX(ID) or a KODU. Private controls are reached by reflection. Ac and Tarihler fail a
 * test on the first SQL error recorded by MyConnect.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DRATERA.ISLETME.Kayitlar.RezervasyonIslemi;
using DRATERA.ISLETME.Kayitlar.SatisKayitlari;
using DRATERA.ISLETME.Tanimlar;
using DRATERA.ISLETME.Tanimlar.Alan_Masa_Yonetimi.AlanYonetimi;
using DRATERA.ISLETME.Tanimlar.IndirimTanimlari;
using DRATERA.YonetimPaneli;
using DRATERA.YonetimPaneli.DatabaseDB;
using MyLibrary;
using Xunit;

namespace DRATERA.Tests
{
    /// <summary>
    /// IClassFixture makes xUnit build a single Ortam for all tests in this class, pass it to each
    /// constructor and dispose it after the last test.
    /// </summary>
    public class IsletmeTests : IClassFixture<IsletmeTests.Ortam>
    {
        /// <summary>One database for the class after the version check, with firm 001 and its branch 1 marked as a restaurant.</summary>
        public sealed class Ortam : IDisposable
        {
            /// <summary>
            /// Owns the test database. Dispose releases it once the class has finished.
            /// </summary>
            public readonly SqlServerFixture Sql = new SqlServerFixture();

            public Ortam()
            {
                // The global connection is set before anything else, because the version check and
                // the table check below go through it.
                clsGenel.MyConnect = Sql.Baglanti;
                // Any message from the version check fails the fixture, and with it every test in
                // the class.
                Assert.Equal("", clsSurumKontrol.Instance.SurumKontrol());
                // Runs the table check for firm code 001, whose LANRERO_001_ tables the tests
                // later write to.
                knt_FirmaBazliTabloKontrol.instance.TabloKontrol("001");
                Calistir("INSERT INTO LANRERO_FIRMALAR (KODU) VALUES ('001')");
                // FIRMA_ID 1 is the firm row added just before, the first row in the table. The
                // user set in the constructor refers to the same IDs: firm 1 and branch 1.
                Calistir("INSERT INTO LANRERO_SUBELER (FIRMA_ID, KODU, ACIKLAMASI) VALUES (1, '01', 'MERKEZ')");
            }

            public void Dispose() => Sql.Dispose();
        }

        public IsletmeTests(Ortam o)
        {
            // clsGenel is static and shared with other test classes, so each test sets its
            // connection and user again instead of relying on what ran before.
            clsGenel.MyConnect = o.Sql.Baglanti;
            clsGenel.User = new clsKullanici { ID = 1, firmaBilgileri = new Firmalar.clsFirma { FirmaID = 1, FirmaKodu = "001" }, subeBilgileri = new Subeler.clsSube { SubeID = 1 } };
        }

        /// <summary>
        /// The assertion message appends MyConnect's last error text, so a failed statement shows
        /// why it failed.
        /// </summary>
        static void Calistir(string sql) { Assert.True(MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, sql), sql + " " + MyConnect.Instance.exp); }

        static string Satirlar(string sql)
        {
            // Flattens the result table: fields are joined with commas and rows with semicolons,
            // and a null field becomes empty. For example, two rows (250.00, null) and (100.00, 1)
            // read as "250.00,;100.00,1".
            return string.Join(";", MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, sql).Select().Select(r => string.Join(",", r.ItemArray)));
        }

        /// <summary>
        /// Reads a private control field by name. GetField with NonPublic and Instance does not
        /// return private fields declared on a base class, so the loop climbs BaseType until a type
        /// declares the field. A name that no type declares walks past object and ends in a
        /// NullReferenceException.
        /// </summary>
        static T Kontrol<T>(Form form, string ad)
        {
            Type tip = form.GetType();
            while (tip.GetField(ad, BindingFlags.NonPublic | BindingFlags.Instance) == null) tip = tip.BaseType;
            return (T)tip.GetField(ad, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        static void Tikla(Form form, string ad) { Kontrol<Button>(form, ad).PerformClick(); }

        /// <summary>Answers the next message box with the given button.</summary>
        static void Yanitla(DialogResult cevap)
        {
            // The message box is modal, so this must be called before the click that raises it:
            // the click only returns once the box has closed.
            StokFisleriTests.Diyalogda(f => f.GetType().Name == "MessageBoxForm", f => f.DialogResult = cevap);
        }

        [Fact]
        public void Areas_AddedAndChangedThroughTheirForm_AreListedWithTheirTables_AndADuplicateCodeIsRefused()
        {
            // The first form is opened with ID 0, which is a new area, in branch 1. Typing "bahce"
            // is expected to store the code as BAHCE.
            using (Form frm = new frmAlanIslemleri(0, 1))
            {
                frm.Show();
                Kontrol<Control>(frm, "txtAlanKodu").Text = "bahce";
                Kontrol<Control>(frm, "txtAlanAciklamasi").Text = "BAHÇE";
                Tikla(frm, "btnKaydet");
            }
            DataTable alanlar = clsAlanlar.Instance.AlanListesi(1);
            // Skip(1) drops the ID column. The new area is active with 0 active tables.
            Assert.Equal("AKTİF,BAHCE,BAHÇE,0", string.Join(",", alanlar.Rows[0].ItemArray.Skip(1)));
            int id = (int)alanlar.Rows[0]["ID"];
            // Two tables for the area: M1 marked as in use, and M2 with DURUMU set. The expected
            // counts that follow are 1 active table, 2 tables in total and 1 free table.
            Calistir("INSERT INTO LANRERO_CADDELER (ALAN_ID, KODU, ACIKLAMASI, KULLANIMDA_MI) VALUES (" + id + ", 'M1', 'MASA 1', 1)");
            Calistir("INSERT INTO LANRERO_CADDELER (ALAN_ID, KODU, ACIKLAMASI, DURUMU) VALUES (" + id + ", 'M2', 'MASA 2', 1)");
            Assert.Equal(1, clsAlanlar.Instance.AlanListesi(1).Rows[0]["AKTİF MASA SAYISI"]._ToIntegerR());
            Assert.Equal(2, clsAlanlar.Instance.ToplamMasa(id));
            Assert.Equal(1, clsAlanlar.Instance.BosMasa(id));
            Assert.False(clsAlanlar.Instance.CaddesiYokMu(id));
            Assert.Equal("M1,MASA 1,BAHCE,BAHÇE,True,True;M2,MASA 2,BAHCE,BAHÇE,False,False",
                string.Join(";", clsAlanlar.Instance.CaddeGetir(id).Select(c => string.Join(",", c.CaddeKodu, c.CaddeAciklamasi, c.AlanKodu, c.Aciklamasi, c.Durum, c.Kullanimda_mi))));

            // The same code is taken in branch 1 but still free in branch 2, so the uniqueness
            // check is per branch.
            Assert.False(clsAlanlar.Instance.YeniAlanKontrolSube("BAHCE", 1));
            Assert.True(clsAlanlar.Instance.YeniAlanKontrolSube("BAHCE", 2));
            // A second BAHCE is refused, and the form stays open with what was typed.
            using (Form frm = new frmAlanIslemleri(0, 1))
            {
                frm.Show();
                Kontrol<Control>(frm, "txtAlanKodu").Text = "bahce";
                // The duplicate-code warning is answered in advance. The form must then stay open,
                // keeping what was typed.
                Yanitla(DialogResult.OK);
                Tikla(frm, "btnKaydet");
                Assert.True(frm.Visible);
            }
            // Passing the area's ID loads it for editing. Ticking chkPasifeAl and saving turns it
            // PASİF and replaces the description with TERAS.
            using (Form frm = new frmAlanIslemleri(id, 1))
            {
                frm.Show();
                Assert.Equal("BAHCE", Kontrol<Control>(frm, "txtAlanKodu").Text);
                Kontrol<Control>(frm, "txtAlanAciklamasi").Text = "TERAS";
                Kontrol<CheckBox>(frm, "chkPasifeAl").Checked = true;
                Tikla(frm, "btnKaydet");
            }
            Assert.Equal("PASİF,BAHCE,TERAS", string.Join(",", clsAlanlar.Instance.AlanListesi(1).Rows[0].ItemArray.Skip(1).Take(3)));
        }
    
        [Fact]
        public void Business_ABranchMarkedAsRestaurant_IsListedWithItsWarehouse_UntilDeactivated()
        {
            // This branch is the second row in LANRERO_SUBELER, so it is expected to get ID 2,
            // which the calls below use.
            Calistir("INSERT INTO LANRERO_SUBELER (FIRMA_ID, KODU, ACIKLAMASI) VALUES (1, '02', 'ŞUBE')");
            Calistir("INSERT INTO LANRERO_AMBARLAR (KODU, ACIKLAMASI) VALUES ('D9', 'MUTFAK')");
            int ambar = MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "SELECT MAX(ID) FROM LANRERO_AMBARLAR");
            Assert.True(clsTanimIslemleri.Instance.SubeIsletmeIsaretle(2, "KAFE", ambar));
            Assert.Equal("KAFE", clsTanimIslemleri.Instance.IsletmeAciklamasiGetir(2));
            Assert.Equal(ambar, clsTanimIslemleri.Instance.IsletmeDefaultAmbarGetir(2));
            Assert.Contains("KAFE", clsTanimIslemleri.Instance.IsletmeleriGetirlist().Select(i => i.ACIKLAMASI));
            // The branch list shows the warehouse as "(code) description".
            Assert.Equal("(D9) MUTFAK", clsTanimIslemleri.Instance.SubeleriGetir().Select("ID = 2")[0]["İŞLEM AMBARI"]);
            // After deactivation the branch no longer appears among the businesses.
            Assert.True(clsTanimIslemleri.Instance.DeAktifEt(2));
            Assert.DoesNotContain(2, clsTanimIslemleri.Instance.IsletmeleriGetirlist().Select(i => i.ID));
        }

        [Fact]
        public void Discounts_SavedOnlyWhenConfirmed_KeepTheirCategoryConditionAndDates_AndReloadIntoTheForm()
        {
            Calistir("INSERT INTO LANRERO_ISLETME_KATEGORILERI (FIRMA_ID, ACIKLAMASI, DURUMU) VALUES (1, 'İÇECEK', 1)");
            using (Form frm = new frmIndirimIslemleri(0))
            {
                frm.Show();
                Kontrol<Control>(frm, "txtAciklamasi").Text = "HAPPY HOUR";
                Kontrol<Control>(frm, "txtOrani").Text = "15";
                // Index 1 of rgIndTipi shows the category combo, and index 1 of rgKosul shows the
                // condition amount. The checks confirm each control becomes visible before it is
                // filled.
                Kontrol<RadioGroup>(frm, "rgIndTipi").SelectedIndex = 1;
                Assert.True(Kontrol<ComboBox>(frm, "cmbKategori").Visible);
                Kontrol<RadioGroup>(frm, "rgKosul").SelectedIndex = 1;
                Assert.True(Kontrol<Control>(frm, "txtKosulTutari").Visible);
                Kontrol<Control>(frm, "txtKosulTutari").Text = "200";
                Kontrol<DateTimePicker>(frm, "dtBas1").Value = new DateTime(2026, 6, 1, 17, 30, 0);
                Kontrol<DateTimePicker>(frm, "dtBas2").Value = new DateTime(2026, 6, 30);
                // Answering No to the save question must leave the table empty. Only the Yes that
                // follows writes the row.
                Yanitla(DialogResult.No);
                Tikla(frm, "btnKaydet");
                Assert.Equal("", Satirlar("SELECT ID FROM LANRERO_ISLETME_INDIRIM_TIPLERI"));
                Yanitla(DialogResult.Yes);
                Tikla(frm, "btnKaydet");
            }
            // The time 17:30 on the start picker is dropped by CONVERT style 23, which gives
            // yyyy-mm-dd. FIRMA_ID 1 comes from the user, and KOSUL_TUTAR is read back with two
            // decimals.
            Assert.Equal("HAPPY HOUR,15,True,1,True,200.00,False,2026-06-01,2026-06-30,1", Satirlar("SELECT ACIKLAMASI, INDIRIM_ORANI, INDIRIM_TIP, KATEGORI_ID, KOSUL, KOSUL_TUTAR, INDIRIM_TURU, " +
                "CONVERT(NVARCHAR(10), BASLANGIC, 23), CONVERT(NVARCHAR(10), BITIS, 23), FIRMA_ID FROM LANRERO_ISLETME_INDIRIM_TIPLERI"));
            // ID 1 is the only discount row, written just above. Opening the form with it must
            // reload the text, the category, the end date and the condition amount.
            using (Form frm = new frmIndirimIslemleri(1))
            {
                frm.Show();
                Assert.Equal("HAPPY HOUR", Kontrol<Control>(frm, "txtAciklamasi").Text);
                Assert.Equal(1, Kontrol<ComboBox>(frm, "cmbKategori").SelectedValue);
                Assert.Equal(new DateTime(2026, 6, 30), Kontrol<DateTimePicker>(frm, "dtBas2").Value.Date);
                Assert.Equal("200.00", Kontrol<Control>(frm, "txtKosulTutari").Text);
                // Setting rgIndTipi back to index 0 is expected to clear KATEGORI_ID to 0. Index 1
                // of rgIngTuru relabels the field to İNDİRİM TUTARI and saves INDIRIM_TURU as
                // True.
                Kontrol<RadioGroup>(frm, "rgIndTipi").SelectedIndex = 0;
                Kontrol<RadioGroup>(frm, "rgIngTuru").SelectedIndex = 1;
                Assert.Equal("İNDİRİM TUTARI", Kontrol<Control>(frm, "lblIndirim").Text);
                Yanitla(DialogResult.Yes);
                Tikla(frm, "btnKaydet");
            }
            Assert.Equal("False,0,True,200.00", Satirlar("SELECT INDIRIM_TIP, KATEGORI_ID, INDIRIM_TURU, KOSUL_TUTAR FROM LANRERO_ISLETME_INDIRIM_TIPLERI"));
        }

        [Fact]
        public void Reservations_AreSavedChangedAndListedWithinTheirDates_WithTheHourOfTheBooking()
        {
            // The hour is stored as a number from SaatiSayiya. The second booking, dated July,
            // lies outside the May range read next.
            clsRezervasyon.instance.SetData(new clsRezerv { Musteri = "AYŞE", Telefon = "555", Tarih = new DateTime(2026, 5, 10), Saat = MyTools.Instance.SaatiSayiya(19, 30, 0), KisiSayisi = 4, IsletmeID = 1, Aciklama = "", AlanID = 1, MasaNo = "M1" });
            clsRezervasyon.instance.SetData(new clsRezerv { Musteri = "CAN", Telefon = "", Tarih = new DateTime(2026, 7, 1), Saat = 1200, KisiSayisi = 2, IsletmeID = 1, Aciklama = "", MasaNo = "" });
            clsRezerv r = clsRezervasyon.instance.GetDataList(new DateTime(2026, 5, 1), new DateTime(2026, 5, 31)).Single();
            // The listed booking comes back with its stored hour merged into the date: 10 May at
            // 19:30.
            Assert.Equal(new DateTime(2026, 5, 10, 19, 30, 0), r.Tarih);
            // A booking time one minute in the past reads as SÜRESİ DOLDU.
            Assert.Equal("SÜRESİ DOLDU", new clsRezerv { Tarih = DateTime.Now.AddMinutes(-1) }.KalanSure);
            r = clsRezervasyon.instance.GetData(r.ID);
            // A new booking starts as BEKLEMEDE. UpdData then saves the GELDI status and the
            // change from 4 to 6 people.
            Assert.Equal("AYŞE,4,M1,BEKLEMEDE", string.Join(",", r.Musteri, r.KisiSayisi, r.MasaNo, r.Durumu));
            r.Durumu = rezervDurumu.GELDI;
            r.KisiSayisi = 6;
            clsRezervasyon.instance.UpdData(r);
            Assert.Equal("6,GELDI", string.Join(",", clsRezervasyon.instance.GetData(r.ID).KisiSayisi, clsRezervasyon.instance.GetData(r.ID).Durumu));
            Assert.Null(clsRezervasyon.instance.GetData(99));
        }

        [Fact]
        public void Bills_GetTheirNumbersFromTheProcedureAndTrigger_AndTheirAccountFollowsLinesAndLivePayments()
        {
            Calistir("INSERT INTO LANRERO_001_MALZEME (KODU, ACIKLAMASI, KDV) VALUES ('C1', 'ÇAY', 10)");
            Calistir("INSERT INTO LANRERO_ISLETME_MASA_SATIS_B (ISLETME_ID, KAYIT_TARIH, KAYIT_SAAT, HESAP_DURUM) VALUES (7, '2026-03-02', 1415, 0)");
            int id = MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "SELECT MAX(ID) FROM LANRERO_ISLETME_MASA_SATIS_B");
            // The procedure numbers the bill of business 7 as S000001.
            Assert.Equal("S000001", MyConnect.Instance.ExecuteScalar(clsGenel.MyConnect, "DECLARE @NO NVARCHAR(10) EXEC sp_ISLETME_SIP_NO 7, " + id + ", @NO OUTPUT SELECT @NO")._ToString());
            // Three lines at 50 each: SATIR_TIP 0 with quantity 2 and 10% off, SATIR_TIP 2 with
            // quantity 1, and SATIR_TIP 1 with quantity 1 and 20% off.
            Calistir("INSERT INTO LANRERO_ISLETME_MASA_SATIS_S (BASLIK_ID, URUN_ID, MIKTAR, SATIR_TIP, BIRIM_FIYAT, INDIRIM_ORAN) VALUES (" + id + ", 1, 2, 0, 50, 10)");
            Calistir("INSERT INTO LANRERO_ISLETME_MASA_SATIS_S (BASLIK_ID, URUN_ID, MIKTAR, SATIR_TIP, BIRIM_FIYAT, INDIRIM_ORAN) VALUES (" + id + ", 1, 1, 2, 50, 0)");
            Calistir("INSERT INTO LANRERO_ISLETME_MASA_SATIS_S (BASLIK_ID, URUN_ID, MIKTAR, SATIR_TIP, BIRIM_FIYAT, INDIRIM_ORAN) VALUES (" + id + ", 1, 1, 1, 50, 20)");
            Calistir("INSERT INTO LANRERO_ISLETME_ODEME_TIPLERI (ACIKLAMASI, ODEME_TIP) VALUES ('NAKİT', 0)");
            int tip = MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "SELECT MAX(ID) FROM LANRERO_ISLETME_ODEME_TIPLERI");
            Calistir("INSERT INTO LANRERO_ISLETME_ODEME_HAREKETLERI_B (SIP_ID, REF_NO, FIS_TARIHI) VALUES (" + id + ", 'A', '2026-03-02')");
            Calistir("INSERT INTO LANRERO_ISLETME_ODEME_HAREKETLERI_B (SIP_ID, REF_NO, FIS_TARIHI, SILINDI) VALUES (" + id + ", 'B', '2026-03-02', 0)");
            // Inserting payment headers fills ADISYON_NO as ten digits counting up in insert
            // order, so no value is given here.
            Assert.Equal("A,0000000001;B,0000000002", Satirlar("SELECT REF_NO, ADISYON_NO FROM LANRERO_ISLETME_ODEME_HAREKETLERI_B WHERE SIP_ID = " + id + " ORDER BY ID"));
            Calistir("INSERT INTO LANRERO_ISLETME_ODEME_HAREKETLERI_S (BASLIK_ID, TIP_ID, DV_TUTAR, KUR_ORAN) VALUES ((SELECT ID FROM LANRERO_ISLETME_ODEME_HAREKETLERI_B WHERE REF_NO = 'A'), " + tip + ", 60, 1)");
            Calistir("INSERT INTO LANRERO_ISLETME_ODEME_HAREKETLERI_S (BASLIK_ID, TIP_ID, DV_TUTAR, KUR_ORAN) VALUES ((SELECT ID FROM LANRERO_ISLETME_ODEME_HAREKETLERI_B WHERE REF_NO = 'B'), " + tip + ", 30, 1)");

            clsSatisBaslik b = clsIsletmeSiparis.Instance.SiparisleriGetir(id);
            // GUNLUK_NO is the day's number with four digits.
            Assert.Equal("S000001,0001,BEKLEMEDE", string.Join(",", b.FIS_NO, b.GUNLUK_NO, b.HESAP_DURUM));
            // The cancelled line's discount does not lower the bill.
            Assert.Equal(new[] { 100m, 50m, 50m, 10m, 90m, 60m, 30m }, new[] { b.HESAP_TOPLAM, b.IKRAM_TOPLAM, b.IPTAL_TOPLAM, b.INDIRIM_TOPLAM, b.ODENECEK, b.ODEME_TOPLAM, b.KALAN_TUTAR });
            // The line sum is 2 × 50 = 100, with 50 as IKRAM and 50 as IPTAL. The discount is 10%
            // of 100 = 10, so 90 is due. With 60 paid, 30 is left.
            Assert.Equal("NAKİT", b.ODEME[0].OdemeDetay[0].tipACiklama);
            // The business filter is passed as a comma-separated string of IDs.
            Assert.Equal("S000001", clsIsletmeSiparis.Instance.SiparisleriGetir(new DateTime(2026, 3, 1), new DateTime(2026, 3, 31), "7,x").Rows[0]["FİŞ NO"]);
        }

        static GridView Izgara(Form form, string ad = "gridView1") => Kontrol<GridView>(form, ad);

        /// <summary>Opens the screen and returns the rows of its first list, failing on the first SQL error.</summary>
        static DataTable Ac(Form frm)
        {
            // MyConnect.exp is reset first, so an error left by an earlier call does not fail this
            // screen. Tarihler relies on this reset, because it only checks the value.
            MyConnect.Instance.exp = null;
            frm.Show();
            Assert.Null(MyConnect.Instance.exp);
            // A screen whose first grid is bound to a list instead of a DataTable yields null
            // here. Callers that need such a list cast DataSource themselves.
            return Kontrol<GridControl>(frm, "gridControl1").DataSource as DataTable;
        }

        [Fact]
        public void DefinitionScreens_Open_AndTheirListsAreWrittenBack_WithNewRowsBelongingToTheUsersBranch()
        {
            foreach (Form frm in new Form[] { new ISLETME.Tanimlar.Parametreler.frmParametreler(), new ISLETME.Tanimlar.SatirIptalSebepleri.frmSatirIptalSebepleri(),
                new ISLETME.Tanimlar.IndirimTanimlari.frmIndirimTipleri(), new ISLETME.Tanimlar.HediyeKart.frmHediyeKartYonetim(), new ISLETME.Tanimlar.SadakartKart.frmSadakatKartYonetim() })
            {
                // using (frm) disposes each form even when Ac fails on it.
                using (frm) Ac(frm);
            }
            using (Form frm = new ISLETME.Tanimlar.Personel.frmPersonelYonetimi())
            {
                Ac(frm);
                // Two rows are added and only the first gets a password. Deleting the focused
                // first row and saving again must leave GARSON 2 alone, stored under the user's
                // branch 1.
                Tikla(frm, "btnYeni");
                Izgara(frm).SetFocusedRowCellValue(Izgara(frm).Columns["UNVAN"], "GARSON 1");
                Izgara(frm).SetFocusedRowCellValue(Izgara(frm).Columns["SIFRE"], "11");
                Tikla(frm, "btnYeni");
                Izgara(frm).SetFocusedRowCellValue(Izgara(frm).Columns["UNVAN"], "GARSON 2");
                Tikla(frm, "btnKaydet");
                Assert.Equal(2, Izgara(frm).RowCount);
                Izgara(frm).FocusedRowHandle = 0;
                Tikla(frm, "btnSil");
                Tikla(frm, "btnKaydet");
            }
            Assert.Equal("GARSON 2", Satirlar("SELECT UNVAN FROM LANRERO_ISLETME_USER WHERE ISLETME_ID = 1"));
            Assert.Equal("GARSON 2", clsTanimIslemleri.Instance.IsletmePersonelleriGetir().Single().UNVAN);
        }

        [Fact]
        public void BusinessScreen_MakesTheFocusedBranchARestaurantWithItsWarehouse_AndTakesItBack()
        {
            Calistir("INSERT INTO LANRERO_AMBARLAR (KODU, ACIKLAMASI) VALUES ('D1', 'SALON')");
            using (Form frm = new ISLETME.Tanimlar.Isletme.frmIsletmeYonetim())
            {
                DataTable subeler = Ac(frm);
                // The index of branch 1's row in the DataTable is used as the grid row handle,
                // which matches while the view is neither sorted nor filtered.
                Izgara(frm).FocusedRowHandle = subeler.Rows.IndexOf(subeler.Select("ID = 1")[0]);
                Kontrol<Control>(frm, "txtAciklama").Text = "RESTORAN";
                // The first warehouse in the combo is chosen, so the check that follows only
                // requires a stored warehouse ID above zero.
                Kontrol<ComboBox>(frm, "cmbAmbar").SelectedIndex = 0;
                Tikla(frm, "btnKaydet");
                Assert.Equal("RESTORAN", clsTanimIslemleri.Instance.IsletmeAciklamasiGetir(1));
                Assert.True(clsTanimIslemleri.Instance.IsletmeDefaultAmbarGetir(1) > 0);
                Assert.Contains(1, clsTanimIslemleri.Instance.IsletmeleriGetirlist().Select(i => i.ID));
            }
        }

        [Fact]
        public void AreaScreen_ListsTheBranchsAreas_AndKeepsTheTablesOfTheFocusedOne()
        {
            // AlanEkle returns the new area's ID, which is used to focus that area in the screen's
            // list.
            int alan = clsAlanlar.Instance.AlanEkle(new Urunler.AlanYonetimi.clsAlan { AlanKodu = "SALON", Aciklamasi = "SALON", AmbarID = 1, FirmaID = 1, Isletme = true }, 0);
            using (Form frm = new ISLETME.Tanimlar.Alan_Masa_Yonetimi.frmAlanVeMasalar())
            {
                DataTable alanlar = Ac(frm);
                Izgara(frm).FocusedRowHandle = alanlar.Rows.IndexOf(alanlar.Select("ID = " + alan)[0]);
                // The new table is a row in the second grid, which holds the tables of the focused
                // area. The single new table is expected to count as free.
                Tikla(frm, "btnMasaEkle");
                Izgara(frm, "gridView2").SetFocusedRowCellValue(Izgara(frm, "gridView2").Columns["KODU"], "S1");
                Tikla(frm, "btnKaydet");
            }
            Assert.Equal("S1,SALON", string.Join(";", clsAlanlar.Instance.CaddeGetir(alan).Select(c => c.CaddeKodu + "," + c.AlanKodu)));
            Assert.Equal(1, clsAlanlar.Instance.BosMasa(alan));
        }

        [Fact]
        public void ProductScreen_KeepsOptionsAndBranchPricesUnderTheProduct()
        {
            Calistir("INSERT INTO LANRERO_001_MALZEME (KODU, ACIKLAMASI) VALUES ('K1', 'KAHVE')");
            int malzeme = MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "SELECT ID FROM LANRERO_001_MALZEME WHERE KODU = 'K1'");
            using (Form frm = new ISLETME.Tanimlar.IsletmeUrunleri.frmIsletmeUrunleri())
            {
                Ac(frm);
                Tikla(frm, "btnYeni");
                // Setting ITEM_ID to the product's ID is enough. After the save the row shows the
                // product's description, KAHVE.
                Izgara(frm).SetFocusedRowCellValue(Izgara(frm).Columns["ITEM_ID"], malzeme);
                Tikla(frm, "btnKaydet");
                Izgara(frm).FocusedRowHandle = 0;
                Assert.Equal("KAHVE", Izgara(frm).GetFocusedRowCellValue(Izgara(frm).Columns["ACIKLAMASI"]));
                Tikla(frm, "btnOpsiyon");
                Izgara(frm, "gridView2").SetFocusedRowCellValue(Izgara(frm, "gridView2").Columns["ACIKLAMA"], "SÜTLÜ");
                // Option and price rows go into gridView2 and gridView3 under the focused product.
                // One save writes both, and the price is stored against branch 1 with three
                // decimals.
                Tikla(frm, "btnFiyat");
                Izgara(frm, "gridView3").SetFocusedRowCellValue(Izgara(frm, "gridView3").Columns["FIYAT"], 45m);
                Tikla(frm, "btnKaydet");
            }
            Assert.Equal("SÜTLÜ", Satirlar("SELECT ACIKLAMA FROM LANRERO_ISLETME_URUN_OPSIYONLARI WHERE URUN_ID = " + malzeme));
            Assert.Equal("1,45.000", Satirlar("SELECT SUBE_ID, FIYAT FROM LANRERO_ISLETME_SUBE_URUN_FIYATLARI WHERE URUN_ID = " + malzeme));
        }

        [Fact]
        public void PaymentTypes_TerminalsAndNews_AreKeptThroughTheirScreens()
        {
            using (Form frm = new ISLETME.Tanimlar.OdemeTipleri.frmOdemeTipleriYonetim())
            {
                Ac(frm);
                Kontrol<Control>(frm, "txtAciklama").Text = "VISA";
                // The combo holds enum values, and the list shows the chosen KrediKartı as KREDİ
                // KARTI.
                Kontrol<ComboBox>(frm, "cmbOdeme").SelectedItem = myOdemeYontemi.KrediKartı;
                Tikla(frm, "btnKaydet");
                DataTable tipler = (DataTable)Kontrol<GridControl>(frm, "gridControl1").DataSource;
                Assert.Equal("KREDİ KARTI", tipler.Select("AÇIKLAMASI = 'VISA'")[0]["ÖDEME TİPİ"]);
            }

            Calistir("INSERT INTO LANRERO_ISLETME_TERMINALLERI (TERMINAL_ID, ISLETME_ID, KODU) VALUES ('PC-1', 1, 'T1')");
            using (Form frm = new ISLETME.Tanimlar.Terminaller.frmTerminalYonetim())
            {
                Assert.Equal("AKTIF", Ac(frm).Rows[0]["TERMİNAL DURUMU"]);
                // btnPasif works on the first terminal. Both the grid and IsletmeTerminalleriGetir
                // must then show it as inactive.
                Tikla(frm, "btnPasif");
                Assert.Equal("PASİF", ((DataTable)Kontrol<GridControl>(frm, "gridControl1").DataSource).Rows[0]["TERMİNAL DURUMU"]);
            }
            Assert.False(clsTanimIslemleri.Instance.IsletmeTerminalleriGetir().Single().AKTIF);

            using (Form frm = new ISLETME.Tanimlar.HaberPortali.frmHaberPortali())
            {
                Ac(frm);
                foreach (string metin in new[] { "ESKİ", "YENİ" })
                {
                    Kontrol<Control>(frm, "txtMetin").Text = metin;
                    Tikla(frm, "btnKaydet");
                }
            }
            // Two news texts are saved in turn. The first is expected to end active and the second
            // inactive.
            Assert.Equal("ESKİ,True;YENİ,False", Satirlar("SELECT METIN, AKTIF FROM LANRERO_ISLETME_HABERLER WHERE ISLETME_ID = 1 ORDER BY ID"));
        }

        static void Tarihler(Form frm, DateTime ilk, DateTime son)
        {
            Kontrol<DateTimePicker>(frm, "dtBaslangic").Value = ilk;
            Kontrol<DateTimePicker>(frm, "dtBitis").Value = son;
            Tikla(frm, "btnListele");
            // Only checks exp, so it relies on an earlier Ac call having reset it.
            Assert.Null(MyConnect.Instance.exp);
        }

        [Fact]
        public void RecordScreens_KeepReservationsAndCashAdvances_AndListSalesLogsCashAndUnpaidBillsOfTheirDates()
        {
            using (Form frm = new ISLETME.Kayitlar.RezervasyonIslemi.frmRezervasyonYonetimi())
            {
                Ac(frm);
                // The grid is bound to a List of clsRezerv, which is why the check casts
                // DataSource instead of using the value Ac returns.
                Tarihler(frm, new DateTime(2026, 8, 1), new DateTime(2026, 8, 31));
                Tikla(frm, "btnYeni");
                Izgara(frm).SetFocusedRowCellValue(Izgara(frm).Columns["Musteri"], "DENİZ");
                // The date and the hour come from one grid value: 15 August at 20:15. The booking
                // is saved under the user's branch 1.
                Izgara(frm).SetFocusedRowCellValue(Izgara(frm).Columns["Tarih"], new DateTime(2026, 8, 15, 20, 15, 0));
                Tikla(frm, "btnKaydet");
                clsRezerv r = ((System.Collections.Generic.List<clsRezerv>)Kontrol<GridControl>(frm, "gridControl1").DataSource).Single();
                Assert.Equal("DENİZ,2026-08-15 20:15,1", r.Musteri + "," + r.Tarih.ToString("yyyy-MM-dd HH:mm") + "," + r.IsletmeID);
            }

            using (Form frm = new ISLETME.Kayitlar.KasaAvansi.frmKasaAvansYonetimi())
            {
                Ac(frm);
                Tikla(frm, "btnYeni");
                Izgara(frm).SetFocusedRowCellValue(Izgara(frm).Columns["Tutar"], 250m);
                Tikla(frm, "btnYeni");
                Izgara(frm).SetFocusedRowCellValue(Izgara(frm).Columns["Tutar"], 100m);
                // The focused row is the second one, 100. The delete marks it with Silen 1 and
                // keeps it in the table, while the grid shows only the 250 row.
                Tikla(frm, "btnSil");
                Tikla(frm, "btnKaydet");
                Assert.Equal(1, Izgara(frm).RowCount);
            }
            Assert.Equal("250.00,;100.00,1", Satirlar("SELECT Tutar, Silen FROM LANRERO_ISLETME_KASA_AVANS ORDER BY ID"));

            // GetSaatiSayiya turns 13:45:30 into the stored number, which the sales screen is
            // expected to show again as 13:45:30.
            Calistir("INSERT INTO LANRERO_ISLETME_MASA_SATIS_B (ISLETME_ID, KAYIT_TARIH, KAYIT_SAAT, FIS_NO) VALUES (1, '2026-09-05', dbo.GetSaatiSayiya('2026-09-05 13:45:30'), 'S000009')");
            int fis = MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "SELECT MAX(ID) FROM LANRERO_ISLETME_MASA_SATIS_B");
            // A single line of 3 × 20, which the line grid shows as TUTAR 60.
            Calistir("INSERT INTO LANRERO_ISLETME_MASA_SATIS_S (BASLIK_ID, URUN_ID, MIKTAR, SATIR_TIP, BIRIM_FIYAT) VALUES (" + fis + ", 0, 3, 0, 20)");
            Calistir("INSERT INTO LANRERO_ISLETME_MASA_SATIS_ODEMESIZ (TARIH, MASA_SATIS_B_ID, ODEME, SUBE_ID) VALUES ('2026-09-05', " + fis + ", 0, 1)");
            Calistir("INSERT INTO LANRERO_ISLETME_LOG_KAYITLARI (TERMINAL_ID, SUBE_ID, PERSONEL_ID, ZAMAN, ISLEM_TIP) VALUES (0, 1, 0, '2026-09-05 10:00', 2)");
            Calistir("INSERT INTO LANRERO_ISLETME_KASA_ISLEMI (GIRIS_CIKIS, SILINDI, SUBE_ID, TARIH, TUTAR, KUR_ORAN) VALUES (1, 0, 1, '2026-09-05', 10, 30)");
            // Branch 1 is marked as a restaurant with warehouse 0 before the sales screen is
            // opened.
            clsTanimIslemleri.Instance.SubeIsletmeIsaretle(1, "RESTORAN", 0);
            using (Form frm = new ISLETME.Kayitlar.SatisKayitlari.frmIsletmeSatislar())
            {
                Ac(frm);
                Tarihler(frm, new DateTime(2026, 9, 1), new DateTime(2026, 9, 30));
                Assert.Equal("S000009", ((DataTable)Kontrol<GridControl>(frm, "gridControl1").DataSource).Rows[0]["FİŞ NO"]);
                Assert.Equal("13:45:30", ((DataTable)Kontrol<GridControl>(frm, "gridControl1").DataSource).Rows[0]["SAAT"]);
                Assert.Equal(60m, ((System.Collections.Generic.List<clsMasaSatirlar>)Kontrol<GridControl>(frm, "gridControl2").DataSource).Single().TUTAR);
            }
            // Each remaining screen is expected to open empty and then, once September is listed,
            // to show the seeded row. For the cash screen, TL TUTAR is 10 × KUR_ORAN 30 = 300.
            foreach (var (frm, kolon, deger) in new (Form, string, string)[] {
                (new ISLETME.Kayitlar.OdemesizKayitlar.frmOdemesizKayitlar(), "FİŞ NO", "S000009"),
                (new ISLETME.Log.frmLogKayitlari(), "İŞLEM", "HesapKapatma"),
                (new ISLETME.Kayitlar.KasaDurumu.frmKasaEkrani(), "TL TUTAR", "300") })
            {
                using (frm)
                {
                    Assert.Empty(Ac(frm).Rows);
                    Tarihler(frm, new DateTime(2026, 9, 1), new DateTime(2026, 9, 30));
                    Assert.Equal(deger, ((DataTable)Kontrol<GridControl>(frm, "gridControl1").DataSource).Rows[0][kolon].ToString());
                }
            }
        }

        [Fact]
        public void Reports_OverTheirDates_SumSalesTreatsCancelsPaymentsAndCash()
        {
            Calistir("INSERT INTO LANRERO_001_MALZEME (KODU, ACIKLAMASI) VALUES ('R1', 'ÇORBA')");
            Calistir("INSERT INTO LANRERO_001_MALZEME (KODU, ACIKLAMASI) VALUES ('R2', 'PİLAV')");
            int corba = MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "SELECT ID FROM LANRERO_001_MALZEME WHERE KODU = 'R1'");
            int pilav = MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "SELECT ID FROM LANRERO_001_MALZEME WHERE KODU = 'R2'");
            Calistir("INSERT INTO LANRERO_ISLETME_USER (ISLETME_ID, UNVAN) VALUES (1, 'AHMET')");
            int ahmet = MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "SELECT MAX(ID) FROM LANRERO_ISLETME_USER");
            // One closed bill, S000077, for AHMET on 3 November, with a total of 130, 15 given
            // free and 4 people.
            Calistir("INSERT INTO LANRERO_ISLETME_MASA_SATIS_B (ISLETME_ID, KAYIT_TARIH, PERSONEL_ID, FIS_NO, HESAP_TOPLAM, IKRAM_TOPLAM, HESAP_DURUM, MASA_KISI_SAYI) VALUES (1, '2026-11-03', " + ahmet + ", 'S000077', 130, 15, 1, 4)");
            int fis = MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "SELECT MAX(ID) FROM LANRERO_ISLETME_MASA_SATIS_B");
            // The lines, as product, quantity, SATIR_TIP and price, are: soup 1 × 40 and rice 3 ×
            // 30 as sales, rice 1 × 15 as SATIR_TIP 2 and soup 1 × 40 as SATIR_TIP 1. The free and
            // cancelled rows in the reports below match the last two lines.
            foreach (string satir in new[] { corba + ", 1, 0, 40", pilav + ", 3, 0, 30", pilav + ", 1, 2, 15", corba + ", 1, 1, 40" })
                Calistir("INSERT INTO LANRERO_ISLETME_MASA_SATIS_S (BASLIK_ID, URUN_ID, MIKTAR, SATIR_TIP, BIRIM_FIYAT, ZAMAN, PERSONEL_ID) VALUES (" + fis + ", " + satir + ", '2026-11-03 12:00', " + ahmet + ")");
            Calistir("INSERT INTO LANRERO_ISLETME_ODEME_TIPLERI (ACIKLAMASI, ODEME_TIP) VALUES ('KART', 1)");
            int tip = MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "SELECT MAX(ID) FROM LANRERO_ISLETME_ODEME_TIPLERI");
            // Two 130 card payments: the first is marked deleted, the second is live. The cash
            // report expects one payment of 130, and the deleted-payments report shows 130 for
            // AHMET.
            foreach (string silindi in new[] { "1", "0" })
            {
                Calistir("INSERT INTO LANRERO_ISLETME_ODEME_HAREKETLERI_B (SIP_ID, FIS_TARIHI, SILINDI, SILEN_PERSONEL) VALUES (" + fis + ", '2026-11-03', " + silindi + ", " + ahmet + ")");
                Calistir("INSERT INTO LANRERO_ISLETME_ODEME_HAREKETLERI_S (BASLIK_ID, TIP_ID, DV_TUTAR, KUR_ORAN) VALUES ((SELECT MAX(ID) FROM LANRERO_ISLETME_ODEME_HAREKETLERI_B), " + tip + ", 130, 1)");
            }
            // An area and a table tie the bill to table M9 on TERAS for the table-performance
            // report.
            Calistir("INSERT INTO LANRERO_ALANLAR (KODU, ACIKLAMASI, SUBE_ID, ISLETME) VALUES ('TRS', 'TERAS', 1, 1)");
            Calistir("INSERT INTO LANRERO_CADDELER (ALAN_ID, KODU) VALUES ((SELECT MAX(ID) FROM LANRERO_ALANLAR), 'M9')");
            Calistir("INSERT INTO LANRERO_ISLETME_MASA_SATIS (SATIS_BASLIK_ID, MASA_ID) VALUES (" + fis + ", (SELECT MAX(ID) FROM LANRERO_CADDELER))");
            // AHMET puts 500 into the cash and takes 120 out, so his cash report shows a balance
            // of 500 − 120 = 380.
            Calistir("INSERT INTO LANRERO_ISLETME_KASA_ISLEMI (GIRIS_CIKIS, SILINDI, SUBE_ID, PERSONEL_ID, TARIH, TUTAR, KUR_ORAN) VALUES (1, 0, 1, " + ahmet + ", '2026-11-03', 500, 1)");
            Calistir("INSERT INTO LANRERO_ISLETME_KASA_ISLEMI (GIRIS_CIKIS, SILINDI, SUBE_ID, PERSONEL_ID, TARIH, TUTAR, KUR_ORAN) VALUES (0, 0, 1, " + ahmet + ", '2026-11-03', 120, 1)");

            // Expected rows for the best sellers: rice 3 units for 90 and soup 1 unit for 40. The
            // worst-sellers report lists the same two rows in reverse order.
            var raporlar = new (Form, string)[] {
                (new ISLETME.Raporlar.Ralnora_Bey_Raporlar.frmKasaRaporu(), "KART,1,130"),
                (new ISLETME.Raporlar.Ralnora_Bey_Raporlar.frmMasaPerformansRaporu(), "TERAS,M9,1,4,130"),
                (new ISLETME.Raporlar.Ralnora_Bey_Raporlar.frmEnAzEnCokSatanRaporu(ISLETME.Raporlar.Ralnora_Bey_Raporlar.clsEnAzEnCokSatanRaporu.enmRaporlama.EnCokSatan), "R2,PİLAV,3,90;R1,ÇORBA,1,40"),
                (new ISLETME.Raporlar.Ralnora_Bey_Raporlar.frmEnAzEnCokSatanRaporu(ISLETME.Raporlar.Ralnora_Bey_Raporlar.clsEnAzEnCokSatanRaporu.enmRaporlama.EnAzSatan), "R1,ÇORBA,1,40;R2,PİLAV,3,90"),
                (new ISLETME.Raporlar.Ralnora_Bey_Raporlar.frmKategorikSatisRaporu(), ",4,130"),
                (new ISLETME.Raporlar.Ralnora_Bey_Raporlar.frmPersonelSatisPerformansi(), "AHMET,1,130"),
                (new ISLETME.Raporlar.Ralnora_Bey_Raporlar.frmEnYuksekSatis(), fis + ",S000077," + new DateTime(2026, 11, 3) + ",AHMET,130"),
                (new ISLETME.Raporlar.Ralnora_Bey_Raporlar.frmAdisyonRaporu(), "ODENDI"),
                (new ISLETME.Raporlar.frmSilinenOdemeSatirlari(), "130,AHMET,"),
                (new ISLETME.Raporlar.frmSilinenSiparisSatirlari(), "ÇORBA,1.00,40,AHMET,"),
                (new ISLETME.Raporlar.frmFisBazindaIkramlar(), "AHMET,1,15"),
                (new ISLETME.Raporlar.frmUrunBazindaIkramSatirlari(), "PİLAV,1.00,15,AHMET"),
                (new ISLETME.Raporlar.frmIsletmeUrunSatisFiyatlariLog(pilav), "R2,PİLAV,30"),
                (new ISLETME.Raporlar.frmPersonelKasasi(), "AHMET,500,120,380") };
            foreach (var (frm, beklenen) in raporlar)
            {
                using (frm)
                {
                    Ac(frm);
                    Tarihler(frm, new DateTime(2026, 11, 1), new DateTime(2026, 11, 30));
                    DataTable dt = (DataTable)Kontrol<GridControl>(frm, "gridControl1").DataSource;
                    string satirlar = string.Join(";", dt.Select().Select(r => string.Join(",", r.ItemArray.Select(d => d.ToString()))));
                    // Contains matches the expected text anywhere in the flattened rows. The
                    // failure message gives the form's name and everything it listed.
                    Assert.True(satirlar.Contains(beklenen), frm.Name + ": " + satirlar);
                }
            }
        }
}
}
