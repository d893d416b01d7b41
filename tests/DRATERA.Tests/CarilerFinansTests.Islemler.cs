using System.Windows.Forms;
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
                    Liste(hesaplar).FocusedRowHandle = satir;
                    Cagir(hesaplar, "gridView1_DoubleClick");
                }));

        [Fact]
        public void BankTransfers_MoveTheAmountFromOneAccountToAnother_AndADeletedOneLeavesTheList()
        {
            Temizle("001_BANKA_TRANSFER_DETAY");
            Temizle("001_BANKA_TRANSFER");
            Temizle("001_HESAP");
            Temizle("001_BANKA");
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "INSERT INTO LANRERO_001_BANKA (KODU, ACIKLAMA, AKTIF) VALUES ('B1', 'BANKA', 1)");
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "INSERT INTO LANRERO_001_HESAP (BANKA_ID, KODU, ACIKLAMA, AKTIF) SELECT ID, 'H1', 'VADESİZ', 1 FROM LANRERO_001_BANKA UNION ALL SELECT ID, 'H2', 'VADELİ', 1 FROM LANRERO_001_BANKA");
            using (frmBankaTransferleri form = new frmBankaTransferleri())
            {
                form.Show();
                HesapSec(form, "btnCikanHesap", 0);
                HesapSec(form, "btnGirenHesap", 1);
                Assert.Equal("BANKA / VADELİ", Bul<Control>(form, "txtGirenHesap").Text);
                Bul<Control>(form, "txtBelgeNo").Text = "T-1";
                Bul<Control>(form, "txtTutar").Text = "100";
                Bul<Control>(form, "txtKur").Text = "2.5";
                Bul<Button>(form, "btnKaydet").PerformClick();
                GridView liste = Liste(form);
                Assert.Equal("T-1,VADESİZ,VADELİ,100.0000,2.50000,250", Degerler(liste, "BELGE NO", "ÇIKAN HESAP", "GİREN HESAP", "TUTAR", "KUR", "TL TUTAR"));
                Assert.Equal("False,H1,100.0000;True,H2,100.0000", Satirlar("SELECT D.G_C, H.KODU, D.DV_TUTAR FROM LANRERO_001_BANKA_TRANSFER_DETAY AS D INNER JOIN LANRERO_001_HESAP AS H ON D.HESAP_ID = H.ID ORDER BY D.G_C"));
                Cagir(form, "gridView1_DoubleClick");
                Evet(() => Bul<Button>(form, "btnSil").PerformClick());
                Assert.Equal(0, liste.RowCount);
            }
        }
    }
}
