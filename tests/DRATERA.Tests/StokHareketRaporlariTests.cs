/*
 * Checks the stock movement report forms against slips saved through clsStokFisiIslemleri for
 * March 2024. xUnit builds one Ortam for the whole class, so every test shares its database and
 * warehouse. Each test adds its own product, so rows left by the other tests do not match it. Fis
 * saves one-line slips on days counted from 1 March. Rapor opens a report, sets the March range
 * and any filter, and presses Listele. It returns the product's grid rows as text and leaves the
 * footer sums in toplamlar, which the test then compares with the expected numbers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DRATERA.Raporlar.StokRaporlari;
using DRATERA.Raporlar.StokRaporlari.ProjeRaporlari;
using DRATERA.Raporlar.StokRaporlari.StokRaporlari;
using DRATERA.StokFisleri;
using DRATERA.YonetimPaneli;
using DRATERA.YonetimPaneli.DatabaseDB;
using MyLibrary;
using Xunit;

namespace DRATERA.Tests
{
    /// <summary>
    /// The stock movement reports over slips entered through the slip class, for March 2024: a product
    /// counted by the piece, one warehouse, two customers and two projects of firm 001.
    /// </summary>
    public class StokHareketRaporlariTests : IClassFixture<StokHareketRaporlariTests.Ortam>
    {
        /// <summary>
        /// Holds the slip tests' fixture so that its database, warehouse and Ekle helper are made
        /// once for this class. Disposing this fixture disposes that one.
        /// </summary>
        public sealed class Ortam : IDisposable
        {
            public readonly StokFisleriTests.Ortam Db = new StokFisleriTests.Ortam();
            public int Ambar => Db.Ambar;

            public void Dispose() => Db.Dispose();
        }

        readonly Ortam o;
        /// <summary>
        /// Slip days are counted from this date, and the reports are run for this month only.
        /// </summary>
        static readonly DateTime Mart = new DateTime(2024, 3, 1);

        public StokHareketRaporlariTests(Ortam ortam)
        {
            o = ortam;
            // The slip and report code reads the connection and the user from the static clsGenel.
            // The other test classes also set these values, so each test sets them again before it
            // runs.
            clsGenel.MyConnect = ortam.Db.Sql.Baglanti;
            clsGenel.User = new clsKullanici
            {
                ID = 1, Admin = true, genelParametreler = new clsParametreler(),
                firmaBilgileri = new Firmalar.clsFirma { FirmaID = 1, FirmaKodu = "001" },
                subeBilgileri = new Subeler.clsSube { SubeID = 1 },
                ambarBilgileri = new Ambarlar.clsAmbar { DEPO_ID = ortam.Ambar }
            };
        }

        // A slip of one line of the new product, on day `gun` of March (negative: days before it).
        void Fis(int urun, int birim, int tur, double miktar, int gun, int cari = 0, int proje = 0, double fiyat = 1)
        {
            // Day 1 is 1 March. For example, gun -20 gives 9 February (2024 is a leap year), and
            // gun 33 gives 2 April. Both fall outside the report range.
            DateTime tarih = Mart.AddDays(gun - 1);
            // YeniFisNo gives each slip type its next number. The slip date also serves as its
            // delivery date and its added date.
            int id = clsStokFisiIslemleri.Instance.FisEkle(new clsFisB
            {
                TUR = tur, FIS_NO = clsStokFisiIslemleri.Instance.YeniFisNo(tur), BELGE_NO = "R" + tur, ACIKLAMASI = "", TARIH = tarih, TESLIM_TARIHI = tarih,
                AMBAR_ID1 = o.Ambar, CARI_ID = cari, PROJE_ID = proje, MUSTERI_SIPARIS_NO = "", EKLEYEN_ID = 1, EKLEYEN_TARIHI = tarih, RafAciklamasi = "", Ekstralar = new List<clsSEkstrasi>(),
                Satirlar = new List<clsSiparisSatir> { new clsSiparisSatir { ItemID = urun, BirimID = birim, Miktar = miktar, Fiyat = fiyat, visi = true, SeriLotlar = new List<clsSeriLot>(), MusteriStokKodu = "", TeslimTarihi = tarih } }
            });
            // A slip ID of 0 or less means the save failed, and the assertion shows the exception
            // the connection recorded.
            Assert.True(id > 0, MyConnect.Instance.exp?.Message);
        }

        int Urun(string kodu)
        {
            // SERI_LOT is false, so the slips can be saved without lot lines.
            int urun = o.Db.Ekle("001_MALZEME", "KODU,ACIKLAMASI,SERI_LOT,KDV", kodu, kodu, false, 0);
            int birim = o.Db.Ekle("001_MALZEME_BIRIMI", "KODU,ITEM_ID,CARPAN1,CARPAN2", "AD", urun, 1, 1);
            // The piece unit, with both multipliers 1, becomes the product's main unit. Birim
            // reads it back from this column.
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, $"UPDATE LANRERO_001_MALZEME SET ANABIRIM_ID = {birim} WHERE ID = {urun}");
            return urun;
        }

        int Birim(int urun) => MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, $"SELECT ANABIRIM_ID FROM LANRERO_001_MALZEME WHERE ID = {urun}", System.Data.CommandType.Text, 60, out _);

        /// <summary>
        /// Rapor sets this value and the test reads it right after the call. Tests in one class do
        /// not run at the same time, so sharing the field is enough.
        /// </summary>
        static string toplamlar;

        // Opens the report for March, makes the choice, presses Listele and gives the columns of the product's rows, joined; the footer's sums go to toplamlar.
        static string Rapor(Form form, string urun, string kolonlar, Action<Form> secim = null)
        {
            using (form)
            {
                form.Show();
                // Some reports have no date pickers, and they are left on their own period.
                if (form.Controls.Find("dtBaslangic", true).Length > 0)
                {
                    StokFisleriTests.Bul<DateTimePicker>(form, "dtBaslangic").Value = Mart;
                    StokFisleriTests.Bul<DateTimePicker>(form, "dtBitis").Value = Mart.AddMonths(1).AddDays(-1);
                }
                // The filter is set after the dates and before Listele, so the list is built with
                // it.
                secim?.Invoke(form);
                StokFisleriTests.Bul<Button>(form, "btnListele").PerformClick();
                GridView liste = StokFisleriTests.Izgara(form);
                // Single requires the grid control to hold exactly one Label, which carries the
                // footer sums.
                toplamlar = StokFisleriTests.Bul<DevExpress.XtraGrid.GridControl>(form, "gridControl1").Controls.OfType<Label>().Single().Text;
                // Keeps the rows whose MALZEME KODU is DBNull or the product code, so rows with no
                // product code stay in the result. Each row becomes the named columns joined with
                // ','. Rows are joined with ';'.
                return string.Join(";", Enumerable.Range(0, liste.RowCount).Where(i => liste.GetRowCellValue(i, "MALZEME KODU") is DBNull || (string)liste.GetRowCellValue(i, "MALZEME KODU") == urun).Select(i => string.Join(",", kolonlar.Split(',').Select(k => liste.GetRowCellValue(i, k)))));
            }
        }

        /// <summary>
        /// Builds a filter step that sets the named combo's SelectedValue. The value is set only
        /// when Rapor runs the step.
        /// </summary>
        static Action<Form> Sec(string combo, int deger) => f => StokFisleriTests.Bul<ComboBox>(f, combo).SelectedValue = deger;

        [Fact]
        public void Statement_CarriesTheStockOverAndRunsTheBalance_AndTheTotalsCountOnlyTheRange()
        {
            int urun = Urun("EKS"), birim = Birim(urun);
            Fis(urun, birim, 1, 10, -20);   // before March: carried over
            Fis(urun, birim, 6, 3, 5);
            Fis(urun, birim, 3, 5, 10);
            Fis(urun, birim, 12, 2, 12);    // a reservation moves no stock
            Fis(urun, birim, 7, 4, 33);     // after March

            // The statement starts from the 10 brought in before March, takes 3 out to reach 7,
            // then adds 5 to reach 12. The reservation and the April slip are not listed.
            Assert.Equal("DEVİR,0,0,10;DEPO ÇIKIŞ FİŞİ,0,3,7;SATINALMA İRSALİYESİ,5,0,12",
                Rapor(new frmStokEkstresi(), "EKS", "FİŞ TÜRÜ,GİRİŞ,ÇIKIŞ,BAKİYE", Sec("cmbUrun", urun)));
            // The summary shows the same figures: 10 carried over, 5 in, 3 out, 12 left.
            Assert.Equal("10,5,3,12", Rapor(new frmOzetStokToplamiAll(), "EKS", "DEVİR,GİRİŞ,ÇIKIŞ,KALAN"));
            // Only the movements inside the range are listed, with no carry-over row.
            Assert.Equal("0,3;5,0", Rapor(new frmTarihArasiGirisCikisRaporu(), "EKS", "GİRİŞ,ÇIKIŞ"));

            o.Db.Ekle("FIRMALAR", "KODU,FIRMA_UNVANI", "001", "FİRMA");
            // The firm comparison needs a FIRMALAR row coded 001 for its column. The 8 is 10 − 3 +
            // 5 − 4, so it counts the April slip but not the reservation.
            Assert.Equal("8", Rapor(new frmFirmaBazliStokKiyaslama(), "EKS", "001"));
        }

        [Fact]
        public void ProjectReports_TakeTheSlipsOfTheProject_AndTheCostPerUnitOfItsPurchases()
        {
            int urun = Urun("PRJ"), birim = Birim(urun);
            // Two project categories are created, both with NERDEN 2.
            int p1 = o.Db.Ekle("001_KATEGORI", "NERDEN,KODU,ACIKLAMA,SATIR_KODU", 2, "P1", "KÖPRÜ", "P1"), p2 = o.Db.Ekle("001_KATEGORI", "NERDEN,KODU,ACIKLAMA,SATIR_KODU", 2, "P2", "YOL", "P2");
            Fis(urun, birim, 3, 4, 3, proje: p1, fiyat: 10);
            Fis(urun, birim, 3, 6, 4, proje: p1, fiyat: 15);
            Fis(urun, birim, 6, 1, 6, proje: p1);
            Fis(urun, birim, 3, 2, 7, proje: p2, fiyat: 5);
            Fis(urun, birim, 3, 9, 8);      // no project

            // Only project P1's three slips are listed, in date order.
            Assert.Equal("P1,4,0;P1,6,0;P1,0,1", Rapor(new frmProjeBazindaTumStokGirisCikisi(), "PRJ", "PROJE KODU,GİRİŞ,ÇIKIŞ", Sec("cmbProje", p1)));
            // The footer holds the ins (4 + 6 = 10), the outs (1), and the amount 4·10 + 6·15 +
            // 1·1 = 131, because the out slip keeps the default price 1.
            Assert.Equal("10    1    131", toplamlar);
            // P1's purchases are 10 pieces for 40 + 90 = 130, which gives 130 / 10 = 13 per piece.
            Assert.Equal("P1,PRJ,10,130,13", Rapor(new frmSatinalmaMaliyetRaporu(), "PRJ", "PROJE KODU,MALZEME KODU,MİKTAR,TUTAR,BİRİM MALİYET", Sec("cmbProje", p1)));
            // Choosing 0 lists the purchases of every project. The purchase of 9 with no project
            // is left out.
            Assert.Equal("P1,4,40;P1,6,90;P2,2,10", Rapor(new frmProjeKoduBazindaSatinAlinanlar(), "PRJ", "PROJE KODU,GİRİŞ,TUTAR", Sec("cmbProje", 0)));
        }

        [Fact]
        public void CustomerConsignmentSubcontractAndReserveReports_TakeTheirSlipTypes()
        {
            int urun = Urun("CRI"), birim = Birim(urun);
            int c1 = o.Db.Ekle("001_CARILER", "KODU,ACIKLAMASI,DURUMU", "C1", "ALICI", 1), c2 = o.Db.Ekle("001_CARILER", "KODU,ACIKLAMASI,DURUMU", "C2", "BAYİ", 1);
            Fis(urun, birim, 7, 3, 2, cari: c1);
            Fis(urun, birim, 10, 5, 3, cari: c2);
            Fis(urun, birim, 9, 2, 4, cari: c2);
            Fis(urun, birim, 11, 1, 5, cari: c2);
            Fis(urun, birim, 27, 4, 6, cari: c1);
            Fis(urun, birim, 26, 3, 7, cari: c1);
            Fis(urun, birim, 12, 2, 8, cari: c1);

            // Customer C1 has three slips. The reservation (type 12) does not appear here.
            Assert.Equal("(C1) ALICI,0,3;(C1) ALICI,0,4;(C1) ALICI,3,0", Rapor(new frmCariBazdaStokGirisCikislari(), "CRI", "CARİ,GİRİŞ,ÇIKIŞ", Sec("cmbCari", c1)));
            // Slip types 10, 9 and 11 are the consignment slips of C2, in date order.
            Assert.Equal("KONSİNYE SEVK,0,5;KONSİNYE GİRİŞ,2,0;KONSİNYE FATURA,0,1", Rapor(new frmKonsinyeRaporu(), "CRI", "FİŞ TÜRÜ,GİRİŞ,ÇIKIŞ"));
            // Slip types 27 and 26 are listed as the subcontract consumption and production of C1.
            Assert.Equal("FASON SARF FİŞİ,0,4;FASON ÜRETİM FİŞİ,3,0", Rapor(new frmFasonRaporu(), "CRI", "FİŞ TÜRÜ,GİRİŞ,ÇIKIŞ"));
            // The reserve report lists C1's reservation of 2 as an out.
            Assert.Equal("(C1) ALICI,2", Rapor(new frmRezervRaporu(), "CRI", "CARİ,ÇIKIŞ"));
        }
    }
}
