/*
 * Tests that drive the customer and finance screens through their controls against the test
 * database. Each test clears the tables it uses and seeds rows with SQL or with the customer
 * classes. It then shows the form, sets controls found by name, clicks buttons or calls the grid's
 * double-click handler, and checks the grid's cell values or rows read back with SQL. CariVeUrun
 * gives several tests the same two customers and one product. HesapSec walks the two nested pick
 * lists that the bank-transfer form opens.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DRATERA.Cariler;
using DRATERA.Cariler.Cariler;
using DRATERA.Cariler.ExceldenOkuma;
using DRATERA.Cariler.HesapEkstresi;
using DRATERA.Cariler.SevkiyatYonetimi;
using DevExpress.XtraGrid.Views.Grid;
using DRATERA.Finans.Islemler.BankaIslemleri;
using MyLibrary;
using Xunit;

namespace DRATERA.Tests
{
    /// <summary>Bank transfers, balances, the statement, shipment addresses and the Excel import.</summary>
    public partial class CarilerFinansTests
    {
        /// <summary>Picks the bank's account on row <paramref name="satir"/> through the button's bank list and account list.</summary>
        static void HesapSec(Form form, string buton, int satir) =>
            Modalda(() => Bul<Button>(form, buton).PerformClick(), bankalar =>
                Modalda(() => Cagir(bankalar, "gridView1_DoubleClick"), hesaplar =>
                {
                    // Rows 0 and 1 of the account list are expected to be H1 and H2 in insert
                    // order, as the check on txtGirenHesap after picking row 1 confirms. The bank
                    // list's double-click picks its focused row, which here is the only bank.
                    Liste(hesaplar).FocusedRowHandle = satir;
                    Cagir(hesaplar, "gridView1_DoubleClick");
                }));

        [Fact]
        public void BankTransfers_MoveTheAmountFromOneAccountToAnother_AndADeletedOneLeavesTheList()
        {
            // The tables are cleared in this order: transfer detail before transfer, and account
            // before bank, so each table is cleared ahead of the one it references.
            Temizle("001_BANKA_TRANSFER_DETAY");
            Temizle("001_BANKA_TRANSFER");
            Temizle("001_HESAP");
            Temizle("001_BANKA");
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "INSERT INTO LANRERO_001_BANKA (KODU, ACIKLAMA, AKTIF) VALUES ('B1', 'BANKA', 1)");
            // UNION ALL puts two accounts under the single bank, H1 then H2, and both take that
            // bank's ID.
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "INSERT INTO LANRERO_001_HESAP (BANKA_ID, KODU, ACIKLAMA, AKTIF) SELECT ID, 'H1', 'VADESİZ', 1 FROM LANRERO_001_BANKA UNION ALL SELECT ID, 'H2', 'VADELİ', 1 FROM LANRERO_001_BANKA");
            using (frmBankaTransferleri form = new frmBankaTransferleri())
            {
                form.Show();
                // Money goes out of H1 (VADESİZ) and into H2 (VADELİ).
                HesapSec(form, "btnCikanHesap", 0);
                HesapSec(form, "btnGirenHesap", 1);
                Assert.Equal("BANKA / VADELİ", Bul<Control>(form, "txtGirenHesap").Text);
                Bul<Control>(form, "txtBelgeNo").Text = "T-1";
                Bul<Control>(form, "txtTutar").Text = "100";
                // TL TUTAR is the amount times the rate: 100 × 2.5 = 250. The list shows the
                // amount with four decimals and the rate with five.
                Bul<Control>(form, "txtKur").Text = "2.5";
                Bul<Button>(form, "btnKaydet").PerformClick();
                GridView liste = Liste(form);
                Assert.Equal("T-1,VADESİZ,VADELİ,100.0000,2.50000,250", Degerler(liste, "BELGE NO", "ÇIKAN HESAP", "GİREN HESAP", "TUTAR", "KUR", "TL TUTAR"));
                // There is one detail row per side: G_C False for the outgoing H1 and True for the
                // incoming H2, and each carries the full 100. Ordering by G_C puts the outgoing
                // side first.
                Assert.Equal("False,H1,100.0000;True,H2,100.0000", Satirlar("SELECT D.G_C, H.KODU, D.DV_TUTAR FROM LANRERO_001_BANKA_TRANSFER_DETAY AS D INNER JOIN LANRERO_001_HESAP AS H ON D.HESAP_ID = H.ID ORDER BY D.G_C"));
                // The double-click loads the listed transfer back into the form, so the delete
                // that follows acts on it.
                Cagir(form, "gridView1_DoubleClick");
                Evet(() => Bul<Button>(form, "btnSil").PerformClick());
                Assert.Equal(0, liste.RowCount);
            }
        }
        /// <summary>A customer and a product, for the screens that tie the two.</summary>
        static (int cari, int urun) CariVeUrun()
        {
            // Two customers are added so that a screen filtered to C-1 can be told apart from one
            // that shows everyone. SCOPE_IDENTITY in the same batch returns the new product's ID.
            Temizle("001_CARILER");
            Temizle("001_MALZEME");
            int cari = clsCariler.Instance.CariEkle("001", new clsCari { KODU = "C-1", ACIKLAMASI = "ALFA", DURUMU = true });
            clsCariler.Instance.CariEkle("001", new clsCari { KODU = "C-2", ACIKLAMASI = "BETA", DURUMU = true });
            int urun = MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "INSERT INTO LANRERO_001_MALZEME (KODU, ACIKLAMASI) VALUES ('M-1', 'SÜT'); SELECT SCOPE_IDENTITY()");
            return (cari, urun);
        }

        [Fact]
        public void CustomerExpiryRecords_AreAddedChangedAndDeleted()
        {
            Temizle("001_SKT_KAYITLARI");
            var (cari, urun) = CariVeUrun();
            using (frmCariSktKayitlari form = new frmCariSktKayitlari())
            {
                form.Show();
                // The combos are set by SelectedValue, using the record IDs from CariVeUrun, not
                // by their text.
                Bul<ComboBox>(form, "cmbCari").SelectedValue = cari;
                Bul<ComboBox>(form, "cmbUrun").SelectedValue = urun;
                Bul<Control>(form, "txtSkt").Text = "90";
                Bul<Button>(form, "btnKaydet").PerformClick();
                GridView liste = Liste(form);
                Assert.Equal("C-1,M-1,90", Degerler(liste, "CARİ KODU", "MALZEME KODU", "SKT"));
                // After btnYeni, the double-click loads the listed record back. The save then
                // changes SKT to 120, and the list still holds the single C-1 row.
                Bul<Button>(form, "btnYeni").PerformClick();
                Cagir(form, "gridView1_DoubleClick");
                Bul<Control>(form, "txtSkt").Text = "120";
                Bul<Button>(form, "btnKaydet").PerformClick();
                Assert.Equal("C-1,120", Degerler(liste, "CARİ KODU", "SKT"));
                Evet(() => Bul<Button>(form, "btnSil").PerformClick());
                Assert.Equal(0, liste.RowCount);
            }
        }

        [Fact]
        public void CustomerBasedProducts_AreListedPerCustomer_AddedAndRemoved()
        {
            Temizle("001_CARI_URUNLERI");
            var (cari, urun) = CariVeUrun();
            using (frmCariBazliUrunEkrani form = new frmCariBazliUrunEkrani())
            {
                form.Show();
                ComboBox cariler = Bul<ComboBox>(form, "cmbCari");
                cariler.SelectedValue = cari;
                Bul<Button>(form, "btnEkle").PerformClick();
                GridView liste = Liste(form);
                Assert.Equal("M-1,SÜT", Degerler(liste, "MALZEME KODU", "MALZEME AÇIKLAMASI"));
                // Moving to another customer, who has no products, empties the list. Selecting C-1
                // again brings M-1 back for the delete.
                cariler.SelectedIndex = 1;
                Assert.Equal(0, liste.RowCount);
                cariler.SelectedValue = cari;
                Evet(() => Bul<Button>(form, "btnSil").PerformClick());
                Assert.Equal(0, liste.RowCount);
            }
        }

        [Fact]
        public void CustomerFollowUp_ListsTheSalesOrdersBetweenTheDates_WithoutDeletedOnes()
        {
            Temizle("001_SIPARIS_B");
            var (cari, _) = CariVeUrun();
            // Today's date is for the rows meant to show. The date 60 days back is for a row meant
            // to fall outside the screen's starting date range.
            string bugun = DateTime.Today.ToString("yyyy-MM-dd"), eski = DateTime.Today.AddDays(-60).ToString("yyyy-MM-dd");
            // Of the four orders only S-1 should be listed: A-1 has TUR 0, S-2 has a
            // SILEN_KULLANICI, and S-3 is dated 60 days back.
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "INSERT INTO LANRERO_001_SIPARIS_B (CARI_ID, FIS_NO, TARIH, TUR, SILEN_KULLANICI, GENEL_TOPLAM) VALUES " +
                $"({cari}, 'S-1', '{bugun}', 1, NULL, 10), ({cari}, 'A-1', '{bugun}', 0, NULL, 20), ({cari}, 'S-2', '{bugun}', 1, 1, 30), ({cari}, 'S-3', '{eski}', 1, NULL, 40)");
            using (frmMusteriTakip form = new frmMusteriTakip())
            {
                form.Show();
                Assert.Equal("S-1,C-1,10", Degerler(Liste(form), "FİŞ NO", "CARİ KODU", "GENEL TOPLAM"));
            }
        }
        [Fact]
        public void Statement_RunsTheBalanceLineByLine_AndTheBalanceIsDebitLessCreditWithTheRemainingRiskLimit()
        {
            // Creates and fills the accounting tables that the statement and the balance read, for
            // client reference 7 with code L-1.
            foreach (string sql in new[]
            {
                "CREATE TABLE LG_001_CLCARD (LOGICALREF INT, CODE NVARCHAR(50))",
                "CREATE TABLE LG_001_PAYLINES (PAYPLANREF INT, DAY_ NVARCHAR(10))",
                "CREATE TABLE LG_001_01_CLFLINE (CLIENTREF INT, DATE_ DATETIME, TRANNO NVARCHAR(20), TRCODE INT, LINEEXP NVARCHAR(100), SIGN INT, AMOUNT FLOAT, TRNET FLOAT, CANCELLED INT, PAYDEFREF INT)",
                "CREATE TABLE LG_001_01_CLRNUMS (CLCARDREF INT, ACCRISKLIMIT FLOAT, ACCRISKTOTAL FLOAT, CSTCSCIRORISKTOTAL FLOAT, CSTCSOWNRISKTOTAL FLOAT)",
                "CREATE TABLE LV_001_01_CLTOTFIL (CARDREF INT, DEBIT FLOAT, CREDIT FLOAT, MONTH_ INT, TOTTYP INT, BRANCH INT)",
                "INSERT INTO LG_001_CLCARD VALUES (7, 'L-1')",
                "INSERT INTO LG_001_PAYLINES VALUES (1, '+30'), (1, '+60')",
                "INSERT INTO LG_001_01_CLFLINE VALUES (7, '2024-01-01', 'F1', 38, 'SATIŞ', 0, 100, 100, 0, 1), (7, '2024-01-05', 'T1', 1, 'TAHSİLAT', 1, 30, 30, 0, 0), " +
                    "(7, '2024-01-03', 'F2', 38, 'İPTAL', 0, 999, 999, 1, 0), (7, '2024-01-09', 'F3', 38, 'SATIŞ', 0, 50, 50, 0, 0)",
                "INSERT INTO LG_001_01_CLRNUMS VALUES (7, 1000, 300, 50, 50)",
                "INSERT INTO LV_001_01_CLTOTFIL VALUES (7, 150, 0, 1, 1, 0), (7, 0, 30, 2, 1, -1), (7, 500, 0, 2, 2, 0), (7, 500, 0, 2, 1, 5)"
            })
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, sql);
            // In the statement for L-1, F2 is cancelled and left out. F1, with payment plan 1,
            // shows a due date 30 days after 01/01. The running balance goes 100, then 100 − 30 =
            // 70, then 70 + 50 = 120.
            using (frmHesapEkstresi form = new frmHesapEkstresi(clsGenel.MyConnect, "001", "L-1", 0))
            {
                form.Show();
                Assert.Equal("01/01/2024,100,0,31/01/2024,100;05/01/2024,0,30,05/01/2024,70;09/01/2024,50,0,09/01/2024,120",
                    Degerler(Liste(form), "C.Hareket Tarihi", "BORÇ", "ALACAK", "VADE", "BAKİYE"));
            }
            // The 120 is the 150 debit less the 30 credit. The TOTTYP 2 row and the branch 5 row,
            // each 500, would change it, so both are expected to stay out. A code with no card
            // gives two zeros.
            Assert.Equal(Tuple.Create(800d, 120d), clsLogoBakiyeleri.Instance.LogoCariBakiye(clsGenel.MyConnect, "001", "L-1"));
            Assert.Equal(Tuple.Create(0d, 0d), clsLogoBakiyeleri.Instance.LogoCariBakiye(clsGenel.MyConnect, "001", "YOK"));
        }

        [Fact]
        public void ShipmentAddresses_AreKeptPerCustomer_AddedChangedAndDeleted()
        {
            Temizle("001_SEVKIYAT_ADRESLERI");
            var (cari, _) = CariVeUrun();
            // An address for a different customer ID, which the screen opened for cari must not
            // list.
            clsSevkiyatlar.Instance.SevkiyatAdresiKaydet(0, cari + 1, "X", "BAŞKA CARİ", "");
            using (frmSevkiyatYonetimi form = new frmSevkiyatYonetimi(cari))
            {
                form.Show();
                foreach (string kod in new[] { "A1", "A2" })
                {
                    Bul<Control>(form, "txtKodu").Text = kod;
                    Bul<Control>(form, "txtAdres").Text = "ADRES " + kod;
                    Bul<Button>(form, "btnKaydet").PerformClick();
                }
                GridView liste = Liste(form);
                // With the first row focused, the double-click loads A1, so the next save adds the
                // phone number to A1 instead of creating a new address.
                Cagir(form, "gridView1_DoubleClick");
                Bul<Control>(form, "txtTelefon").Text = "555";
                Bul<Button>(form, "btnKaydet").PerformClick();
                Assert.Equal("A1,ADRES A1,555;A2,ADRES A2,", Degerler(liste, "KODU", "ADRES", "TELEFON"));
                // Row 1 is A2. Loading it before btnSil makes it the address that gets deleted.
                liste.FocusedRowHandle = 1;
                Cagir(form, "gridView1_DoubleClick");
                Evet(() => Bul<Button>(form, "btnSil").PerformClick());
                Assert.Equal("A1", Degerler(liste, "KODU"));
            }
        }

        [Fact]
        public void ExcelImport_AddsTheCustomersOfTheSheet_AndSkipsCodesInUse()
        {
            var (cari, _) = CariVeUrun();
            // A sheet with a header and two rows: C-1 repeats a code already in use, and C-3 is
            // new.
            string yol = StokFisleriTests.Calisma(new[] { "KOD", "ÜNVAN", "ADRES", "TELEFON", "EPOSTA", "VD", "VN" },
                new[] { "C-1", "YENİ ALFA", "", "", "", "", "" }, new[] { "C-3", "GAMA", "İZMİR", "555", "g@x", "KONAK", "123" });
            using (frmExceldenAktarim form = new frmExceldenAktarim())
            {
                form.Show();
                form.Oku(yol);
                Assert.Equal(2, Liste(form).RowCount);
                Evet(() => Bul<Button>(form, "btnAktar").PerformClick());
            }
            // C-1 keeps ALFA, not the sheet's YENİ ALFA, and C-3 comes in with its address. C-2 is
            // the untouched seed row.
            Assert.Equal("C-1,ALFA,;C-2,BETA,;C-3,GAMA,İZMİR", Satirlar("SELECT KODU, ACIKLAMASI, ADRES FROM LANRERO_001_CARILER ORDER BY KODU"));
        }
        [Fact]
        public void CustomerBarcodes_PrintOneRowPerListedCustomer()
        {
            CariVeUrun();
            using (frmCariYonetimi form = new frmCariYonetimi(frmCariYonetimi.CariIslemi.CariMenusu))
            {
                form.Show();
                string satirlar = null;
                Modalda(() => Tikla(form, "btnYaziciCiktisi"), f =>
                {
                    // The print form is expected to hold exactly one DataGridView, with code and
                    // name in cells 1 and 2. The form is closed here so that the modal call
                    // returns.
                    DataGridView tablo = f.Controls.OfType<DataGridView>().Single();
                    satirlar = string.Join(";", tablo.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value + "," + r.Cells[2].Value));
                    f.Close();
                });
                Assert.Equal("C-1,ALFA;C-2,BETA", satirlar);
            }
        }
    }
}
