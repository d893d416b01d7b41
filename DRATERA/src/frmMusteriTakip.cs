/*
 * Shows the sales orders of the logged-in user's firm whose date falls in a chosen range, each
 * joined to its customer, in a grid. Loading the form sets the range to the last 30 days and fills
 * the grid, and the list button refills it with the dates then picked. Both paths go through
 * VeriGetir, which rebinds the grid on each call.
 */
using DevExpress.XtraEditors;
using MyLibrary;
using System;
using System.Data;

namespace DRATERA
{
    /// <summary>
    /// Follow-up of the customers' orders: the sales orders (LANRERO_&lt;firm code&gt;_SIPARIS_B, TUR sipTip.satis)
    /// between two dates with their customer, delivery date and total; deleted ones left out.
    /// </summary>
    public partial class frmMusteriTakip : XtraForm
    {
        public frmMusteriTakip()
        {
            InitializeComponent();
        }

        private void frmMusteriTakip_Load(object sender, EventArgs e)
        {
            dtBaslangic.Value = DateTime.Today.AddDays(-30);
            dtBitis.Value = DateTime.Today;
            VeriGetir();
        }

        private void VeriGetir()
        {
            // Firm tables carry the firm code in their names, so a firm code of 001 gives
            // LANRERO_001_SIPARIS_B and LANRERO_001_CARILER.
            string firma = "LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu;
            // The left join keeps orders with no matching customer, showing an empty code and
            // title. Both dates are sent as midnight, so under BETWEEN an order on the end day is
            // listed only if its TARIH has no time part. A failed query binds an empty table and
            // leaves its error in the shared exp field.
            gridControl1.DataSource = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect,
                "SELECT SB.ID, SB.TARIH AS TARİH, SB.FIS_NO AS [FİŞ NO], SB.BELGE_NO AS [BELGE NO], CR.KODU AS [CARİ KODU], CR.ACIKLAMASI AS ÜNVAN, SB.MUSTERI_SIPARIS_NO AS [MÜŞTERİ SİPARİŞ NO], " +
                "SB.TESLIM_TARIHI AS [TESLİM TARİHİ], SB.GENEL_TOPLAM AS [GENEL TOPLAM], SB.ACIKLAMASI AS AÇIKLAMA FROM " + firma + "_SIPARIS_B AS SB LEFT OUTER JOIN " + firma + "_CARILER AS CR ON SB.CARI_ID = CR.ID " +
                "WHERE SB.TUR = @TUR AND ISNULL(SB.SILEN_KULLANICI, 0) = 0 AND SB.TARIH BETWEEN @BASLANGIC AND @BITIS ORDER BY SB.TARIH, SB.ID",
                CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { Parametre = (int)SiparisYonetimi.sipTip.satis, ParametreAdi = "@TUR" },
                new MyConnect.KomutArgumanlari { Parametre = dtBaslangic.Value.Date, ParametreAdi = "@BASLANGIC" },
                new MyConnect.KomutArgumanlari { Parametre = dtBitis.Value.Date, ParametreAdi = "@BITIS" });
            // Column 0 is SB.ID, the first column the query selects; it stays in the data but is
            // hidden.
            gridView1.Columns[0].Visible = false;
            gridView1.BestFitColumns();
        }

        private void btnListele_Click(object sender, EventArgs e)
        {
            VeriGetir();
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
