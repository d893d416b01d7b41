/*
 * Handles the order-line side of the order form: choosing the account, its shipping addresses,
 * repricing lines and rebuilding the line grid. The account dialog stores the chosen ID in
 * btnCariHesap.Tag, which the shipping-address handler later reads back. SatirlariDuzenle is the
 * central refresh: it makes sure an empty entry line exists, rebinds gridView1 to a copy of
 * _sip.Satirlar and reconfigures every column by index. The unit button handler writes product
 * data into the focused row, may open a properties dialog, then calls SatirlariDuzenle and
 * restores the focus that the rebind loses.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DRATERA.Language;
using DevExpress.XtraEditors.Controls;
using MyLibrary;
using DRATERA.Urunler;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using DRATERA.Urunler.KategoriYonetimi;
using DRATERA.Cariler;
using DRATERA.Urunler.OzellikSetleri;
using DRATERA.Cariler.SevkiyatYonetimi;
using MyExport;
using DRATERA.Ortak_Class;

namespace DRATERA.SiparisYonetimi
{
    public partial class frmSiparisIslemleri : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Opens the account dialog with the current text and the inter-company transfer flag; when
        /// an account is chosen, it stores its code, text and ID and reloads the shipping addresses
        /// for that ID.
        /// </summary>
        void btnCariHesap_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            Cariler.frmCariYonetimi frm = new Cariler.frmCariYonetimi(frmCariYonetimi.CariIslemi.CariSecimi);
            frm.CariBilgisi = btnCariHesap.Text;
            frm.firmalararasiTransfer = chkFirmalarArasiTransfer.Checked;
            frm.ShowDialog();

            // A CariID of 0 means the dialog closed without a choice, so the current account and
            // addresses are kept unchanged.
            if (frm.CariID != 0)
            {
                karsiFirmaKodu = frm.CariKodu;
                btnCariHesap.Text = frm.CariBilgisi;
                // The account ID is kept in Tag; btnSevkiyatAdresiDuzenle_Click reads it back with
                // _ToIntegerR and treats 0 as no account.
                btnCariHesap.Tag = frm.CariID;
                cmbSevkiyatAdresleri.DataSource = clsSevkiyatlar.Instance.SevkiyatAdresleriniGetir(frm.CariID);
                if (_NERDEN == 1)
                {
                    // The repricing prompt appears only in mode _NERDEN 1 and when a line with
                    // ItemID 0 exists; SatirlariDuzenle adds such a line whenever none is present,
                    // so after a refresh this test normally passes.
                    if (_sip.Satirlar.Where(x => x.ItemID == 0).ToList().Count > 0)
                    {
                        if (MessageBox.Show(clsLang.Instance.dilGetir(1297), clsLang.Instance.dilGetir(1291), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        {
                            // Only lines that already hold a product (ItemID > 0) are repriced,
                            // using the order date without time, the line's item, unit and
                            // quantity, and the newly chosen account.
                            foreach (var item in _sip.Satirlar.Where(x => x.ItemID > 0).ToList())
                            {
                                item.Fiyat = clsOrtak.Instance.SatisFiyatGetir(this.dtSiparisTarihi.Value._ToDateTimeOnly(), item.ItemID, item.BirimID, frm.CariID,item.Miktar);
                            }
                            // Rebinding is needed because the grid shows a copied list, and the
                            // new prices appear only after the refresh.
                            SatirlariDuzenle();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Does nothing until an account is chosen; after the address editor closes, the combo is
        /// reloaded so added or changed addresses show.
        /// </summary>
        void btnSevkiyatAdresiDuzenle_Click(object sender, EventArgs e)
        {
            if (btnCariHesap.Tag._ToIntegerR() != 0)
            {
                frmSevkiyatYonetimi frm = new frmSevkiyatYonetimi(btnCariHesap.Tag._ToIntegerR());
                frm.ShowDialog();
                cmbSevkiyatAdresleri.DataSource = clsSevkiyatlar.Instance.SevkiyatAdresleriniGetir(btnCariHesap.Tag._ToIntegerR());
            }
        }

        /// <summary>
        /// Rebuilds the line grid from _sip.Satirlar and reapplies every caption, editor, format,
        /// visibility setting, summary and saved layout; callers run it after any change to the
        /// line list.
        /// </summary>
        void SatirlariDuzenle()
        {
            if (_sip.Satirlar.Where(x => x.ItemID == 0).ToList().Count == 0)
            {
                _sip.Satirlar.Add(new clsSiparisSatir
                {
                    TeslimTarihi = System.DateTime.Now,
                    MusteriStokKodu = "",
                    Adet = 1,
                    visi = true,
                    SatirNo = _sip.Satirlar.Count + 1,
                    Ozellik = clsLang.Instance.dilGetir(1298),
                    ACIKLAMAEK = "",
                    UreticiKodu=""
                });
            }
            // The grid is bound to a new list built from the lines, so lines added to
            // _sip.Satirlar later show only after this method runs again.
            gridControl1.DataSource = _sip.Satirlar.ToList();
            int i;
            // Columns are addressed by position, so every index here depends on the column order
            // produced by binding clsSiparisSatir; adding or reordering its properties shifts them
            // all.
            for (i = 0; i < 4; i++)
            {
                gridView1.Columns[i].Visible = false;
            }
            gridView1.Columns[20].Visible = false;
            gridView1.Columns[23].Visible = false;  
            gridView1.Columns[27].Visible =
            gridView1.Columns[26].Visible =
            gridView1.Columns[25].Visible = false;
            gridView1.Columns[24].Caption = clsLang.Instance.dilGetir(1299);
            // Column 24 is shown only in mode _NERDEN 3 and is hidden in every other mode.
            gridView1.Columns[24].Visible = _NERDEN == 3;
            gridView1.Columns[4].Caption = clsLang.Instance.dilGetir(1300);
            gridView1.Columns[4].OptionsColumn.AllowEdit = false;
            gridView1.Columns[4].OptionsColumn.ReadOnly = true;
            gridView1.Columns[5].Caption = clsLang.Instance.dilGetir(1301);
            gridView1.Columns[6].Caption = clsLang.Instance.dilGetir(1302);
            gridView1.Columns[7].Caption = clsLang.Instance.dilGetir(1303);
            gridView1.Columns[8].Caption = clsLang.Instance.dilGetir(1304);
            // New repository editors are created and wired on every call, so each refresh attaches
            // fresh button and radio handlers to the columns.
            RepositoryItemButtonEdit btnBirim = new RepositoryItemButtonEdit();
            btnBirim.ButtonClick += new ButtonPressedEventHandler(btnBirim_ButtonClick);
            gridView1.Columns[8].ColumnEdit = btnBirim;
            gridView1.Columns[9].Caption = clsLang.Instance.dilGetir(1305);
            gridView1.Columns[10].Caption = clsLang.Instance.dilGetir(1306);
            RepositoryItemRadioGroup rdg = new RepositoryItemRadioGroup();
            // The radio group edits a boolean value, false for the first item and true for the
            // second; any change recomputes totals through rdg_EditValueChanged.
            rdg.Items.AddRange(new RadioGroupItem[] { new RadioGroupItem(false, clsLang.Instance.dilGetir(1007)), new RadioGroupItem(true, clsLang.Instance.dilGetir(1008)) });
            rdg.Name = "repositoryItemRadioGroup1";
            rdg.EditValueChanged += new EventHandler(rdg_EditValueChanged);
            gridView1.Columns[10].ColumnEdit = rdg;
            gridView1.Columns[11].Caption = clsLang.Instance.dilGetir(1308);
            gridView1.Columns[12].Caption = clsLang.Instance.dilGetir(1310);
            gridView1.Columns[13].Caption = clsLang.Instance.dilGetir(1311);
            gridView1.Columns[13].OptionsColumn.AllowEdit = false;
            gridView1.Columns[13].OptionsColumn.ReadOnly = true;
            gridView1.Columns[14].Caption = clsLang.Instance.dilGetir(1312);
            gridView1.Columns[15].Caption = clsLang.Instance.dilGetir(1313);
            gridView1.Columns[16].Caption = clsLang.Instance.dilGetir(1314);
            gridView1.Columns[17].Visible = false;
            gridView1.Columns[18].Caption = clsLang.Instance.dilGetir(1309);
            gridView1.Columns[19].Caption = clsLang.Instance.dilGetir(1315);
            gridView1.Columns[19].VisibleIndex = 8;
            gridView1.Columns[21].Caption = clsLang.Instance.dilGetir(1316);
            gridView1.Columns[21].VisibleIndex = 0;
            RepositoryItemButtonEdit btnOzellik = new RepositoryItemButtonEdit();
            btnOzellik.ButtonClick += new ButtonPressedEventHandler(BtnOzellik_ButtonClick);
            gridView1.Columns[21].ColumnEdit = btnOzellik;
            gridView1.Columns[22].Visible = false;
            gridView1.Columns[19].OptionsColumn.AllowEdit = false;
            gridView1.Columns[19].OptionsColumn.ReadOnly = true;
            RepositoryItemButtonEdit btnItemID = new RepositoryItemButtonEdit();
            btnItemID.ButtonClick += new ButtonPressedEventHandler(BtnItem_ButtonClick);
            // Columns 5 and 6 share one button editor, so clicking either one runs
            // BtnItem_ButtonClick.
            gridView1.Columns[5].ColumnEdit = gridView1.Columns[6].ColumnEdit = btnItemID;        
            gridView1.Columns[9].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;           
            // Column 9 shows five decimals, while the other numeric columns below use two.
            gridView1.Columns[9].DisplayFormat.FormatString = "{0:n5}";
            gridView1.Columns[11].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridView1.Columns[11].DisplayFormat.FormatString = "{0:n2}";
            gridView1.Columns[12].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridView1.Columns[12].DisplayFormat.FormatString = "{0:n2}";
            gridView1.Columns[13].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridView1.Columns[13].DisplayFormat.FormatString = "{0:n2}";
            gridView1.Columns[14].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridView1.Columns[14].DisplayFormat.FormatString = "{0:n2}";
            gridView1.Columns[19].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridView1.Columns[19].DisplayFormat.FormatString = "{0:n2}";
            // The summary is cleared first so that repeated refreshes do not stack duplicate sum
            // items on column 14.
            gridView1.Columns[14].Summary.Clear();
            gridView1.Columns[14].Summary.Add(DevExpress.Data.SummaryItemType.Sum, gridView1.Columns[14].FieldName, "{0:n2}");
            if (_ID > 0)
            {
                // For an existing record (_ID > 0), column 3 is shown read-only at column 8's
                // position; for a new record it stays hidden.
                gridView1.Columns[3].VisibleIndex = gridView1.Columns[8].VisibleIndex;
                gridView1.Columns[3].Caption = clsLang.Instance.dilGetir(1317);
                gridView1.Columns[3].OptionsColumn.AllowEdit = false;
                gridView1.Columns[3].OptionsColumn.ReadOnly = true;
            }
            else            
                gridView1.Columns[3].Visible = false;
            
            ToplamYaz();
            gridView1.BestFitColumns(); 
            // The saved layout is loaded after the columns are configured, under a different key
            // for new and existing records, and it may override the settings made above.
            if(_ID == 0)
                clsLayoutXml.Instance.viewGetir(gridView1,80);
            else
                clsLayoutXml.Instance.viewGetir(gridView1,10080);
            // Columns 28 and 29 are set after the layout load, so their captions and positions
            // next to column 7 take effect on top of any saved layout.
            gridView1.Columns[28].Caption = "ADET";
            gridView1.Columns[28].VisibleIndex = gridView1.Columns[7].VisibleIndex;
            gridView1.Columns[29].Caption = "ADET MİKTAR";
            gridView1.Columns[29].VisibleIndex = gridView1.Columns[7].VisibleIndex;
        }

        /// <summary>
        /// Looks up the product by the code shown in column 5 of the focused row, for the user's
        /// company; if nothing is found, it warns and leaves the row unchanged.
        /// </summary>
        void btnBirim_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            string malzeme_kodu = gridView1.GetFocusedRowCellDisplayText(gridView1.Columns[5]);
            clsUrun aranan = clsUrunler.Instance.UrunGetir(malzeme_kodu, clsGenel.User.firmaBilgileri.FirmaKodu);
            if (aranan == null)
            {
                MessageBox.Show("Ürün seçimi yapınız.", "KULLANICI BİLGİSİ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // With several units the user picks one in a dialog, and the item it returns replaces
            // the lookup result; with one unit that unit becomes the main unit; with none, the
            // product's own unit values are kept.
            if (aranan.BIRIMLER.Count > 1)
            {
                frmGetirilicekUrun frm = new frmGetirilicekUrun(){item = aranan};
                frm.ShowDialog();
                aranan = frm.item;
            }
            else if (aranan.BIRIMLER.Count == 1)
            {
                aranan.ANABIRIM_ID = aranan.BIRIMLER[0].ID;
                aranan.BIRIM = aranan.BIRIMLER[0].Kodu;
            }

            // Writes the product ID, main unit, category text, code, description, unit and VAT
            // into the focused row's cells.
            gridView1.SetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns[1], aranan.ID);
            gridView1.SetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns[2], aranan.ANABIRIM_ID);
            gridView1.SetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns[4], clsKategoriler.Instance.KategoriGetir(aranan.KATEGORI_ID).Aciklamasi);
            gridView1.SetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns[5], aranan.MALZEME_KODU);
            gridView1.SetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns[6], aranan.MALZEME_ACIKLAMASI);
            gridView1.SetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns[8], aranan.BIRIM);
            gridView1.SetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns[12], aranan.KDV);

            // Counts this product's rows in the company-specific properties table; only when there
            // is at least one is the properties dialog opened, prefilled with those rows under new
            // GUID IDs.
            if (MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, string.Format("SELECT COUNT(ID) FROM LANRERO_{0}_OZELLIKLERI WHERE MALZEME_ID = {1}", clsGenel.User.firmaBilgileri.FirmaKodu, aranan.ID)) > 0)
            {
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns[21], clsLang.Instance.dilGetir(1318));      
                frmUrunOzellikleri frm = new frmUrunOzellikleri();
                frm.Satirlar = new List<clsSatirlari>();               
                foreach (System.Data.DataRow dr in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, string.Format("SELECT ACIKLAMASI, DEGERI FROM LANRERO_{0}_OZELLIKLERI WHERE MALZEME_ID = {1}", clsGenel.User.firmaBilgileri.FirmaKodu, aranan.ID)).Rows)
                {
                    frm.Satirlar.Add(new clsSatirlari 
                    { ID = System.Guid.NewGuid()._ToString(),
                        Aciklamasi=dr[0]._ToString(), Deger=dr[1]._ToString()
                    });
                }
                frm.ShowDialog();
                if (frm.Kayit)
                {
                    // When the dialog is saved, its rows are assigned to each order line whose
                    // SatirNo equals the focused row's column 22 value.
                    foreach (var item in _sip.Satirlar.Where(x => x.SatirNo == gridView1.GetFocusedRowCellValue(gridView1.Columns[22])._ToIntegerR()).ToList())
                    {
                        item.Ozellikleri = frm.Satirlar;
                    }
                }
            }
            // SatirlariDuzenle rebinds the grid and loses the focus, so the row handle is saved
            // first; focus then returns to that row at column 7.
            int rownew = gridView1.FocusedRowHandle;
            SatirlariDuzenle();
            gridView1.FocusedRowHandle = rownew;
            gridView1.FocusedColumn = gridView1.Columns[7];
        }

        /// <summary>
        /// Recomputes totals whenever the radio group value in column 10 changes.
        /// </summary>
        void rdg_EditValueChanged(object sender, EventArgs e)
        {
            ToplamYaz();
        }
    }
}
