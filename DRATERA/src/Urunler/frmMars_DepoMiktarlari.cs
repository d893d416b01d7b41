/*
 * Builds a per-warehouse stock summary for one item and shows it in a read-only grid with footer
 * sums. On load, one grouped query gives each warehouse's physical and reserved quantity plus
 * zero-filled placeholder columns. Later queries then fill or adjust those columns in a fixed
 * order: lot counts, then transfer quantities and the total, then PSZ amounts split by account.
 * The context menu opens detail forms for the focused row's warehouse ID, taken from hidden column
 * 0. The grid layout is loaded and saved under the key 83.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using MyLibrary;
using DRATERA.Urunler.FisHareketleri;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPivotGrid;
using DevExpress.Data;
using DRATERA.Urunler.Raporlar_.Lot_Yeni;
using DRATERA.DinamikTablolar.Urun;
using DRATERA.Raporlar.StokRaporlari;
using DRATERA.Raporlar.StokRaporlari.AdresRaporlari;
using DRATERA.Language;
namespace DRATERA.Urunler
{
    public partial class frmMars_DepoMiktarlari : XtraForm
    {
        /// <summary>
        /// Material ID for the shown item; it is formatted into every query and passed on to each
        /// detail form.
        /// </summary>
        int _itemID = 0;
        /// <summary>
        /// Whether the item is lot-tracked; it only controls which lot menu items are visible.
        /// </summary>
        bool _lotluMu;
        #region Constructor
        public frmMars_DepoMiktarlari(int itemID, bool lotluMu)
        {
            InitializeComponent();
            _lotluMu = lotluMu;
            _itemID = itemID;
        }
        #endregion
        #region MyRegion
        /// <summary>
        /// DilGetir must run first because it replaces the caption, which this method then extends
        /// with the item's code and description. Column indexes used below follow the SELECT list:
        /// 0 ID, 1 address flag, 4 physical, 5 reserved, 6 PSZ, 7 lot count, 8 transfer, 11 total,
        /// 12 reserved lots, 13 total lots, 14 account PSZ, 15 total PSZ.
        /// </summary>
        private void frmDepoMiktarlari_Load(object sender, EventArgs e)
        {
            DilGetir();
            String strSQL = String.Empty;
            this.Text += MyConnect.Instance.ExecuteScalar(clsGenel.MyConnect,
                                           String.Format("SELECT ' | ' + KODU + ' | ' + ACIKLAMASI FROM LANRERO_{0}_MALZEME WHERE ID = {1}",
                                           clsGenel.User.firmaBilgileri.FirmaKodu, _itemID), CommandType.Text, 60,
                                           out MyConnect.Instance.exp).ToString();
            // Rows with TURU 12 are kept out of the physical sum and summed separately, negated,
            // as the reserved quantity (0 when none). The zero literals only reserve columns for
            // the steps below.
            strSQL = String.Format(@"SELECT 
    AM.ID,
    AM.ADRESLEMELI_TAKIP,
    UPPER(AM.KODU) As KODU,
    UPPER(AM.ACIKLAMASI) AS [AMBAR],
    SUM(ST.[BIRIM ADET]) AS [FİİLİ MİKTAR],
    ISNULL(((SELECT 
            SUM([BIRIM ADET])
        FROM
            dbo.LANRERO_VW_{0}_STOK
        WHERE
            AMBAR_ID = AM.ID
                AND ITEM_ID = MZ.ID
                AND TURU = 12) * - 1),
            0) [REZERV MİKTAR],
    0.0 AS [PSZ MİKTARI],
    0 AS [LOT ADEDİ],
    0.0 AS [TRANSFER MİKTARI],
    MB.KODU AS [BİRİM],
    CASE AM.ADRESLEMELI_TAKIP WHEN 1 THEN 'ADRESLİ' ELSE 'ADRESSİZ' END [AMBAR TİPİ],
    0.0 AS [TOPLAM],    
    0 AS [REZERV LOT ADEDİ],
    0 AS[TOPLAM LOT ADEDİ],
    0.0 AS[CARİ PSZ MİKTARI],
    0.0 AS[TOPLAM PZS MİKTARI]

FROM
    dbo.LANRERO_VW_{0}_STOK AS ST
        LEFT OUTER JOIN
    LANRERO_AMBARLAR AS AM ON ST.AMBAR_ID = AM.ID
        LEFT OUTER JOIN
    LANRERO_{0}_MALZEME AS MZ ON ST.ITEM_ID = MZ.ID
        LEFT OUTER JOIN
    LANRERO_{0}_MALZEME_BIRIMI AS MB ON MZ.ANABIRIM_ID = MB.ID
WHERE
   AM.FIRMA_ID = {2} AND
    ST.ITEM_ID = {1} AND ST.TURU <> 12
GROUP BY AM.ACIKLAMASI , MB.KODU , AM.ADRESLEMELI_TAKIP, AM.ID,AM.KODU, MZ.ID",
                                                          clsGenel.User.firmaBilgileri.FirmaKodu, _itemID, clsGenel.User.firmaBilgileri.FirmaID);
            DataTable _dtResult = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, strSQL, CommandType.Text, 60, out MyConnect.Instance.exp);
            // Each column written later is made writable; assigning to a read-only DataColumn
            // throws.
            _dtResult.Columns[4].ReadOnly = false;
            _dtResult.Columns[5].ReadOnly = false;
            _dtResult.Columns[6].ReadOnly = false;
            _dtResult.Columns[7].ReadOnly = false;
            _dtResult.Columns[8].ReadOnly = false;
            _dtResult.Columns[11].ReadOnly = false;
            _dtResult.Columns[12].ReadOnly = false;
            _dtResult.Columns[13].ReadOnly = false;
            _dtResult.Columns[14].ReadOnly = false;
            _dtResult.Columns[15].ReadOnly = false;


            #region PSZ & Rezerve Miktar Hesabı
            // Counts lots per warehouse and type: type 1 for TUR 12 entries, 0 otherwise. A lot
            // counts only if its net ANA MİKTAR within that type is non-zero and it never appears
            // with order number PSZ for this item.
            strSQL = String.Format(@"SELECT AMBAR_ID, TIP, COUNT(LOT_NO) FROM (SELECT AMBAR_ID, TIP, LOT_NO FROM 
                                    (SELECT AMBAR_ID, CASE TUR WHEN 12 THEN 1 ELSE 0 END TIP, LOT_NO, [ANA MİKTAR] 
                                    FROM LotListesi{0} WHERE ITEM_ID = {1} AND LOT_NO NOT IN 
                                   (SELECT LOT_NO FROM LotListesi{2} WHERE MUSTERI_SIPARIS_NO = 'PSZ' AND ITEM_ID = {3}))K 
                                    GROUP BY AMBAR_ID, TIP, LOT_NO 
                                    HAVING SUM([ANA MİKTAR])<>0) K GROUP BY AMBAR_ID, TIP"
                                   , clsGenel.User.firmaBilgileri.FirmaKodu, _itemID, clsGenel.User.firmaBilgileri.FirmaKodu, _itemID);
            // Result rows for warehouses absent from the grid table match nothing in Select and
            // are ignored.
            foreach (DataRow dr in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, strSQL, CommandType.Text, 60, out MyConnect.Instance.exp).Rows)
                foreach (DataRow drRow in _dtResult.Select(String.Format("ID = {0}", dr[0]._ToIntegerR())))
                    if (dr[1]._ToIntegerR() == 0)
                    {
                        // Example: warehouse 3 returns type 0 count 10 and type 1 count 4, giving
                        // lot count 6, total lots 10 and reserved lots 4.
                        drRow[7] = drRow[7]._ToIntegerR() + dr[2]._ToIntegerR();
                        drRow[13] = drRow[13]._ToIntegerR() + dr[2]._ToIntegerR();
                    }
                    else
                    {

                        drRow[12] = drRow[12]._ToIntegerR() + dr[2]._ToIntegerR();
                        // Reserved lots are taken out of the free lot count, which the type 0 rows
                        // have already filled.
                        drRow[7] = drRow[7]._ToIntegerR() - dr[2]._ToIntegerR();
                    }
            #endregion
            #region TRANSFER HESABI
            // One query per warehouse row, so query count grows with the number of warehouses.
            foreach (DataRow dr in _dtResult.Rows)
            {
                // Net pending transfer: TUR 5152 slips not yet received at the terminal, TURU 51
                // lines minus TURU 52 lines, converted by MIKTAR*CARPAN2/CARPAN1. ISNULL makes a
                // missing side count as 0; for example, 30 minus 10 gives 20.
                strSQL = String.Format(@"SELECT ISNULL((SELECT SUM((FS.MIKTAR * MB.CARPAN2)/MB.CARPAN1) FROM 
                                                       LANRERO_{0}_FBASLIK AS FB LEFT OUTER JOIN 
                                                       LANRERO_{0}_FSATIR AS FS ON FB.ID = FS.BASLIK_ID LEFT OUTER JOIN 
                                                       LANRERO_{0}_MALZEME_BIRIMI AS MB ON FS.BIRIM_ID = MB.ID  WHERE FB.TUR = 5152 AND FB.TERMINAL_ALINDI = 0 AND
                                                       FS.ITEM_ID = {1} AND FS.TURU = 51 AND FB.AMBAR_ID1 = {2}), 0) - 
                                                       ISNULL((SELECT SUM((FS.MIKTAR * MB.CARPAN2)/MB.CARPAN1) FROM 
                                                       LANRERO_{0}_FBASLIK AS FB LEFT OUTER JOIN 
                                                       LANRERO_{0}_FSATIR AS FS ON FB.ID = FS.BASLIK_ID LEFT OUTER JOIN 
                                                       LANRERO_{0}_MALZEME_BIRIMI AS MB ON FS.BIRIM_ID = MB.ID  WHERE FB.TUR = 5152 AND FB.TERMINAL_ALINDI = 0 AND
                                                       FS.ITEM_ID = {1} AND FS.TURU = 52 AND FB.AMBAR_ID1 = {2}), 0)", 
                                                       clsGenel.User.firmaBilgileri.FirmaKodu, _itemID, dr[0]._ToIntegerR());

                dr[8] = MyConnect.Instance.ExecuteScalar(clsGenel.MyConnect, strSQL, CommandType.Text, 60, out MyConnect.Instance.exp)._ToDoubleR();
            }
            // This loop must run after the transfer loop because the total reads column 8.
            for (int i = 0; i < _dtResult.Rows.Count; i++)
            {
                // Physical becomes free stock by removing the reserve. The total then adds the
                // reserve back, so it equals the original physical plus transfer: 100 physical, 20
                // reserved and 5 transfer give 80 free and 105 total.
                _dtResult.Rows[i][4] = _dtResult.Rows[i][4]._ToDoubleR() - _dtResult.Rows[i][5]._ToDoubleR();
                _dtResult.Rows[i][11] = _dtResult.Rows[i][4]._ToDoubleR() + _dtResult.Rows[i][5]._ToDoubleR() + _dtResult.Rows[i][8]._ToDoubleR();
            }

            #endregion
            #region CARİLİ LOT TOPLAMI
            // Runs after the total is computed, so moving amounts between columns here leaves
            // TOPLAM unchanged.
            foreach (DataRow dr in _dtResult.Rows)
            {
                // Per lot received on PSZ order headers (TUR 2) into this warehouse, returns the
                // receiving account code and the converted lot quantity minus converted TUR 6
                // outgoing quantities with the same lot number and item.
                strSQL = String.Format(@"WITH CIKISLAR AS (SELECT FS.ITEM_ID, LT.LOT_NO, 
        LT.MIKTAR * (CARPAN2 / CARPAN1) MKT FROM 
        LANRERO_{0}_FBASLIK AS FB LEFT OUTER JOIN LANRERO_{0}_FSATIR AS FS ON FB.ID = FS.BASLIK_ID 
        LEFT OUTER JOIN LANRERO_{0}_SERILOT AS LT ON FS.ID = LT.SATIR_ID LEFT OUTER JOIN LANRERO_{0}_CARILER AS CR
         ON LT.CARI_ID =CR.ID WHERE TUR = 6 AND LT.AMBAR_ID = {1} AND LT.ITEM_ID = {2})
          SELECT 
                    CR.KODU,
		    FS.ITEM_ID, LT.MIKTAR * (CARPAN2 / CARPAN1) - SUM(ISNULL(CK.MKT,0)) MKT
                    FROM 
			LANRERO_{0}_FBASLIK AS FB LEFT OUTER JOIN 
			LANRERO_{0}_FSATIR AS FS ON FB.ID = FS.BASLIK_ID LEFT OUTER JOIN 
			LANRERO_{0}_SERILOT AS LT ON FS.ID = LT.SATIR_ID LEFT OUTER JOIN 
			LANRERO_{0}_CARILER AS CR ON LT.CARI_ID = CR.ID LEFT OUTER JOIN CIKISLAR AS CK ON
			CK.LOT_NO = LT.LOT_NO AND CK.ITEM_ID = LT.ITEM_ID
WHERE FB.MUSTERI_SIPARIS_NO = 'PSZ' AND FB.TUR = 2 AND FB.AMBAR_ID1 = {1} AND LT.ITEM_ID = {2}           GROUP BY 
		    CR.KODU, FS.ITEM_ID, LT.MIKTAR, CARPAN2, CARPAN1, LT.LOT_NO",
clsGenel.User.firmaBilgileri.FirmaKodu, dr[0]._ToIntegerR(), _itemID);

                // Remaining quantity for the account code "0000.002" moves from free stock into
                // PSZ. Quantity for any other account moves from reserved into account PSZ.
                foreach (DataRow drCari in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, strSQL, CommandType.Text, 60, out MyConnect.Instance.exp).Rows)
                    if (drCari[0]._ToString() == "0000.002")
                    {
                        dr[4] = dr[4]._ToDoubleR() - drCari[2]._ToDoubleR();
                        dr[6] = dr[6]._ToDoubleR() + drCari[2]._ToDoubleR();
                    }
                    else
                    {
                        dr[5] = dr[5]._ToDoubleR() - drCari[2]._ToDoubleR();
                        dr[14] = dr[14]._ToDoubleR() + drCari[2]._ToDoubleR();
                    }
                // Total PSZ is account PSZ plus PSZ, recomputed after each warehouse's lots are
                // applied.
                dr[15] = dr[14]._ToDoubleR() + dr[6]._ToDoubleR();
            }
            #endregion

            // Grid columns are generated in DataTable order, so the numeric indexes below match
            // the SELECT list.
            gridControl1.DataSource = _dtResult;
            gridView1.Columns[0].Visible = gridView1.Columns[1].Visible = false;
            // Moves total, reserved lots and total lots next to the lot count column.
            gridView1.Columns[11].VisibleIndex = 7;
            gridView1.Columns[12].VisibleIndex = 6;
            gridView1.Columns[13].VisibleIndex = 8;
            // The saved layout is applied before formatting, so the display format and sum footer
            // below apply whatever the layout restored.
            clsLayoutXml.Instance.viewGetir(gridView1, 83);
            // Quantity columns only; the lot count columns 7, 12 and 13 get no number format or
            // footer sum.
            foreach (Int32 intIndex in new Int32[] { 4, 5, 6, 8, 11, 14, 15 })
            {
                gridView1.Columns[intIndex].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                gridView1.Columns[intIndex].DisplayFormat.FormatString = "{0:n" + clsGenel.User.genelParametreler.VirguldenSonraHane + "}";
                // Cleared first so each column ends with exactly one sum item.
                gridView1.Columns[intIndex].Summary.Clear();
                gridView1.Columns[intIndex].Summary.Add(DevExpress.Data.SummaryItemType.Sum, gridView1.Columns[intIndex].FieldName, "{0:n" + clsGenel.User.genelParametreler.VirguldenSonraHane + "}");
            }
            gridView1.BestFitColumns();
        }
        /// <summary>
        /// Only the caption, group title, close button and three menu items are localized; the
        /// other menu items keep their designer text.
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
        #endregion
        private void btnVazgec_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            // The detailed address list is shown only when the focused row's hidden column 1
            // equals 1. The lot items depend on lot tracking, and the account lot item also needs
            // the account lot tracking parameter.
            tsAdresli.Visible = gridView1.GetFocusedRowCellValue(gridView1.Columns[1])._ToIntegerR() == 1;
            tsLotHareketleri.Visible = _lotluMu;
            tsCariliLotHareketleri.Visible = clsGenel.User.genelParametreler.CariliLotTakibi && _lotluMu;
        }
        private void tsAdresli_Click(object sender, EventArgs e)
        {
            // Each detail form gets the item ID and the focused row's warehouse ID from hidden
            // column 0.
            new frmDepoAdresMiktarlari(_itemID, gridView1.GetFocusedRowCellValue(gridView1.Columns[0])._ToIntegerR()).ShowDialog();
        }
        private void tsFisHareketleri_Click(object sender, EventArgs e)
        {
            new frmFisHareketleri(_itemID) { AmbarID = gridView1.GetFocusedRowCellValue(gridView1.Columns[0])._ToIntegerR() }.ShowDialog();
        }
        private void tsLotHareketleri_Click(object sender, EventArgs e)
        {
            // Opens only when the grid has rows.
            if (gridView1.RowCount > 0)
                new frmLotGetir(gridView1.GetFocusedRowCellValue(gridView1.Columns[0])._ToIntegerR(), _itemID).ShowDialog();
        }
        private void tsCariliLotHareketleri_Click(object sender, EventArgs e)
        {
            if (gridView1.RowCount > 0)
            {
                frmLotGetirCarili frm = new frmLotGetirCarili(gridView1.GetFocusedRowCellValue(gridView1.Columns[0])._ToIntegerR(), _itemID);
                frm.ShowDialog();
            }
        }

        private void tsOzetAdresListesi_Click(object sender, EventArgs e)
        {

            new frmUrunAdresleri(_itemID, gridView1.GetFocusedRowCellValue(gridView1.Columns[0])._ToIntegerR()).ShowDialog();
        }



        /// <summary>
        /// Saves under key 83, the same key the load handler reads with viewGetir.
        /// </summary>
        private void tsTabloTasariminiKaydet_Click(object sender, EventArgs e)
        {
            gridView1.SaveLayoutToXml(clsLayoutXml.Instance.newLayOutSave(83));
        }

        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Colors the PSZ, account PSZ and total PSZ columns (6, 14, 15) on every row.
            if (e.Column == gridView1.Columns[6] || e.Column == gridView1.Columns[14] || e.Column == gridView1.Columns[15])
            {
                e.Appearance.BackColor = e.Appearance.BackColor2 = Color.FromArgb(115,192, 150);
            }
        }
    }
}
