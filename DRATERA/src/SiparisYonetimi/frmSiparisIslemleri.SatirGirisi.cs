/*
 * Handles line entry on an order form's grid and keeps the order's line list, _sip.Satirlar, in
 * step with it. A typed material code (Return in column 5) or a scanned barcode is resolved into
 * product data and written into grid cells. If the product has stored properties, a dialog lets
 * the user pick them and copies them onto the matching order lines. Return then moves focus
 * through a fixed column sequence, and Delete toggles a per-row flag that the status cell's colour
 * reflects. Handlers that change rows or _sip.Satirlar call SatirlariDuzenle afterwards, while the
 * rest reprice lines, set delivery dates, reload projects and toggle control visibility.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using MyLibrary;
using DRATERA.Language;
using DRATERA.Ortak_Class;
using DRATERA.Urunler;
using DRATERA.Urunler.KategoriYonetimi;
using DRATERA.Urunler.OzellikSetleri;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace DRATERA.SiparisYonetimi
{
    public partial class frmSiparisIslemleri : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Delete toggles the flag in column 17 of the focused row after a confirmation. Return
        /// either resolves a product from column 5 or moves focus to the next column in a fixed
        /// order.
        /// </summary>
        private void gridView1_KeyDown(object sender, KeyEventArgs e)
        {
            string cTemp;

            if (e.KeyCode == Keys.Delete)
            {
                // With no rows, FocusedRowHandle points at no data row, so nothing is read.
                if (gridView1.RowCount > 0)
                {
                    // Column 1 is where the product ID is written, so rows with no product chosen
                    // (value 0 or not convertible) cannot be toggled.
                    if (MyExtension._ToIntegerR(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns[1])) > 0)
                    {
                        // Only rows with a positive ID in column 0 are checked against the
                        // company's FSATIR table, whose name is built from FirmaKodu.
                        if (MyExtension._ToIntegerR(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns[0])) > 0)
                        {
                            // If any FSATIR row references this line through SIPARIS_SATIR_ID, a
                            // warning is shown and the flag is left unchanged.
                            if (MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "SELECT COUNT(ID) FROM LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_FSATIR WHERE SIPARIS_SATIR_ID = " + MyExtension._ToIntegerR(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns[0])).ToString(), CommandType.Text, 60, out MyConnect.Instance.exp) > 0)
                            {
                                MessageBox.Show(clsLang.Instance.dilGetir(1328), clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                return;
                            }
                        }

                        // The prompt text is chosen from the current flag value, so the question
                        // matches the direction of the toggle.
                        if (MyExtension._ToBooleanR(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns[17])))
                            cTemp = clsLang.Instance.dilGetir(1329);
                        else
                            cTemp = clsLang.Instance.dilGetir(1330);

                        if (MessageBox.Show(cTemp, clsLang.Instance.dilGetir(3005), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                        {
                            // Writes back the negation of the current value, e.g. true becomes
                            // false, which also switches the column 18 colour set in
                            // gridView1_RowCellStyle.
                            gridView1.SetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns[17], !MyExtension._ToBooleanR(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns[17])));
                            SatirlariDuzenle();
                        }
                    }
                }
            }
            else if (e.KeyCode == Keys.Return)
            {
                // Column 5 holds the material code; Return here looks the product up and fills the
                // row.
                if (gridView1.FocusedColumn == gridView1.Columns[5])
                {
                    gridView1.FocusedColumn = gridView1.Columns[28];
                    string cMalzemeKodu = gridView1.GetFocusedRowCellDisplayText(gridView1.Columns[5]);
                    clsUrun _item = clsUrunler.Instance.UrunGetir(cMalzemeKodu);
                    // An unknown code writes nothing and puts focus back on column 5 for another
                    // try.
                    if (_item == null)
                    {
                        gridView1.FocusedColumn = gridView1.Columns[5];
                        return;
                    }

                    // With several units the user picks one in a dialog, and _item is replaced by
                    // the dialog's item. With exactly one unit that unit is copied in. With zero
                    // units the item's own ANABIRIM_ID and BIRIM stay as they are.
                    if (_item.BIRIMLER.Count > 1)
                    {
                        frmGetirilicekUrun _getirilicekUrun = new frmGetirilicekUrun();
                        _getirilicekUrun.item = _item;
                        _getirilicekUrun.ShowDialog();
                        _item = _getirilicekUrun.item;
                    }
                    else if (_item.BIRIMLER.Count == 1)
                    {
                        _item.ANABIRIM_ID = _item.BIRIMLER[0].ID;
                        _item.BIRIM = _item.BIRIMLER[0].Kodu;
                    }
                    // Writes product ID (col 1), unit ID (col 2), category description (col 4),
                    // code (col 5), description (col 6), unit code (col 8) and KDV (col 12) into
                    // the focused row.
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns[1], _item.ID);
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns[2], _item.ANABIRIM_ID);
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns[4], clsKategoriler.Instance.KategoriGetir(_item.KATEGORI_ID).Aciklamasi);
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns[5], _item.MALZEME_KODU);
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns[6], _item.MALZEME_ACIKLAMASI);
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns[8], _item.BIRIM);
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns[12], _item.KDV);

                    // Counts the product's rows in the company's properties table; the property
                    // dialog opens only when there is at least one.
                    if (MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect,
                        string.Format("SELECT COUNT(ID) FROM LANRERO_{0}_OZELLIKLERI WHERE MALZEME_ID = {1}",
                                        clsGenel.User.firmaBilgileri.FirmaKodu,
                                        _item.ID), CommandType.Text, 60, out MyConnect.Instance.exp) > 0)
                    {
                        // Column 21 gets a localized marker showing that the row carries
                        // properties.
                        gridView1.SetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns[21], clsLang.Instance.dilGetir(1318));
                        frmUrunOzellikleri _nFrm = new frmUrunOzellikleri();
                        _nFrm.Satirlar = new List<clsSatirlari>();
                        // Each stored property becomes a clsSatirlari with a fresh GUID string as
                        // its ID and the description and value columns copied as text.
                        foreach (DataRow dRow in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, string.Format("SELECT ACIKLAMASI, DEGERI FROM LANRERO_{0}_OZELLIKLERI WHERE MALZEME_ID = {1}", clsGenel.User.firmaBilgileri.FirmaKodu, _item.ID), CommandType.Text, 60, out MyConnect.Instance.exp).Rows)
                            _nFrm.Satirlar.Add(new clsSatirlari()
                            {
                                ID = MyExtension._ToString(Guid.NewGuid()),
                                Aciklamasi = MyExtension._ToString(dRow[0]),
                                Deger = MyExtension._ToString(dRow[1])
                            });
                        _nFrm.ShowDialog();
                        // Only when the dialog reports Kayit are properties applied. Every order
                        // line whose SatirNo equals column 22 of the focused row receives the same
                        // list instance.
                        if (_nFrm.Kayit)
                            foreach (clsSiparisSatir m in _sip.Satirlar.Where(x => x.SatirNo == MyExtension._ToIntegerR(gridView1.GetFocusedRowCellValue(gridView1.Columns[22]))).ToList())
                                m.Ozellikleri = _nFrm.Satirlar;
                    }

                    // The row handle is saved before SatirlariDuzenle and restored after it, so
                    // focus stays on the edited row at column 28 even if that call moves it.
                    int nRowHandle = gridView1.FocusedRowHandle;
                    this.SatirlariDuzenle();
                    gridView1.FocusedRowHandle = nRowHandle;
                    gridView1.FocusedColumn = gridView1.Columns[28];
                    return;
                }

                // Return sequence after a product is chosen: 28 → 29 → 9 → 10 → 11 → 12 → 15 → 16,
                // each step returning at once.
                if (gridView1.FocusedColumn == gridView1.Columns[28])
                {
                    gridView1.FocusedColumn = gridView1.Columns[29];
                    return;
                }

                if (gridView1.FocusedColumn == gridView1.Columns[29])
                {
                    gridView1.FocusedColumn = gridView1.Columns[9];
                    return;
                }

                if (gridView1.FocusedColumn == gridView1.Columns[9])
                {
                    gridView1.FocusedColumn = gridView1.Columns[10];
                    return;
                }

                if (gridView1.FocusedColumn == gridView1.Columns[10])
                {
                    gridView1.FocusedColumn = gridView1.Columns[11];
                    return;
                }

                if (gridView1.FocusedColumn == gridView1.Columns[11])
                {
                    gridView1.FocusedColumn = gridView1.Columns[12];
                    return;
                }

                if (gridView1.FocusedColumn == gridView1.Columns[12])
                {
                    gridView1.FocusedColumn = gridView1.Columns[15];
                    return;
                }

                if (gridView1.FocusedColumn == gridView1.Columns[15])
                {
                    gridView1.FocusedColumn = gridView1.Columns[16];
                    return;
                }

                // From column 16, on the last row (e.g. handle 4 with RowCount 5) focus goes to
                // column 5 of the same row; otherwise it goes to column 5 of the next row.
                if (gridView1.FocusedColumn == gridView1.Columns[16])
                {
                    if (gridView1.FocusedRowHandle + 1 == gridView1.RowCount)
                        gridView1.FocusedColumn = gridView1.Columns[5];
                    else
                    {
                        gridView1.FocusedRowHandle = gridView1.FocusedRowHandle + 1;
                        gridView1.FocusedColumn = gridView1.Columns[5];
                    }
                    return;
                }

                // Any column outside the sequence sends focus back to the material code column.
                gridView1.FocusedColumn = gridView1.Columns[5];
            }
        }

        /// <summary>
        /// Colours only the column 18 cell: transparent when column 1 is 0 (no product), green when
        /// the column 17 flag is set, yellow otherwise.
        /// </summary>
        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.Column == gridView1.Columns[18])
            {
                if (MyExtension._ToIntegerR(gridView1.GetRowCellValue(e.RowHandle, gridView1.Columns[1])) == 0)
                    e.Appearance.BackColor = e.Appearance.BackColor2 = System.Drawing.Color.Transparent;
                else if (MyExtension._ToBooleanR(gridView1.GetRowCellValue(e.RowHandle, gridView1.Columns[17])))
                    e.Appearance.BackColor = e.Appearance.BackColor2 = System.Drawing.Color.Green;
                else
                    e.Appearance.BackColor = e.Appearance.BackColor2 = System.Drawing.Color.Yellow;
            }
        }

        /// <summary>
        /// After confirmation, every line in _sip.Satirlar gets dtTeslimTarihi.Value as its
        /// delivery date, then the grid is rebuilt; answering No changes nothing.
        /// </summary>
        private void btnTeslimatTarihiAta_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(clsLang.Instance.dilGetir(1331), clsLang.Instance.dilGetir(3005), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                foreach (clsSiparisSatir m in _sip.Satirlar)
                    m.TeslimTarihi = dtTeslimTarihi.Value;

                SatirlariDuzenle();
            }
        }

        /// <summary>
        /// Opens the category manager for project categories modally, then reloads the combo so any
        /// edits made there appear.
        /// </summary>
        private void btnProjeKodu_Click(object sender, EventArgs e)
        {
            new frmKategoriYonetimi(clsKategoriler.KategoriTipleri.ProjeKategorisi).ShowDialog();
            ProjeleriDoldur();
        }

        /// <summary>
        /// Builds the project combo source from the project category list converted to a DataTable.
        /// </summary>
        private void ProjeleriDoldur()
        {
            DataTable dTable = MyTools.Instance.ListToDataTable(clsKategoriler.Instance.KategoriListesi(clsKategoriler.KategoriTipleri.ProjeKategorisi, false));
            // A placeholder row with ID 0 in column 0 and localized text in column 11 is inserted
            // at index 0, so it is the first entry in the combo.
            DataRow dTempRow = dTable.NewRow();
            dTempRow[0] = 0;
            dTempRow[11] = clsLang.Instance.dilGetir(1332);
            dTable.Rows.InsertAt(dTempRow, 0);
            cmbProje.DataSource = dTable;
        }

        /// <summary>
        /// Return in the barcode box resolves the barcode to a product and unit and fills the last
        /// grid row. Because the unit comes from the barcode, no unit dialog is shown.
        /// </summary>
        private void txtBarkod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (clsOrtak.Instance.BarkodVarMi(txtBarkod.Text))
                {
                    int cItemID;
                    int cBirimID;
                    string cBirim;
                    clsOrtak.Instance.UrunID(txtBarkod.Text, out cItemID, out cBirimID, out cBirim);
                    clsUrun _item = clsUrunler.Instance.UrunGetir(cItemID);
                    // If the product lookup returns null nothing is written, but the box is still
                    // cleared below.
                    if (_item != null)
                    {
                        _item.ANABIRIM_ID = cBirimID;
                        _item.BIRIM = cBirim;
                        // Unlike the Return path in the grid, these writes target the last row
                        // (RowCount - 1), not the focused row.
                        gridView1.SetRowCellValue(gridView1.RowCount - 1, gridView1.Columns[1], _item.ID);
                        gridView1.SetRowCellValue(gridView1.RowCount - 1, gridView1.Columns[2], _item.ANABIRIM_ID);
                        gridView1.SetRowCellValue(gridView1.RowCount - 1, gridView1.Columns[4], clsKategoriler.Instance.KategoriGetir(_item.KATEGORI_ID).Aciklamasi);
                        gridView1.SetRowCellValue(gridView1.RowCount - 1, gridView1.Columns[5], _item.MALZEME_KODU);
                        gridView1.SetRowCellValue(gridView1.RowCount - 1, gridView1.Columns[6], _item.MALZEME_ACIKLAMASI);
                        gridView1.SetRowCellValue(gridView1.RowCount - 1, gridView1.Columns[8], _item.BIRIM);
                        gridView1.SetRowCellValue(gridView1.RowCount - 1, gridView1.Columns[12], _item.KDV);

                        if (MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect,
                              string.Format("SELECT COUNT(ID) FROM LANRERO_{0}_OZELLIKLERI WHERE MALZEME_ID = {1}",
                                              clsGenel.User.firmaBilgileri.FirmaKodu,
                                              _item.ID), CommandType.Text, 60, out MyConnect.Instance.exp) > 0)
                        {
                            gridView1.SetRowCellValue(gridView1.RowCount - 1, gridView1.Columns[21], clsLang.Instance.dilGetir(1318));
                            frmUrunOzellikleri _nFrm = new frmUrunOzellikleri();
                            _nFrm.Satirlar = new List<clsSatirlari>();
                            foreach (DataRow dRow in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, string.Format("SELECT ACIKLAMASI, DEGERI FROM LANRERO_{0}_OZELLIKLERI WHERE MALZEME_ID = {1}", clsGenel.User.firmaBilgileri.FirmaKodu, _item.ID), CommandType.Text, 60, out MyConnect.Instance.exp).Rows)
                                _nFrm.Satirlar.Add(new clsSatirlari()
                                {
                                    ID = MyExtension._ToString(Guid.NewGuid()),
                                    Aciklamasi = MyExtension._ToString(dRow[0]),
                                    Deger = MyExtension._ToString(dRow[1])
                                });
                            _nFrm.ShowDialog();
                            if (_nFrm.Kayit)
                                foreach (clsSiparisSatir m in _sip.Satirlar.Where(x => x.SatirNo == MyExtension._ToIntegerR(gridView1.GetRowCellValue(gridView1.RowCount - 1, gridView1.Columns[22]))).ToList())
                                    m.Ozellikleri = _nFrm.Satirlar;
                        }

                        // Focus moves to the filled last row at column 7 after the rebuild.
                        int nRowHandle = gridView1.RowCount - 1;
                        this.SatirlariDuzenle();
                        gridView1.FocusedRowHandle = nRowHandle;
                        gridView1.FocusedColumn = gridView1.Columns[7];
                    }
                }
                else
                    MessageBox.Show(clsLang.Instance.dilGetir(1333), clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                // The box is cleared whether or not the barcode was found, ready for the next
                // scan.
                txtBarkod.Text = string.Empty;
            }
        }

        /// <summary>
        /// Repricing runs only when _NERDEN is 1 and chkFiyat is checked, and the prompt appears
        /// only if at least one line has ItemID 0.
        /// </summary>
        private void dtSiparisTarihi_ValueChanged(object sender, EventArgs e)
        {
            if (_NERDEN == 1 && chkFiyat.Checked)
            {
                if (_sip.Satirlar.Where(x => x.ItemID == 0).ToList().Count > 0)
                {
                    if (MessageBox.Show(clsLang.Instance.dilGetir(1334), clsLang.Instance.dilGetir(3005), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Each line with a positive ItemID is repriced from the order date (date
                        // part only), item, unit, the customer ID held in btnCariHesap.Tag and its
                        // quantity.
                        foreach (clsSiparisSatir m in _sip.Satirlar.Where(x => x.ItemID > 0).ToList())
                            m.Fiyat = clsOrtak.Instance.SatisFiyatGetir(dtSiparisTarihi.Value._ToDateTimeOnly(), m.ItemID, m.BirimID, btnCariHesap.Tag._ToIntegerR(), m.Miktar);
                        SatirlariDuzenle();
                    }
                }
            }
        }

        /// <summary>
        /// Sets up a detail view when it expands: column 0 is hidden, columns 1 and 2 get localized
        /// captions, and widths are fitted to content.
        /// </summary>
        private void gridView1_MasterRowExpanded(object sender, CustomMasterRowEventArgs e)
        {
            GridView popupDetail = gridView1.GetDetailView(e.RowHandle, e.RelationIndex) as GridView;
            popupDetail.Columns[0].Visible = false;
            popupDetail.Columns[1].Caption = clsLang.Instance.dilGetir(1335);
            popupDetail.Columns[2].Caption = clsLang.Instance.dilGetir(1336);
            popupDetail.BestFitColumns();
        }

        /// <summary>
        /// Opens the payment movements form modally for the order held in _ID.
        /// </summary>
        private void btnOdemeHareketleri_Click(object sender, EventArgs e)
        {
            new frmOdemeHareketleri(_ID).ShowDialog();
        }

        /// <summary>
        /// The three shipping address controls are shown only while inter-company transfer is
        /// unchecked.
        /// </summary>
        private void chkFirmalarArasiTransfer_CheckedChanged(object sender, EventArgs e)
        {
            lblSevkiyatAdresi.Visible = cmbSevkiyatAdresleri.Visible = btnSevkiyatAdresiDuzenle.Visible = !chkFirmalarArasiTransfer.Checked;
        }

        /// <summary>
        /// Marks every key press handled, so typing on the customer button has no effect.
        /// </summary>
        private void btnCariHesap_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Six supplier, warehouse and production controls are visible only while chkUretimeGonder
        /// is checked.
        /// </summary>
        private void chkUretimeGonder_CheckedChanged(object sender, EventArgs e)
        {
            lblTedarikci.Visible = btnTedarikci.Visible = btnAmbar.Visible = btnUretimeGonder.Visible = lblFirma.Visible = lblAmbarr.Visible = chkUretimeGonder.Checked;
        }
    }
}
