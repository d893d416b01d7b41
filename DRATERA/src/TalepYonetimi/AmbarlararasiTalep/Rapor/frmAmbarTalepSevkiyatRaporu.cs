/*
 * Builds an inter-warehouse request shipment report for a date range chosen on the form. It lists
 * the asked and sent quantities per request line. VeriGetir runs one query for the range and then
 * adds the remaining quantities to the result. It binds the grid and adds footer totals. Load, the
 * list button and nothing else call it, and the Excel button exports whatever the grid shows at
 * that moment.
 */
using System;
using System.Data;
using DRATERA.Raporlar.SiparisRaporlari;
using MyLibrary;

namespace DRATERA.TalepYonetimi.AmbarlararasiTalep.Rapor
{
    /// <summary>
    /// The lines of the inter-warehouse requests dated in the range (removed ones left out): what
    /// was asked, what the transfer slips tied to the line sent (type 51 lines, as the request
    /// screen counts them) and what is left.
    /// </summary>
    public partial class frmAmbarTalepSevkiyatRaporu : DevExpress.XtraEditors.XtraForm
    {
        public frmAmbarTalepSevkiyatRaporu()
        {
            InitializeComponent();
        }

        private void frmAmbarTalepSevkiyatRaporu_Load(object sender, EventArgs e)
        {
            // The range opens one month back and ends at the end picker's own default value, so
            // the first load already shows data.
            dtBaslangic.Value = DateTime.Today.AddMonths(-1);
            VeriGetir();
        }

        private void VeriGetir()
        {
            string f = clsGenel.User.firmaBilgileri.FirmaKodu;
            // The sent quantity is summed per request line in a subquery and set to 0 by ISNULL
            // when nothing has been sent. The dates form a half-open range: an end date of the
            // 31st gives @SON as the 1st of the next month. TARIH < @SON therefore keeps every
            // time on the 31st.
            DataTable dt = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT TS.ID, TB.FIS_NO AS [TALEP NO], TB.TARIH AS [TARİH], TB.TESLIM_TARIHI AS [TESLİM TARİHİ], '(' + AM1.KODU + ') ' + AM1.ACIKLAMASI AS [TALEP EDEN AMBAR], " +
                "'(' + AM2.KODU + ') ' + AM2.ACIKLAMASI AS [GÖNDEREN AMBAR], MZ.KODU AS [ÜRÜN KODU], MZ.ACIKLAMASI AS [ÜRÜN], MB.KODU AS [BİRİM], TS.ISTENEN_MIKTAR AS [İSTENEN MİKTAR], " +
                $"(SELECT ISNULL(SUM(FS.MIKTAR), 0) FROM LANRERO_{f}_FSATIR AS FS WHERE FS.AMBAR_TALEP_S = TS.ID AND FS.TURU = 51) AS [GÖNDERİLEN MİKTAR] " +
                $"FROM LANRERO_{f}_AMBARLARARASI_TALEP_S AS TS INNER JOIN LANRERO_{f}_AMBARLARARASI_TALEP_B AS TB ON TS.BASLIK_ID = TB.ID LEFT OUTER JOIN LANRERO_AMBARLAR AS AM1 ON TB.AMBAR_ID1 = AM1.ID " +
                $"LEFT OUTER JOIN LANRERO_AMBARLAR AS AM2 ON TB.AMBAR_ID2 = AM2.ID LEFT OUTER JOIN LANRERO_{f}_MALZEME AS MZ ON TS.ITEM_ID = MZ.ID LEFT OUTER JOIN LANRERO_{f}_MALZEME_BIRIMI AS MB ON TS.BIRIM_ID = MB.ID " +
                "WHERE TB.TARIH >= @ILK AND TB.TARIH < @SON AND TB.TALEP_ONAY_DURUMU <> 2 ORDER BY TB.TARIH, TB.ID, TS.SATIR_NO, TS.ID", CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { ParametreAdi = "@ILK", Parametre = dtBaslangic.Value.Date },
                new MyConnect.KomutArgumanlari { ParametreAdi = "@SON", Parametre = dtBitis.Value.Date.AddDays(1) });
            // The two column names passed here must match the aliases in the query exactly,
            // including the Turkish characters.
            gridControl1.DataSource = clsSiparisRaporlari.KalanlariHesapla(dt, "İSTENEN MİKTAR", "GÖNDERİLEN MİKTAR");
            gridView1.OptionsBehavior.Editable = false;
            // The ID column stays in the data but is hidden from the user.
            gridView1.Columns["ID"].Visible = false;
            // Totals go in the grid footer, which the designer turns on, for the asked, sent and
            // remaining columns, each named as the grid knows it.
            DRATERA.Raporlar.StokRaporlari.clsRaporToplamlari.Ekle(gridView1, "İSTENEN MİKTAR", "GÖNDERİLEN MİKTAR", "KALAN MİKTAR");
        }

        private void btnListele_Click(object sender, EventArgs e)
        {
            VeriGetir();
        }

        /// <summary>
        /// The export takes the grid view itself, so the hidden ID column and the current filtering
        /// and sorting apply to what is exported.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            clsGenel.SaveFileGridToExcel(gridView1);
        }
    }
}
