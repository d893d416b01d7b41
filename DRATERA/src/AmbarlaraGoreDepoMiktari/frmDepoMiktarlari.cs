/*
 * Shows the quantity of one item in each warehouse of the current firm in a read-only grid, and
 * opens detail dialogs for the focused warehouse from a context menu. On load, one query builds a
 * row per warehouse with zero-valued placeholder columns. Further queries fill losses, lot counts
 * and in-transit amounts by matching warehouse ID, and a final pass derives the net and total
 * columns before the table is bound. The menu handlers pass the item ID, plus the warehouse ID
 * from hidden column 0, to other forms.
 */
using System;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using MyLibrary;
using DRATERA.Language;
using DRATERA.Raporlar.StokRaporlari;
using DRATERA.Raporlar.StokRaporlari.AdresRaporlari;
using DRATERA.Urunler.FisHareketleri;
using DRATERA.Urunler.Raporlar_.Lot_Yeni;

namespace DRATERA.AmbarlaraGoreDepoMiktari
{
    public partial class frmDepoMiktarlari : XtraForm
    {
        /// <summary>
        /// Item ID used in every query and passed to every detail dialog.
        /// </summary>
        private readonly int _itemID;
        /// <summary>
        /// Decides whether the two lot-movement menu items can appear.
        /// </summary>
        private readonly bool _lotluMu;

        public frmDepoMiktarlari(int itemID, Boolean lotluMu)
        {
            InitializeComponent();
            _lotluMu = lotluMu;
            _itemID=itemID;
        }
        
        private void frmDepoMiktarlari_Load(object sender, EventArgs e)
        {
            DilGetir();
            // Column order fixes the indices used throughout: 0 ID, 1 address flag, 4 physical, 5
            // reserve, 6 transfer loss, 7 lot count, 8 transfer quantity, 11 total, 12 reserved
            // lots, 13 total lots. Physical sums rows with TURU other than 12; REZERV is the
            // negated sum of TURU 12 rows, or 0 when there are none.
            String sql =
                String.Format("SELECT AM.ID, AM.ADRESLEMELI_TAKIP, UPPER(AM.KODU) As KODU, UPPER(AM.ACIKLAMASI) AS [AMBAR], SUM(ST.[BIRIM ADET]) AS [FİİLİ MİKTAR], ISNULL(((SELECT SUM([BIRIM ADET]) FROM dbo.LANRERO_VW_{0}_STOK WHERE AMBAR_ID = AM.ID AND ITEM_ID = MZ.ID AND TURU = 12) * -1), 0) REZERV, 0.0 AS [TRANSFER KAYIP], 0 AS [LOT ADEDİ], 0.0 AS [TRANSFER MİKTARI], MB.KODU AS [BİRİM], CASE AM.ADRESLEMELI_TAKIP WHEN 1 THEN 'ADRESLİ' ELSE 'ADRESSİZ' END [AMBAR TİPİ], 0.0 AS [TOPLAM], 0 AS [REZERV LOT ADEDİ], 0 AS [TOPLAM LOT ADEDİ] FROM dbo.LANRERO_VW_{0}_STOK AS ST LEFT OUTER JOIN LANRERO_AMBARLAR AS AM ON ST.AMBAR_ID =AM.ID LEFT OUTER JOIN LANRERO_{0}_MALZEME AS MZ ON ST.ITEM_ID = MZ.ID LEFT OUTER JOIN LANRERO_{0}_MALZEME_BIRIMI AS MB ON MZ.ANABIRIM_ID = MB.ID WHERE AM.FIRMA_ID = {2} AND ST.ITEM_ID = {1} AND ST.TURU <> 12 GROUP BY AM.ACIKLAMASI, MB.KODU, AM.ADRESLEMELI_TAKIP, AM.ID,AM.KODU, MZ.ID", clsGenel.User.firmaBilgileri.FirmaKodu, _itemID, clsGenel.User.firmaBilgileri.FirmaID);
            DataTable dt = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, sql, CommandType.Text, 60, out MyConnect.Instance.exp);
            // Columns written later are unlocked here, because writing to a read-only DataColumn
            // throws; column 5 is only read, so it stays locked.
            dt.Columns[4].ReadOnly = false;
            dt.Columns[6].ReadOnly = false;
            dt.Columns[7].ReadOnly = false;
            dt.Columns[8].ReadOnly = false;
            dt.Columns[11].ReadOnly = false;
            dt.Columns[12].ReadOnly = false;
            dt.Columns[13].ReadOnly = false;

            // Per destination warehouse (AMBAR_ID2), sums sent minus received quantity converted
            // by CARPAN_2/CARPAN_1; the value overwrites column 6 of the matching row, and
            // warehouses without a result keep 0.0.
            String kayipZayiSorgusu = String.Format("SELECT FB.AMBAR_ID2, SUM(GONDERILEN_MKT * (CARPAN_2 / CARPAN_1) - ALINAN_MKT * (CARPAN_2 / CARPAN_1)) MKT FROM LANRERO_{0}_KAYIP_ZAYI_SATIR AS FS LEFT OUTER JOIN LANRERO_{1}_FBASLIK AS FB ON FB.ID = FS.FIS_ID WHERE FS.ITEM_ID = {2} GROUP BY FB.AMBAR_ID2", clsGenel.User.firmaBilgileri.FirmaKodu, clsGenel.User.firmaBilgileri.FirmaKodu, _itemID);
            DataTable kayipZayiMiktarlari = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, kayipZayiSorgusu, CommandType.Text, 60, out MyConnect.Instance.exp);
            foreach (DataRow r in kayipZayiMiktarlari.Rows)
                foreach (DataRow rw in dt.Select(String.Format("ID = {0}", r[0]._ToIntegerR())))
                    rw[6] = r[1]._ToDoubleR();

            // Counts, per warehouse and TIP, the lot numbers whose summed quantity is non-zero;
            // TIP is 1 for TUR 12 rows and 0 otherwise.
            String lotSayisiSorgusu = String.Format("SELECT AMBAR_ID, TIP, COUNT(LOT_NO) FROM (SELECT AMBAR_ID, TIP, LOT_NO FROM (SELECT AMBAR_ID, CASE TUR WHEN 12 THEN 1 ELSE 0 END TIP, LOT_NO, [ANA MİKTAR] FROM LotListesi{0} WHERE ITEM_ID = {1}) K GROUP BY AMBAR_ID, TIP, LOT_NO HAVING SUM([ANA MİKTAR])<>0) K GROUP BY AMBAR_ID, TIP",clsGenel.User.firmaBilgileri.FirmaKodu, _itemID);
            DataTable lotSayilari = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, lotSayisiSorgusu, CommandType.Text, 60, out MyConnect.Instance.exp);
            foreach (DataRow r in lotSayilari.Rows)
                foreach (DataRow rw in dt.Select(String.Format("ID = {0}", r[0]._ToIntegerR())))
                {
                    // TIP 0 adds to both the lot count and the total lot count, while TIP 1 adds
                    // to reserved lots and subtracts from the lot count. With 5 lots of TIP 0 and
                    // 2 of TIP 1, the columns end as 7=3, 13=5 and 12=2; since each step is
                    // additive, row order does not matter.
                    if (r[1]._ToIntegerR() == 0)
                    {
                        rw[7] = rw[7]._ToIntegerR() + r[2]._ToIntegerR();
                        rw[13] = rw[13]._ToIntegerR() + r[2]._ToIntegerR();
                    }
                    else
                    {
                        rw[12] = rw[12]._ToIntegerR() + r[2]._ToIntegerR();
                        rw[7] = rw[7]._ToIntegerR() - r[2]._ToIntegerR();
                    }
                }

            
            // Runs one scalar query per warehouse row: TURU 51 minus TURU 52 line quantities,
            // converted by CARPAN2/CARPAN1, from TUR 5152 slips with TERMINAL_ALINDI = 0 whose
            // AMBAR_ID1 is this warehouse. ISNULL makes either side 0 when it has no lines.
            foreach (DataRow rw in dt.Rows)
            {
                String yoldakiMiktarSorgusu =
                    String.Format("SELECT ISNULL((SELECT SUM((FS.MIKTAR * MB.CARPAN2) / MB.CARPAN1) FROM LANRERO_{0}_FBASLIK AS FB LEFT OUTER JOIN LANRERO_{0}_FSATIR AS FS ON FB.ID = FS.BASLIK_ID LEFT OUTER JOIN LANRERO_{0}_MALZEME_BIRIMI AS MB ON FS.BIRIM_ID = MB.ID WHERE FB.TUR = 5152 AND FB.TERMINAL_ALINDI = 0 AND FS.ITEM_ID = {1} AND FS.TURU = 51 AND FB.AMBAR_ID1 = {2}), 0) - ISNULL((SELECT SUM((FS.MIKTAR * MB.CARPAN2) / MB.CARPAN1) FROM LANRERO_{0}_FBASLIK AS FB LEFT OUTER JOIN LANRERO_{0}_FSATIR AS FS ON FB.ID = FS.BASLIK_ID LEFT OUTER JOIN LANRERO_{0}_MALZEME_BIRIMI AS MB ON FS.BIRIM_ID = MB.ID WHERE FB.TUR = 5152 AND FB.TERMINAL_ALINDI = 0 AND FS.ITEM_ID = {1} AND FS.TURU = 52 AND FB.AMBAR_ID1 = {2}), 0)",
                        clsGenel.User.firmaBilgileri.FirmaKodu, _itemID, rw[0]._ToIntegerR());
                rw[8] = MyConnect.Instance.ExecuteScalar(clsGenel.MyConnect, yoldakiMiktarSorgusu, CommandType.Text,
                    60, out MyConnect.Instance.exp)._ToDoubleR();
            }

            // Must run after the transfer loop, because column 11 reads column 8. With physical
            // 100, reserve 20 and transfer 5, column 4 becomes 80 and column 11 becomes
            // 80+20+5=105.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dt.Rows[i][4] = dt.Rows[i][4]._ToDoubleR() - dt.Rows[i][5]._ToDoubleR();
                dt.Rows[i][11] = dt.Rows[i][4]._ToDoubleR() + dt.Rows[i][5]._ToDoubleR() + dt.Rows[i][8]._ToDoubleR();
            }

            gridControl1.DataSource = dt;
            // Columns 0 and 1 stay in the bound table, so the menu handlers can still read the
            // warehouse ID and address flag of the focused row.
            gridView1.Columns[0].Visible = gridView1.Columns[1].Visible = false;
            // Physical, reserve, loss, transfer and total get numeric formatting and a footer sum,
            // using the firm's configured number of decimal places.
            foreach (int i in new int[] { 4, 5, 6, 8 ,11})
            {
                gridView1.Columns[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                gridView1.Columns[i].DisplayFormat.FormatString = "{0:n" +
                                                                  clsGenel.User.genelParametreler.VirguldenSonraHane
                                                                      .ToString() + "}";
                gridView1.Columns[i].Summary.Add(DevExpress.Data.SummaryItemType.Sum,
                    gridView1.Columns[i].FieldName,
                    "{0:n" + clsGenel.User.genelParametreler.VirguldenSonraHane.ToString() + "}");
            }
            // Shows total and the two lot-count columns next to the other quantities instead of in
            // query order.
            gridView1.Columns[11].VisibleIndex = 7;
            gridView1.Columns[12].VisibleIndex = 6;
            gridView1.Columns[13].VisibleIndex = 8;
            gridView1.BestFitColumns();
        }

        /// <summary>
        /// Replaces the designer captions with texts from the language table; the summary-address
        /// and lot-with-account items keep their designer captions.
        /// </summary>
        private void DilGetir()
        {
            this.Text = clsLang.Instance.dilGetir(231);
            groupControl1.Text = clsLang.Instance.dilGetir(232);
            btnVazgec.Text = clsLang.Instance.dilGetir(233);
            tsAdresli.Text = clsLang.Instance.dilGetir(3570);
            tsFisHareketleri.Text = clsLang.Instance.dilGetir(3571);
            tsLotHareketleri.Text = clsLang.Instance.dilGetir(3572);
        }

        private void btnVazgec_Click(object sender, EventArgs e)
        {
            Close();
        }

        public String Kodu { get; set; }
        public String Aciklama { get; set; }
        public String Kategori { get; set; }

        /// <summary>
        /// Visibility is recomputed each time the menu opens, so it follows the row focused at that
        /// moment.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Only the detailed address list depends on the focused warehouse having address
            // tracking (flag 1); the summary address item is left visible.
            tsAdresli.Visible = gridView1.GetFocusedRowCellValue(gridView1.Columns[1])._ToIntegerR() == 1;
            tsLotHareketleri.Visible = _lotluMu;
            // The lot-with-account item needs both the firm-wide setting and a lot-tracked item.
            tsCariliLotHareketleri.Visible = clsGenel.User.genelParametreler.CariliLotTakibi && _lotluMu;
        }

        /// <summary>
        /// Opens the detailed address quantities for this item in the focused warehouse.
        /// </summary>
        private void tsAdresli_Click(object sender, EventArgs e)
        {
            new frmDepoAdresMiktarlari(_itemID,
                gridView1.GetFocusedRowCellValue(gridView1.Columns[0])._ToIntegerR()).ShowDialog();
        }

        /// <summary>
        /// The warehouse ID is set through the AmbarID initializer rather than the constructor.
        /// </summary>
        private void tsFisHareketleri_Click(object sender, EventArgs e)
        {
            new frmFisHareketleri(_itemID)
                {AmbarID = gridView1.GetFocusedRowCellValue(gridView1.Columns[0])._ToIntegerR()}.ShowDialog();
        }

        private void tsLotHareketleri_Click(object sender, EventArgs e)
        {
            // Checks that the grid has rows before reading the focused warehouse ID, so an empty
            // grid opens nothing.
            if (gridView1.RowCount > 0)
                new frmLotGetir(gridView1.GetFocusedRowCellValue(gridView1.Columns[0])._ToIntegerR(), _itemID).ShowDialog();
        }

        private void tsCariliLotHareketleri_Click(object sender, System.EventArgs e)
        {
            if (gridView1.RowCount > 0)
                new frmLotGetirCarili(gridView1.GetFocusedRowCellValue(gridView1.Columns[0])._ToIntegerR(),
                    _itemID).ShowDialog();
        }

        /// <summary>
        /// Opens the summary address list for this item and the focused warehouse.
        /// </summary>
        private void tsOzetAdresListesi_Click(object sender, EventArgs e)
        {
            new Urunler.frmUrunAdresleri(_itemID, gridView1.GetFocusedRowCellValue(gridView1.Columns[0])._ToIntegerR())
                .ShowDialog();
        }
    }
}
