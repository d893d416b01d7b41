/*
 * Handles stock voucher lines in a DevExpress grid (gridView1, whose rows are clsSiparisSatir
 * objects). It fills lines from scanned lot numbers, barcodes or product codes, and from Excel
 * rows. It also reprices lines when the date changes, fills the currency rate, attaches
 * consignment or reservation lots, and picks extras for gridView2. Handlers share the line list
 * _sip.Satirlar, the direction flag _G_C, the voucher type _TURU, and the import lists satirlar
 * and Kaydedilemedi. After each change to lines they call SatirlariDuzenle, so the grid and line
 * collection stay consistent.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using MyLibrary;
using DRATERA.Ekstralar;
using DRATERA.Language;
using DRATERA.Ortak_Class;
using DRATERA.Urunler;
using DRATERA.Wait;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using DRATERA.Cariler.CariYonetimi;
using DRATERA.Fonksiyonlar;
using DRATERA.Interface.StokIslemi;
using DRATERA.Repositories;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using ExcelDataReader;

namespace DRATERA.StokFisleri
{
    public partial class frmFisIslemleri : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Acts only on Enter and clears txtBarkod afterwards in every mode. radioGroup1 picks the
        /// meaning of the text: 2 means space-separated lot numbers, 1 means a barcode, and any
        /// other value means a product code.
        /// </summary>
        private void txtBarkod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (radioGroup1.EditValue._ToIntegerR() == 2)
                {
                    // Each space-separated token is handled as its own lot, so "L1 L2" adds two
                    // lots, possibly to two different lines.
                    string[] _lotlar = txtBarkod.Text.Split(' ');

                    foreach (var lot in _lotlar)
                    {
                        // Doubling single quotes keeps a quote inside the lot number from ending
                        // the SQL string literal.
                        string _lotSql = lot.Replace("'", "''");
                        // Sums the lot's base quantity per item in the selected warehouse, leaving
                        // out TUR 12 movements. Only the first result row is used below, so if a
                        // lot maps to several items, only one item receives it.
                        DataTable _dt = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, $"SELECT ITEM_ID, SUM([ANA MİKTAR]), [URUN ANA BİRİM ID], [ANA BİRİM] FROM DBO.LotListesi{clsGenel.User.firmaBilgileri.FirmaKodu} WHERE TUR <> 12 AND LOT_NO = '{_lotSql}' AND AMBAR_ID = {cmbAmbar.SelectedValue._ToIntegerR()} GROUP BY ITEM_ID, [URUN ANA BİRİM ID], [ANA BİRİM]", CommandType.Text, 60, out MyConnect.Instance.exp);
                        if (_dt.Rows.Count > 0)
                        {
                            // A zero balance (rounded to 6 decimals to absorb floating noise)
                            // blocks the scan only when _G_C is true. When it is false, the lot is
                            // still added.
                            if (Math.Round(_dt.Rows[0][1]._ToDoubleR(), 6) == 0 && _G_C == true)
                            {
                                MessageBox.Show($"OKUTULAN LOT {lot} AMBARDA BİTMİŞTİR.", clsLang.Instance.dilGetir(1019), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                            else
                            {
                                bool _add = false;
                                int _row = 0;
                                for (int i = 0; i < gridView1.RowCount; i++)
                                {
                                    var row = gridView1.GetRow(i) as clsSiparisSatir;
                                    // Finds whether a line for this item already exists, so the
                                    // lot is appended to it instead of filling a new line.
                                    if (row.ItemID > 0 && row.ItemID == _dt.Rows[0][0]._ToIntegerR())
                                    {
                                        _add = true;
                                        break;
                                    }
                                }
                                if (_add == false)
                                {
                                    var urun = clsUrunler.Instance.UrunGetir(_dt.Rows[0][0]._ToIntegerR());
                                    if (urun != null)
                                    {
                                        // The product is written into the grid's last row, which
                                        // this code treats as the blank entry row. Its unit comes
                                        // from the lot query's base unit, overriding the product's
                                        // ANABIRIM_ID set just above.
                                        var lastRow = gridView1.GetRow(gridView1.RowCount - 1) as clsSiparisSatir;
                                        lastRow.BirimID = urun.ANABIRIM_ID;
                                        lastRow.Kategori = Urunler.KategoriYonetimi.clsKategoriler.Instance.KategoriGetir(urun.KATEGORI_ID).Aciklamasi;
                                        lastRow.Kodu = urun.MALZEME_KODU;
                                        lastRow.Aciklamasi = urun.MALZEME_ACIKLAMASI;
                                        lastRow.ItemID = urun.ID;
                                        lastRow.BirimID = _dt.Rows[0][2]._ToIntegerR();
                                        lastRow.Birim = _dt.Rows[0][3]._ToString();
                                        lastRow.KdvOran = urun.KDV;
                                        // Both multipliers are 1 for a lot-created line, so the
                                        // lot quantity below is taken unchanged (e.g. 5 × 1/1 =
                                        // 5).
                                        lastRow.Carpan1 = 1;
                                        lastRow.Carpan2 = 1;
                                        lastRow.SeriLot = true;
                                        lastRow.SeriLotlar = new List<clsSeriLot>();
                                        lastRow.ACIKLAMAEK = "";
                                        lastRow.AdresBilgisi = "";
                                        lastRow.AdresID = 0;
                                        lastRow.Guid_ = Guid.NewGuid().ToString();
                                        lastRow.ID = 0;
                                        lastRow.UreticiKodu = "";
                                        lastRow.visi = true;
                                        lastRow.YuklenenMiktar = 0;
                                        SatirlariDuzenle();
                                    }
                                }
                                // _row ends as the matched line's index, or as the last index if
                                // no line matched, so focus always lands on a valid row.
                                _row = 0;
                                for (int i = 0; i < gridView1.RowCount; i++)
                                {
                                    _row = i;
                                    var row = gridView1.GetRow(i) as clsSiparisSatir;
                                    if (row.ItemID > 0 && row.ItemID == _dt.Rows[0][0]._ToIntegerR())
                                    {
                                        // A lot already on the line is not added twice. The loop
                                        // stops without touching the quantity.
                                        if (row.SeriLotlar.Count(x => x.LotNo == lot) > 0) break;
                                        row.SeriLotlar.Add(new clsSeriLot
                                        {
                                            Aciklama = "",
                                            Birim = row.Birim,
                                            Guid_ = Guid.NewGuid().ToString(),
                                            G_C = _G_C,
                                            LotNo = lot,
                                            Miktar = _dt.Rows[0][1]._ToDoubleR() * (row.Carpan2 / row.Carpan1),
                                            SKT = DateTime.Now,
                                            visi = false,
                                            ID = 0
                                        });
                                        // The line quantity is always the sum of its lots.
                                        // Scanning lots of 5 and then 3 gives a line quantity of
                                        // 8.
                                        row.Miktar = row.SeriLotlar.Sum(x => x.Miktar);
                                        break;
                                    }
                                }
                                gridView1.FocusedRowHandle = _row;
                                // Called directly with null arguments so the focus-change logic
                                // runs even when the focused handle did not change.
                                gridView1_FocusedRowChanged(null, null);
                                gridView1.BestFitColumns();
                            }
                        }
                        else
                        {
                            // The lot is not in the selected warehouse, so the message instead
                            // reports its balance in every other warehouse, one line per
                            // warehouse.
                            StringBuilder _sb = new StringBuilder();

                            foreach (DataRow _r in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, $"SELECT AMBAR, SUM([ANA MİKTAR]) FROM DBO.LotListesi{clsGenel.User.firmaBilgileri.FirmaKodu} WHERE LOT_NO = '{_lotSql}' AND AMBAR_ID <> {cmbAmbar.SelectedValue._ToIntegerR()} GROUP BY AMBAR", CommandType.Text, 60, out MyConnect.Instance.exp).Rows)
                            {
                                if (_r[1]._ToDoubleR() > 0)
                                    _sb.AppendLine($"Okutulan lot {lot} {_r[0]._ToString()} ambarında {_r[1]._ToDoubleR()} miktar bulunmakta.");
                                else
                                    _sb.AppendLine($"Okutulan lot {lot} {_r[0]._ToString()} ambarında tükenmiştir.");
                            }
                            // No rows came back from any other warehouse, so a single "not found"
                            // line is used.
                            if (_sb.ToString() == string.Empty)
                                _sb.Append($"Okutulan lot {lot} ambarda bulunamamıştır.");
                            MessageBox.Show(_sb.ToString(), clsLang.Instance.dilGetir(1019), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                }
                else if ((radioGroup1.EditValue._ToIntegerR() == 1)?Ortak_Class.clsOrtak.Instance.BarkodVarMi(txtBarkod.Text):Ortak_Class.clsOrtak.Instance.UrunKoduVarMi(txtBarkod.Text))
                {
                    // The out values receive the product ID and the unit tied to the scanned
                    // barcode or code.
                    int _URUN_ID = 0;
                    int _BIRIM_ID = 0;
                    string _BIRIM = "";

                    if (radioGroup1.EditValue._ToIntegerR() == 1)
                    {
                        Ortak_Class.clsOrtak.Instance.UrunID(txtBarkod.Text, out _URUN_ID, out _BIRIM_ID, out _BIRIM);
                    }
                    else
                    {
                        Ortak_Class.clsOrtak.Instance.UrunID_(txtBarkod.Text, out _URUN_ID, out _BIRIM_ID, out _BIRIM);
                    }

                    var s = clsUrunler.Instance.UrunGetir(_URUN_ID);

                    if (s != null)
                    {
                        // Puts the scanned unit onto the product object so the cells below get
                        // that unit instead of the product's base unit.
                        s.ANABIRIM_ID = _BIRIM_ID;
                        s.BIRIM = _BIRIM;

                        // Cells are set by column index on the last grid row. Column 2 takes the
                        // item ID and column 22 the serial/lot flag.
                        gridView1.SetRowCellValue(gridView1.RowCount - 1, gridView1.Columns[2], s.ID);
                        gridView1.SetRowCellValue(gridView1.RowCount - 1, gridView1.Columns[3], s.ANABIRIM_ID);
                        gridView1.SetRowCellValue(gridView1.RowCount - 1, gridView1.Columns[5], Urunler.KategoriYonetimi.clsKategoriler.Instance.KategoriGetir(s.KATEGORI_ID).Aciklamasi);
                        gridView1.SetRowCellValue(gridView1.RowCount - 1, gridView1.Columns[6], s.MALZEME_KODU);
                        gridView1.SetRowCellValue(gridView1.RowCount - 1, gridView1.Columns[7], s.MALZEME_ACIKLAMASI);
                        gridView1.SetRowCellValue(gridView1.RowCount - 1, gridView1.Columns[9], s.BIRIM);
                        gridView1.SetRowCellValue(gridView1.RowCount - 1, gridView1.Columns[13], s.KDV);
                        gridView1.SetRowCellValue(gridView1.RowCount - 1, gridView1.Columns[22], s.SERI_LOT);

                        List<clsSeriLot> _liste = null;
                        int _satirNo = 0;

                        if (s.SERI_LOT == true)
                        {
                            // Column 24 supplies the line number used below to find the matching
                            // entries in _sip.Satirlar.
                            _satirNo = gridView1.GetRowCellValue(gridView1.RowCount - 1, gridView1.Columns[24])._ToIntegerR();
                            frmSeriLotGirisi _frm = new frmSeriLotGirisi();
                            // The lot entry dialog gets 0 when _G_C is true and 1 otherwise, plus
                            // the item, unit and warehouse, so it can offer matching lots.
                            _frm.Durum = (_G_C == true) ? 0 : 1;
                            _frm.itemID = s.ID;
                            _frm.BirimID = s.ANABIRIM_ID;
                            _frm.Birim = s.BIRIM;
                            _frm.AmbarID = cmbAmbar.SelectedValue._ToIntegerR();
                            _frm.ShowDialog();
                            if (_frm.liste != null)
                            {
                                _liste = _frm.liste;
                                // The line quantity (column 8) becomes the total of the chosen
                                // lots. If the dialog returns no list, the quantity is left as it
                                // was.
                                gridView1.SetRowCellValue(gridView1.RowCount - 1, gridView1.Columns[8], _frm.liste.Sum(x => x.Miktar));
                            }
                        }

                        if (_liste != null)
                        {
                            // Every entry with the same line number receives the same list
                            // instance, so later edits to it are seen by all of them.
                            foreach (var satir in _sip.Satirlar.Where(x => x.SATIR_NO == _satirNo).ToList())
                            {
                                satir.SeriLotlar = _liste;
                            }
                            _liste = null;
                        }
                        // The index is captured before SatirlariDuzenle, so focus returns to the
                        // line just filled, with the quantity column ready for typing.
                        int _satir = gridView1.RowCount - 1;
                        SatirlariDuzenle();

                        gridView1.FocusedRowHandle = _satir;
                        gridView1.FocusedColumn = gridView1.Columns[8];

                    }
                }
                else
                {
                    MessageBox.Show(clsLang.Instance.dilGetir(1068), clsLang.Instance.dilGetir(1019), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                txtBarkod.Text = string.Empty;
            }
        }
        private void dtSiparisTarihi_ValueChanged(object sender, EventArgs e)
        {
            // Repricing applies only to voucher types 7, 8 and 11, and only while chkFiyat is
            // checked.
            if (_TURU == 7 || _TURU == 8 || _TURU == 11)
            {
                if (chkFiyat.Checked)
                {
                    // The confirmation is asked only when at least one line has ItemID 0. Because
                    // of short-circuiting, no dialog appears otherwise and nothing is repriced.
                    if (_sip.Satirlar.Where(x => x.ItemID == 0).ToList().Count > 0 && MessageBox.Show(clsLang.Instance.dilGetir(1069), clsLang.Instance.dilGetir(1019), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Only product lines are repriced. Each price is looked up by the new
                        // date, item, unit, account (from btnCariHesap.Tag) and current quantity.
                        foreach (var cg in _sip.Satirlar.Where(x => x.ItemID > 0).ToList())
                        {
                            cg.Fiyat = clsOrtak.Instance.SatisFiyatGetir(dtSiparisTarihi.Value._ToDateTimeOnly(), cg.ItemID, cg.BirimID, btnCariHesap.Tag._ToIntegerR(), cg.Miktar);
                        }
                        SatirlariDuzenle();
                    }
                }
            }
        }
        private void tsMiktariSifirla_Click(object sender, EventArgs e)
        {
            // Clears the focused line's quantity (column 8). RefreshDataSource then makes the grid
            // redraw the changed value.
            gridView1.SetFocusedRowCellValue(gridView1.Columns[8], 0);
            gridControl1.RefreshDataSource();
        }
        private void cms_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The reset item is shown only for lines with the serial/lot flag (column 22) and only
            // for voucher types 14, 15 and 16.
            tsMiktariSifirla.Visible = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns[22])._ToBooleanR() && (_TURU == 14 || _TURU == 15 || _TURU == 16);
            // Type 9 gets its own caption. Other types keep whatever caption the item already has.
            tsKonsinyeSeriLotCikisi.Text = _TURU == 9 ? clsLang.Instance.dilGetir(2630) : tsKonsinyeSeriLotCikisi.Text;
            tsKonsinyeSeriLotCikisi.Visible = (_TURU == 11 || _TURU == 16 || _TURU == 9) && gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns[22])._ToBooleanR();
        }
        private void cmbDovizBilgisi_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs only when the combo's Tag is 1, so setting the Tag to another value turns off
            // rate loading.
            if (cmbDovizBilgisi.Tag._ToIntegerR() == 1)
            {
                var _dr = cmbDovizBilgisi.SelectedItem as DataRowView;
                if (_dr != null)
                {
                    // Chooses which column of the rate table to read. The listed types 1–4, 14, 15
                    // and 21 read column 3, and every other type, including unlisted ones, reads
                    // column 4 through the shared default. For example, _TURU 14 reads column 3
                    // and _TURU 8 reads column 4.
                    int _kurIndis = 0;
                    switch (_TURU)
                    {
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                        case 14:
                        case 15:
                        case 21:
                            _kurIndis = 3;
                            break;
                        case 5:
                        case 6:
                        case 7:
                        case 8:
                        case 9:
                        case 10:
                        case 12:
                        case 13:
                        case 16:
                        case 17:
                        case 18:
                        case 19:
                        case 20:
                        default:
                            _kurIndis = 4;
                            break;
                    }
                    // Looks up the selected currency's rate (column 1 of the selected item) for
                    // the voucher date and shows it, then recalculates the totals.
                    txtKurBilgisi.Text = clsOrtak.Instance.DovizKuru(_dr[1].ToString(), dtSiparisTarihi.Value).Rows[0][_kurIndis]._ToDoubleR().ToString();
                    ToplamYaz();
                }
            }
        }
        private void tsKonsinyeSeriLotCikisi_Click(object sender, EventArgs e)
        {
            frmKonsinyeSeriLotCikisi _frm = new frmKonsinyeSeriLotCikisi();
            // For type 16 the line key comes from column 32 and is matched to RezervS_ID below.
            // For other types it comes from column 26 and is matched to KonsinyeS_ID.
            _frm.SatirID = (_TURU == 16) ? gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns[32])._ToIntegerR() : gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns[26])._ToIntegerR();
            _frm.UrunID = gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns[2])._ToIntegerR();
            _frm.AmbarID = cmbAmbar.SelectedValue._ToIntegerR();
            _frm.Tur = _TURU;
            _frm.ShowDialog();
            if (_frm.seriLot != null)
            {
                // An empty or missing result leaves the lines untouched.
                if (_frm.seriLot.Count > 0)
                {
                    if (_frm.Tur == 16)
                    {
                        foreach (var item in _sip.Satirlar.Where(x => x.RezervS_ID == _frm.SatirID).ToList())
                        {
                            item.SeriLotlar = _frm.seriLot;
                            // Each matching line takes the chosen lots and a quantity equal to
                            // their total. All matching lines share one list.
                            item.Miktar = _frm.seriLot.Sum(x => x.Miktar);
                        }
                    }
                    else
                    {
                        foreach (var item in _sip.Satirlar.Where(x => x.KonsinyeS_ID == _frm.SatirID).ToList())
                        {
                            item.SeriLotlar = _frm.seriLot;
                            item.Miktar = _frm.seriLot.Sum(x => x.Miktar);
                        }
                    }
                    SatirlariDuzenle();
                }
            }
        }
        private void Btn_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            frmEkstraYonetimi _frm = new frmEkstraYonetimi();
            _frm.ShowDialog();
            // The focused gridView2 row is filled only when an extra with a positive ID was
            // chosen. Closing the dialog without a choice changes nothing.
            if (_frm.eks != null && _frm.eks.ID > 0)
            {
                gridView2.SetRowCellValue(gridView2.FocusedRowHandle, gridView2.Columns[1], _frm.eks.ID);
                gridView2.SetRowCellValue(gridView2.FocusedRowHandle, gridView2.Columns[2], _frm.eks.Durum);
                gridView2.SetRowCellValue(gridView2.FocusedRowHandle, gridView2.Columns[3], _frm.eks.Aciklamasi);
            }
        }
        private void btnCariHesap_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Swallows every key press so the account cannot be typed into this editor.
            e.Handled = true;
        }
        private void gridView1_InvalidValueException(object sender, DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e)
        {
            // Ignore mode means no error dialog is shown when the grid rejects an entered value.
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.Ignore;
        }
        private void btnExceleAktar_Click(object sender, EventArgs e)
        {
            clsGenel.SaveFileGridToExcel(gridView1);
        }
        private void btnSatirlariExceldenAktar_Click(object sender, EventArgs e)
        {
            OpenFileDialog _ofd = new OpenFileDialog();
            // The dialog offers only .xlsx and .xls files, though ProcessFile also accepts .csv.
            _ofd.Filter = "Excel File |*.xlsx;*.xls";
            if (_ofd.ShowDialog() == DialogResult.OK)
            {
                // The wait form is closed in the finally block, so it never stays open after a
                // failed import.
                SplashScreenManager.ShowForm(typeof(wtGenel));
                SplashScreenManager.Default.SetWaitFormCaption(".....");
                SplashScreenManager.Default.SetWaitFormDescription(clsLang.Instance.dilGetir(3229));
                try
                {
                    ProcessFile(_ofd.FileName);
                    gridControl1.RefreshDataSource();
                    gridView1.BestFitColumns();
                    // Refreshes and lays out the grid after ProcessFile has handed the parsed rows
                    // to SayimMiktarEkle.
                    SatirlariDuzenle();
                }
                catch (Exception _ee)
                {
                    MessageBox.Show(_ee.Message, clsLang.Instance.dilGetir(3478), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    SplashScreenManager.CloseForm();
                }
            }
        }
        void ProcessFile(string fileName)
        {
            try
            {
                // Empties the parsed-row buffer so a second import does not add the previous
                // file's rows again.
                satirlar.Clear();

                var _ext = Path.GetExtension(fileName).ToLower();

                // FileShare.ReadWrite lets the file be read while another program, such as Excel,
                // still has it open.
                using (var _stream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    IExcelDataReader _reader = null;
                    // The reader type is chosen by file extension only. Any other extension leaves
                    // _reader null.
                    if (_ext == ".xls")
                    {
                        _reader = ExcelReaderFactory.CreateBinaryReader(_stream);
                    }
                    else if (_ext == ".xlsx")
                    {
                        _reader = ExcelReaderFactory.CreateOpenXmlReader(_stream);
                    }
                    else if (_ext == ".csv")
                    {
                        _reader = ExcelReaderFactory.CreateCsvReader(_stream);
                    }

                    if (_reader == null)
                    {
                        // Returns without importing, but the finally block below still runs.
                        return;
                    }

                    using (_reader)
                    {
                        // UseHeaderRow makes the first sheet row the column headers, so data
                        // starts at the second row. UseColumnDataType false keeps cell values
                        // untyped.
                        DataSet _ds = _reader.AsDataSet(new ExcelDataSetConfiguration()
                        {
                            UseColumnDataType = false,
                            ConfigureDataTable = tableReader => new ExcelDataTableConfiguration()
                            {
                                UseHeaderRow = true
                            }
                        });

                        int _i = 0;
                        foreach (DataRow _dr in _ds.Tables[0].Rows)
                        {
                            _i++;
                            // Columns are read by position: product code, quantity, warehouse and
                            // expiry. Text values are upper-cased.
                            var _malzeme_kodu = MyExtension._ToString(_dr[0]).ToUpper();
                            var _miktar = MyExtension._ToString(_dr[1]).ToUpper();
                            var _ambar = MyExtension._ToString(_dr[2]).ToUpper();
                            double _skt = MyExtension._StringToDouble(MyExtension._ToString(_dr[3]));
                            // The expiry cell is read as an OLE Automation date number. An empty
                            // or zero cell falls back to the current time.
                            DateTime _sktt = _skt == 0 ? DateTime.Now : DateTime.FromOADate(_skt);

                            // The first row whose code, quantity and warehouse are all empty ends
                            // the import, so rows after a blank row are never read.
                            if (string.IsNullOrEmpty(_malzeme_kodu) && string.IsNullOrEmpty(_miktar) && string.IsNullOrEmpty(_ambar)) break;
                            if (string.IsNullOrEmpty(_malzeme_kodu))
                            {
                                // A row with no product code is logged with its 1-based data row
                                // number and skipped.
                                Kaydedilemedi.Add(new Tuple<string, string>("ürün kodu yok", $"{_i}.'ci satir"));
                                continue;
                            }
                            // The quantity text has its alternate decimal separator replaced with
                            // the main one before parsing, so either separator is read as a
                            // decimal point.
                            satirlar.Add(new Tuple<string, double, string, DateTime>(_malzeme_kodu, _miktar.Replace(MyTools.Instance.OndalikYanSperator, MyTools.Instance.OndalikSperator)._ToDoubleR(), _ambar, _sktt));
                        }

                        SayimMiktarEkle(satirlar);
                    }
                }
                return;
            }
            catch (Exception)
            {
                // Rethrowing keeps the original stack trace for the caller's error dialog.
                throw;
            }
            finally
            {
                // Runs on success, early return or error alike. If any rows were logged as failed,
                // they are listed in a separate dialog.
                if (Kaydedilemedi.Count > 0)
                {
                    MessageBox.Show(clsLang.Instance.dilGetir(3479), clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    frmHataliAktarim _frmh = new frmHataliAktarim(MyTools.Instance.ListToDataTable(Kaydedilemedi));
                    _frmh.ShowDialog();
                }
                GC.Collect();
            }
        }
        void ExcelKolonSatirGetir(string strPath)
        {
        }
    }
}
