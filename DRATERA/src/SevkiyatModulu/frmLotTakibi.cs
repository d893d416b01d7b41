/*
 * Shows the lot history of one item: entry lot records become the grid's master rows, and the exit
 * records that point back to each entry become that row's detail list. Load picks the query
 * overload by AmbarID, keeps the result in the lst field as the grid's data source, and then sets
 * up the columns by position. Column 11 is the only editable column, and its value is flipped in
 * CellValueChanging. Both print buttons later read the selected entries (S) from that same list.
 * Double-clicking a master or detail row opens the document behind it, and the form picked depends
 * on the type code.
 */
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using MyLibrary;
using DRATERA.Language;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using static MyLibrary.MyConnect;

namespace DRATERA.SevkiyatModulu
{
    public partial class frmLotTakibi : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Item ID from the constructor, passed as itemID to LotTakip in Load.
        /// </summary>
        private int _ID;

        /// <summary>
        /// DilGetir must run after InitializeComponent, because it writes to controls that
        /// InitializeComponent creates.
        /// </summary>
        public frmLotTakibi(int ID)
        {
            InitializeComponent();
            _ID = ID;
            DilGetir();
        }

        /// <summary>
        /// Sets the window title, the group caption and the button texts from language keys,
        /// replacing the Turkish texts set in the designer.
        /// </summary>
        private void DilGetir()
        {
            this.Text = groupControl1.Text = clsLang.Instance.dilGetir(3342);
            btnSecilenLotlarinCiktisiniAl.Text = clsLang.Instance.dilGetir(3357);
            btnSecilenLotlarinFisCiktilariniAl.Text = clsLang.Instance.dilGetir(3356);
            btnKapat.Text = clsLang.Instance.dilGetir(3058);
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Kept as a field because it is also the grid's DataSource, so the buttons filter the same
        /// objects the grid shows and edits.
        /// </summary>
        List<clsLotTakipGiris> lst = new List<clsLotTakipGiris>();

        private void frmLotTakibi_Load(object sender, EventArgs e)
        {
            // An AmbarID of zero or less loads entries from every warehouse; a positive value uses
            // the overload filtered to that warehouse.
            if (AmbarID > 0)
                gridControl1.DataSource = lst = LotTakip(_ID, AmbarID);
            else
                gridControl1.DataSource = lst = LotTakip(_ID);

            // Every column except 11 is locked, so column 11 is the only cell the user can change.
            for (int i = 0; i < gridView1.Columns.Count; i++)
                if (i != 11)
                {
                    gridView1.Columns[i].OptionsColumn.AllowEdit = false;
                    gridView1.Columns[i].OptionsColumn.ReadOnly = true;
                }

            // These columns stay bound but hidden, because gridView1_DoubleClick still reads
            // columns 1, 10 and 14 from the focused row.
            gridView1.Columns[0].Visible = gridView1.Columns[1].Visible = gridView1.Columns[10].Visible = gridView1.Columns[14].Visible = false;
            gridView1.Columns[2].Caption = clsLang.Instance.dilGetir(2726);
            gridView1.Columns[3].Caption = clsLang.Instance.dilGetir(2653);
            gridView1.Columns[4].Caption = clsLang.Instance.dilGetir(3335);
            gridView1.Columns[5].Caption = clsLang.Instance.dilGetir(2507);
            gridView1.Columns[6].Caption = clsLang.Instance.dilGetir(2674);
            gridView1.Columns[7].Caption = clsLang.Instance.dilGetir(2627);
            gridView1.Columns[8].Caption = clsLang.Instance.dilGetir(3355);
            gridView1.Columns[9].Caption = clsLang.Instance.dilGetir(3281);
            gridView1.Columns[9].Summary.Clear();
            // The footer sums column 9, with the decimal count taken from the user parameters; for
            // example, VirguldenSonraHane 2 gives "{0:n2}", so a total of 1234.5 shows as 1,234.50
            // in an en-US culture.
            gridView1.Columns[9].Summary.Add(DevExpress.Data.SummaryItemType.Sum, gridView1.Columns[9].FieldName, "{0:n" + clsGenel.User.genelParametreler.VirguldenSonraHane + "}");
            gridView1.Columns[11].Caption = "#";
            // VisibleIndex 0 moves the "#" column to the far left.
            gridView1.Columns[11].VisibleIndex = 0;
            gridView1.Columns[12].Caption = clsLang.Instance.dilGetir(3279);
            gridView1.Columns[13].Caption = clsLang.Instance.dilGetir(2182);
            gridView1.BestFitColumns();
        }
        /// <summary>
        /// Builds the entry list in two queries, with table names prefixed by the company code. The
        /// first query reads the item's records whose GIRIS_SERI_ID is null, ordered by header
        /// date. The second query reads the records whose GIRIS_SERI_ID points at one of those
        /// entries. Rows whose header has IPTAL_EDEN or SILEN_KULLANICI set are left out of both
        /// queries. The warehouse name is joined through the line's AMBAR_ID.
        /// </summary>
        private List<clsLotTakipGiris> LotTakip(int itemID)
        {
            List<clsLotTakipGiris> lst = new List<clsLotTakipGiris>();
            foreach (DataRow row in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, string.Format("SELECT ST.ID, FB.TARIH, AM.ACIKLAMASI, FB.FIS_NO, ST.LOT_NO, ST.MIKTAR, MB.KODU, FB.ID, ST.SKT, SC.ACIKLAMASI,FB.TUR, FB.IS_FATURA FROM LANRERO_{0}_SERILOT AS ST " +
               "LEFT OUTER JOIN LANRERO_{0}_FSATIR AS FS ON ST.SATIR_ID = FS.ID LEFT OUTER JOIN LANRERO_{0}_FBASLIK AS FB ON FS.BASLIK_ID = FB.ID " +
               "LEFT OUTER JOIN LANRERO_{0}_MALZEME_BIRIMI AS MB ON ST.BIRIM_ID = MB.ID LEFT OUTER JOIN LANRERO_AMBARLAR AS AM ON FS.AMBAR_ID = AM.ID " +
               "LEFT OUTER JOIN LANRERO_{0}_CARILER AS SC ON FB.CARI_ID=SC.ID WHERE ST.GIRIS_SERI_ID IS NULL AND ST.ITEM_ID = {1} AND FB.IPTAL_EDEN IS NULL AND FB.SILEN_KULLANICI IS NULL ORDER BY FB.TARIH", clsGenel.User.firmaBilgileri.FirmaKodu, itemID), CommandType.Text, 60, out MyConnect.Instance.exp).Rows)
                lst.Add(new clsLotTakipGiris
                {
                    ID = row[0]._ToIntegerR(),
                    Tarih = row[1]._ToDateTimeR(),
                    Ambar = row[2]._ToString(),
                    FisNo = row[3]._ToString(),
                    LotNo = row[4]._ToString(),
                    Miktar = row[5]._ToDoubleR(),
                    Birim = row[6]._ToString(),
                    F_ID = row[7]._ToIntegerR(),
                    SKT = row[8]._ToDateTimeR(),
                    cariUnvan = row[9]._ToString(),
                    Turu = row[10]._ToIntegerR(),
                    IsFatura = row[11]._ToBooleanR(),
                    Cikislar = new List<clsLotTakipCikis>()
                }
                );
            // The IN list is the entry IDs joined with commas; for example, entries 5 and 9 give
            // "IN (5,9)". Each exit row is added to the Cikislar of every entry whose ID equals
            // its GIRIS_SERI_ID (row[7]). In this select IS_FATURA comes before TUR, the reverse
            // of the entry query, and the mapping below follows that order.
            foreach (DataRow row in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, string.Format("SELECT ST.ID, FB.TARIH, AM.ACIKLAMASI, FB.FIS_NO, ST.LOT_NO, ST.MIKTAR, MB.KODU, GIRIS_SERI_ID, FB.ID, SC.ACIKLAMASI, FB.IS_FATURA, FB.TUR FROM LANRERO_{0}_SERILOT AS ST " +
               "LEFT OUTER JOIN LANRERO_{0}_FSATIR AS FS ON ST.SATIR_ID = FS.ID LEFT OUTER JOIN LANRERO_{0}_FBASLIK AS FB ON FS.BASLIK_ID = FB.ID " +
               "LEFT OUTER JOIN LANRERO_{0}_MALZEME_BIRIMI AS MB ON ST.BIRIM_ID = MB.ID LEFT OUTER JOIN LANRERO_AMBARLAR AS AM ON FS.AMBAR_ID = AM.ID " +
               "LEFT OUTER JOIN LANRERO_{0}_CARILER AS SC ON FB.CARI_ID=SC.ID WHERE ST.GIRIS_SERI_ID IN ({1}) AND FB.IPTAL_EDEN IS NULL AND FB.SILEN_KULLANICI IS NULL ORDER BY FB.TARIH", clsGenel.User.firmaBilgileri.FirmaKodu, string.Join(",", lst.Select(x => x.ID).ToList())), CommandType.Text, 60, out MyConnect.Instance.exp).Rows)
                foreach (var c in lst.Where(x => x.ID == row[7]._ToIntegerR()).ToList())
                    c.Cikislar.Add(new clsLotTakipCikis
                    {
                        ID = row[0]._ToIntegerR(),
                        Tarih = row[1]._ToDateTimeR(),
                        Ambar = row[2]._ToString(),
                        FisNo = row[3]._ToString(),
                        LotNo = row[4]._ToString(),
                        Miktar = row[5]._ToDoubleR(),
                        Birim = row[6]._ToString(),
                        F_ID = row[8]._ToIntegerR(),
                        cariUnvan = row[9]._ToString(),
                        IsFatura = row[10]._ToBooleanR(),
                        Turu = row[11]._ToIntegerR()
                    });
            return lst;
        }

        /// <summary>
        /// Same two-step build as the overload above, but entries are limited to ST.AMBAR_ID, and
        /// the warehouse name is joined through the lot record's own AMBAR_ID rather than the
        /// line's.
        /// </summary>
        private List<clsLotTakipGiris> LotTakip(int itemID, int AmbarId)
        {
            List<clsLotTakipGiris> lst = new List<clsLotTakipGiris>();
            // This select reads FB.TUR into Turu, with the same column positions as in the
            // unfiltered overload.
            foreach (DataRow row in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, string.Format("SELECT ST.ID, FB.TARIH, AM.ACIKLAMASI, FB.FIS_NO, ST.LOT_NO, ST.MIKTAR, MB.KODU, FB.ID, ST.SKT, SC.ACIKLAMASI, FB.TUR, FB.IS_FATURA FROM LANRERO_{0}_SERILOT AS ST " +
               "LEFT OUTER JOIN LANRERO_{0}_FSATIR AS FS ON ST.SATIR_ID = FS.ID LEFT OUTER JOIN LANRERO_{0}_FBASLIK AS FB ON FS.BASLIK_ID = FB.ID " +
               "LEFT OUTER JOIN LANRERO_{0}_MALZEME_BIRIMI AS MB ON ST.BIRIM_ID = MB.ID LEFT OUTER JOIN LANRERO_AMBARLAR AS AM ON ST.AMBAR_ID = AM.ID " +
               "LEFT OUTER JOIN LANRERO_{0}_CARILER AS SC ON FB.CARI_ID=SC.ID WHERE ST.GIRIS_SERI_ID IS NULL AND ST.ITEM_ID = {1} AND FB.IPTAL_EDEN IS NULL AND FB.SILEN_KULLANICI IS NULL and ST.AMBAR_ID = {2} ORDER BY FB.TARIH", clsGenel.User.firmaBilgileri.FirmaKodu, itemID, AmbarId), CommandType.Text, 60, out MyConnect.Instance.exp).Rows)
                lst.Add(new clsLotTakipGiris
                {
                    ID = row[0]._ToIntegerR(),
                    Tarih = row[1]._ToDateTimeR(),
                    Ambar = row[2]._ToString(),
                    FisNo = row[3]._ToString(),
                    LotNo = row[4]._ToString(),
                    Miktar = row[5]._ToDoubleR(),
                    Birim = row[6]._ToString(),
                    F_ID = row[7]._ToIntegerR(),
                    SKT = row[8]._ToDateTimeR(),
                    cariUnvan = row[9]._ToString(),
                    Turu = row[10]._ToIntegerR(),
                    IsFatura = row[11]._ToBooleanR(),
                    Cikislar = new List<clsLotTakipCikis>()
                }
                );
            // The exit query has no warehouse filter, so every exit of a listed entry is attached
            // whatever its warehouse is; the warehouse name comes from the header's AMBAR_ID1.
            foreach (DataRow row in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, string.Format("SELECT ST.ID, FB.TARIH, AM.ACIKLAMASI, FB.FIS_NO, ST.LOT_NO, ST.MIKTAR, MB.KODU, GIRIS_SERI_ID, FB.ID, SC.ACIKLAMASI, FB.IS_FATURA, FB.TUR FROM LANRERO_{0}_SERILOT AS ST " +
               "LEFT OUTER JOIN LANRERO_{0}_FSATIR AS FS ON ST.SATIR_ID = FS.ID LEFT OUTER JOIN LANRERO_{0}_FBASLIK AS FB ON FS.BASLIK_ID = FB.ID " +
               "LEFT OUTER JOIN LANRERO_{0}_MALZEME_BIRIMI AS MB ON ST.BIRIM_ID = MB.ID LEFT OUTER JOIN LANRERO_AMBARLAR AS AM ON FB.AMBAR_ID1 = AM.ID " +
               "LEFT OUTER JOIN LANRERO_{0}_CARILER AS SC ON FB.CARI_ID=SC.ID WHERE ST.GIRIS_SERI_ID IN ({1}) AND FB.IPTAL_EDEN IS NULL AND FB.SILEN_KULLANICI IS NULL ORDER BY FB.TARIH", clsGenel.User.firmaBilgileri.FirmaKodu, string.Join(",", lst.Select(x => x.ID).ToList())), CommandType.Text, 60, out MyConnect.Instance.exp).Rows)
                foreach (var c in lst.Where(x => x.ID == row[7]._ToIntegerR()).ToList())
                    c.Cikislar.Add(new clsLotTakipCikis
                    {
                        ID = row[0]._ToIntegerR(),
                        Tarih = row[1]._ToDateTimeR(),
                        Ambar = row[2]._ToString(),
                        FisNo = row[3]._ToString(),
                        LotNo = row[4]._ToString(),
                        Miktar = row[5]._ToDoubleR(),
                        Birim = row[6]._ToString(),
                        F_ID = row[8]._ToIntegerR(),
                        cariUnvan = row[9]._ToString(),
                        IsFatura = row[10]._ToBooleanR(),
                        Turu = row[11]._ToIntegerR()
                    });
            return lst;
        }

        /// <summary>
        /// The detail view exists only once a master row is expanded, so its columns are set up
        /// here on each expansion rather than in Load. Columns 1, 8 and 10 are hidden but are still
        /// read by View_DoubleClick.
        /// </summary>
        private void gridView1_MasterRowExpanded(object sender, CustomMasterRowEventArgs e)
        {
            var detailView = (sender as GridView).GetDetailView(e.RowHandle, e.RelationIndex) as GridView;

            detailView.Columns[0].Visible = detailView.Columns[1].Visible = detailView.Columns[8].Visible = detailView.Columns[10].Visible = false;
            detailView.Columns[2].Caption = clsLang.Instance.dilGetir(2726);
            detailView.Columns[3].Caption = clsLang.Instance.dilGetir(2653);
            detailView.Columns[4].Caption = clsLang.Instance.dilGetir(3335);
            detailView.Columns[5].Caption = clsLang.Instance.dilGetir(2507);
            detailView.Columns[6].Caption = clsLang.Instance.dilGetir(2674);
            // The quantity column in the detail view gets the same decimal count as the master
            // footer sum.
            detailView.Columns[6].DisplayFormat.FormatType = FormatType.Numeric;
            detailView.Columns[6].DisplayFormat.FormatString = "{0:n" + clsGenel.User.genelParametreler.VirguldenSonraHane + "}";
            detailView.Columns[7].Caption = clsLang.Instance.dilGetir(2627);
            detailView.Columns[9].Caption = clsLang.Instance.dilGetir(2182);
            detailView.BestFitColumns();
            detailView.DoubleClick += View_DoubleClick;
        }

        /// <summary>
        /// Opens the document behind the focused exit row, using column 1 as the document ID and
        /// column 8 as its type code.
        /// </summary>
        private void View_DoubleClick(object sender, EventArgs e)
        {
            GridView gv = sender as GridView;
            if (gv.RowCount > 0)
            {
                // For type codes 51 and 52 the transfer form opens with 5152 as its second
                // argument; any other code opens the stock document form, with the boolean from
                // column 10 and editing allowed.
                if (gv.GetFocusedRowCellValue(gv.Columns[8])._ToIntegerR() == 51 || gv.GetFocusedRowCellValue(gv.Columns[8])._ToIntegerR() == 52)
                    new AmbarTransferi.frmAmbarTransferIslemi(gv.GetFocusedRowCellValue(gv.Columns[1])._ToIntegerR(), 5152).ShowDialog();
                else
                    new StokFisleri.frmFisIslemleri(gv.GetFocusedRowCellValue(gv.Columns[1])._ToIntegerR(), gv.GetFocusedRowCellValue(gv.Columns[8])._ToIntegerR(), gv.GetFocusedRowCellValue(gv.Columns[10])._ToBooleanR()) { degisiklikYapamaz=false}.ShowDialog();
            }
        }

        /// <summary>
        /// Master-row counterpart of View_DoubleClick; here the type code is in column 10 and the
        /// boolean is in column 14, following the entry class's column order.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            if (gridView1.RowCount > 0)
            {
                if (gridView1.GetFocusedRowCellValue(gridView1.Columns[10])._ToIntegerR() == 51 || gridView1.GetFocusedRowCellValue(gridView1.Columns[10])._ToIntegerR() == 52)
                    new AmbarTransferi.frmAmbarTransferIslemi(gridView1.GetFocusedRowCellValue(gridView1.Columns[1])._ToIntegerR(), 5152).ShowDialog();
                else
                    new StokFisleri.frmFisIslemleri(gridView1.GetFocusedRowCellValue(gridView1.Columns[1])._ToIntegerR(), gridView1.GetFocusedRowCellValue(gridView1.Columns[10])._ToIntegerR(), gridView1.GetFocusedRowCellValue(gridView1.Columns[14])._ToBooleanR()) { degisiklikYapamaz = false }.ShowDialog();
            }
        }
        /// <summary>
        /// Kategori, Kodu and Aciklamasi are copied into every label row printed by
        /// btnSecilenLotlarinCiktisiniAl_Click.
        /// </summary>
        public string Kategori { get; set; }
        public string Kodu { get; set; }
        public string Aciklamasi { get; set; }
        /// <summary>
        /// Read only in frmLotTakibi_Load, so it must be set before the form loads to have any
        /// effect.
        /// </summary>
        public int AmbarID { get; set; }
        /// <summary>
        /// Fills a new dtsLotBasim2 table with one row for each selected entry and shows the
        /// print-list form modally; if nothing is selected, the table is empty.
        /// </summary>
        private void btnSecilenLotlarinCiktisiniAl_Click(object sender, EventArgs e)
        {
            Urunler.frmLotYazdirmaListesi frm = new Urunler.frmLotYazdirmaListesi
            {
                data = new Urunler.dtsLotBasim2()
            };
            // Takes the lot number, SKT, quantity and unit from the entry; the last field is an
            // empty string.
            foreach (var i in lst.Where(x => x.S).ToList())
                frm.data.dtLotBasim.AdddtLotBasimRow(Kategori, Kodu, Aciklamasi, i.LotNo, i.SKT, i.Miktar, i.Birim, "");
            frm.ShowDialog();
        }

        /// <summary>
        /// Flips column 11 from its currently stored value rather than from the value being typed,
        /// then moves focus to the next row so each click marks one row and advances.
        /// </summary>
        private void gridView1_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            gridView1.SetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns[11], !gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns[11])._ToBooleanR());
            // The last row wraps around to the first; with 5 rows, handle 4 gives 4+1 == 5, so
            // MoveFirst runs.
            if (gridView1.FocusedRowHandle + 1 == gridView1.RowCount)
                gridView1.MoveFirst();
            else
                gridView1.MoveNext();
        }

        /// <summary>
        /// Collects the header IDs (F_ID) of the selected entries and opens the barcode form only
        /// if at least one entry is selected.
        /// </summary>
        private void btnSecilenLotlarinFisCiktilariniAl_Click(object sender, EventArgs e)
        {
            if (gridView1.RowCount > 0)
            {
                List<int> lst = new List<int>();
                // The local lst shadows the field, so this.lst is needed to reach the grid's entry
                // list.
                foreach (var i in this.lst.Where(x => x.S).ToList())
                    lst.Add(i.F_ID);
                if (lst.Count > 0)
                {
                    // Distinct removes repeated headers; for example, two lots from the same
                    // document with F_ID 17 pass 17 only once.
                    new StokFisleri.frmLotBarkoduBas(lst.Distinct().ToList()).ShowDialog();
                }
                lst = null;
            }
        }
    }
}
