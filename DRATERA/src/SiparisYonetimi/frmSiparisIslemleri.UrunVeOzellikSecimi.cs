/*
 * Lets the user pick products and their features for the focused row of the order grid, and sets
 * up the extras grid. A system parameter decides which of two product dialogs is shown. Each
 * picked product gets a unit and is written into fixed column indexes of the focused row. If the
 * company's feature table has rows for it, those features are shown in a dialog, and a save stores
 * them on the order lines whose SatirNo matches column 22. SatirlariDuzenle runs after each pick,
 * and focus then moves to the last row.
 */
using DevExpress.Utils;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using MyLibrary;
using DRATERA.Cariler;
using DRATERA.Language;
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
        /// Both product dialogs get the same arguments: mode 1, the selected warehouse as an
        /// integer, and an empty string. Nothing is written unless the dialog leaves URUNLER
        /// non-null.
        /// </summary>
        private void BtnItem_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            List<clsUrun> secilenUrunler = null;
            if (clsGenel.SistemParametreleri.MARS_OTO== true)
            {
                frmMars_Urunler m = new frmMars_Urunler(1, cmbAmbar.SelectedValue._ToIntegerR(), string.Empty);
                m.ShowDialog();
                secilenUrunler = m.URUNLER;
            }
            else
            {
                frmUrunYonetimi u = new frmUrunYonetimi(1, cmbAmbar.SelectedValue._ToIntegerR(), string.Empty);
                u.ShowDialog();
                secilenUrunler = u.URUNLER;
            }
            if (secilenUrunler != null)
            {
                foreach (var secilenUrun in secilenUrunler)
                {
                    clsUrun item = secilenUrun;
                    // With several units the user picks one in a dialog. With exactly one, it is
                    // taken directly. With none, ANABIRIM_ID and BIRIM keep whatever values the
                    // product already had.
                    if (item.BIRIMLER.Count > 1)
                    {
                        frmGetirilicekUrun m = new frmGetirilicekUrun();
                        m.item = item;
                        m.ShowDialog();
                        item = m.item;
                    }
                    else if (item.BIRIMLER.Count == 1)
                    {
                        item.ANABIRIM_ID = item.BIRIMLER[0].ID;
                        item.BIRIM = item.BIRIMLER[0].Kodu;
                    }
                    // Values go to columns by position, so changing the grid's column order would
                    // send them to the wrong fields.
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns[1], item.ID);
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns[2], item.ANABIRIM_ID);
                    // The category description is read directly from what KategoriGetir returns
                    // for the product's KATEGORI_ID.
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns[4], clsKategoriler.Instance.KategoriGetir(item.KATEGORI_ID).Aciklamasi);
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns[5], item.MALZEME_KODU);
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns[6], item.MALZEME_ACIKLAMASI);
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns[8], item.BIRIM);
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns[12], item.KDV);
                    // Counting first means the feature dialog opens only for products that have
                    // feature rows. The table name includes the company code.
                    var aSayi = clsGenel.MyConnect.ExecuteScalar_Int(string.Format("SELECT COUNT(ID) FROM LANRERO_{0}_OZELLIKLERI WHERE MALZEME_ID = {1}", clsGenel.User.firmaBilgileri.FirmaKodu, item.ID), CommandType.Text);
                    if (aSayi > 0)
                    {
                        // Column 21 gets language text 1318 before the dialog opens, so it is set
                        // even if the user does not save.
                        gridView1.SetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns[21], clsLang.Instance.dilGetir(1318));
                        frmUrunOzellikleri m = new frmUrunOzellikleri();
                        m.Satirlar = new List<clsSatirlari>();
                        foreach (DataRow dr in clsGenel.MyConnect.ExecuteReader(string.Format("SELECT ACIKLAMASI, DEGERI FROM LANRERO_{0}_OZELLIKLERI WHERE MALZEME_ID = {1}", clsGenel.User.firmaBilgileri.FirmaKodu, item.ID), CommandType.Text).Rows)
                        {
                            // Each feature row gets a new GUID string as its ID. Description and
                            // value come from the first two result columns.
                            m.Satirlar.Add(new clsSatirlari { ID = Guid.NewGuid()._ToString(), Aciklamasi = dr[0]._ToString(), Deger = dr[1]._ToString() });
                        }
                        m.ShowDialog();
                        if (m.Kayit == true)
                        {
                            // Every order line whose SatirNo equals the focused row's column 22
                            // gets the same list instance.
                            foreach (var siparisSatiri in _sip.Satirlar.Where(x => x.SatirNo == gridView1.GetFocusedRowCellValue(gridView1.Columns[22])._ToIntegerR()).ToList())
                            {
                                siparisSatiri.Ozellikleri = m.Satirlar;
                            }
                        }
                    }
                    SatirlariDuzenle();
                    // Focus moves to the last row, so the next product in the loop fills the row
                    // added by the previous pick.
                    gridView1.FocusedRowHandle = gridView1.RowCount - 1;
                }
                // After the loop each pick has added a row at the end, so this steps back
                // secilenUrunler.Count rows from the new blank row to the first row filled; e.g. 15 rows
                // after adding 3 products gives handle 15 - 4 = 11.
                gridView1.FocusedRowHandle = gridView1.RowCount - (secilenUrunler.Count + 1);
                // After all products are placed, focus moves to column 28 of the first filled row.
                gridView1.FocusedColumn = gridView1.Columns[28];
            }
        }
        private void BtnOzellik_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            frmUrunOzellikleri m = new frmUrunOzellikleri();
            // First() throws if no order line has the focused row's SatirNo. The dialog opens on
            // that line's current feature list.
            m.Satirlar = _sip.Satirlar.Where(x => x.SatirNo == gridView1.GetFocusedRowCellValue(gridView1.Columns[22])._ToIntegerR()).First().Ozellikleri;
            m.ShowDialog();
            if (m.Kayit == true)
            {

                // On save, matching lines get the edited list, and Ozellik gets text 1318 on the
                // line itself rather than in a grid cell.
                foreach (var siparisSatiri in _sip.Satirlar.Where(x => x.SatirNo == gridView1.GetFocusedRowCellValue(gridView1.Columns[22])._ToIntegerR()).ToList())
                {
                    siparisSatiri.Ozellikleri = m.Satirlar;
                    siparisSatiri.Ozellik = clsLang.Instance.dilGetir(1318);
                }
                SatirlariDuzenle();
            }

        }

        /// <summary>
        /// Binds the order's extras list. It hides the first three columns, captions columns 3 and
        /// 4, and shows column 4 as a number with five decimals.
        /// </summary>
        private void EkstralariDuzenle()
        {
            gridControl2.DataSource = _sip.Ekstralar;
            gridView2.Columns[0].Visible = gridView2.Columns[1].Visible = gridView2.Columns[2].Visible = false;
            gridView2.Columns[3].Caption = clsLang.Instance.dilGetir(1319);
            gridView2.Columns[4].Caption = clsLang.Instance.dilGetir(1320);
            gridView2.Columns[4].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridView2.Columns[4].DisplayFormat.FormatString = "{0:n5}";
            // A new button editor is created and its ButtonClick handler attached on each call,
            // and column 3 edits through it.
            var btn = new RepositoryItemButtonEdit
            {
                Name = "btnEkstra"
            };
            gridView2.Columns[3].ColumnEdit = btn;
            btn.ButtonClick += Btn_ButtonClick;
            gridView2.BestFitColumns();
        }
    }
}
