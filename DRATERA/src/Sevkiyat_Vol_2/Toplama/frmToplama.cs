/*
 * Loads the records to be collected for one or more comma-separated IDs into a master grid, where
 * each row carries a nested list of address entries shown as detail rows. The user fills those
 * entries row by row from the context menu, or, when bulk assignment is on, picks one address in
 * the ribbon and applies it to every row at once. Pressing Delete in a detail view removes one
 * entry. Saving first deletes the existing references for each row, then writes one shipment
 * record per address entry, and marks the orders finished only if no write failed. Grid columns
 * are read by index everywhere, so the property order of the row type sets what each index means:
 * 0 is passed as the line ID, 1 as the warehouse ID, 4 as the lot flag and 14 as the row Gui.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using MyLibrary;
using DRATERA.Language;

namespace DRATERA.Sevkiyat_Vol_2.Toplama
{
    public partial class frmToplama : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Raw comma-separated ID string from the caller, used by the load check, by KayitGetir and
        /// by SiparislerinIslemiTamam.
        /// </summary>
        string _ID;
        /// <summary>
        /// Record type: -1 selects the order tables and order reference deletion, positive values
        /// select the voucher tables, and -3 only changes which ID field is filled on save.
        /// </summary>
        int _Tip;
        /// <summary>
        /// Grid data source; address entries are added and removed on these objects in place, so
        /// every change is followed by RefreshDataSource.
        /// </summary>
        List<clsKayitB> liste;
        /// <summary>
        /// Selects the lot-list dialog path in tsSatiraAdres_Click, picks the form captions and is
        /// saved as G_C.
        /// </summary>
        bool _GC;
        bool _TopluAtama;

        /// <summary>
        /// Short and long address texts set by btnAdresBilgisi_ButtonClick and copied into every
        /// entry by btnAtamaIslemi_ItemClick; null until an address has been picked.
        /// </summary>
        string kisaAdres;
        string uzunAdres;

        /// <summary>
        /// InitializeComponent must run first because the captions set below belong to controls
        /// created there; the bulk-assignment ribbon group is visible only when TopluAtama is true.
        /// </summary>
        public frmToplama(int Tip, string ID, bool GC, bool TopluAtama)
        {
            InitializeComponent();
            this._Tip = Tip;
            this._ID = ID;
            this._GC = GC;
            this.Text = _GC ? clsLang.Instance.dilGetir(3403) : clsLang.Instance.dilGetir(3404);
            groupControl1.Text = _GC ? clsLang.Instance.dilGetir(3405) : clsLang.Instance.dilGetir(3406);
            ribbonPageGroup2.Visible = TopluAtama;
            _TopluAtama = TopluAtama;
            DilGetir();
        }

        /// <summary>
        /// Replaces the fixed designer captions with texts looked up by number in the language
        /// table.
        /// </summary>
        private void DilGetir()
        {
            barEditItem1.Caption = clsLang.Instance.dilGetir(3400);
            btnAtamaIslemi.Caption = clsLang.Instance.dilGetir(3401);
            btnKaydet.Caption = clsLang.Instance.dilGetir(2481);
            btnKapat.Caption = clsLang.Instance.dilGetir(3058);
            this.tsSatiraAdresEkle.Text = clsLang.Instance.dilGetir(3402);
        }

        /// <summary>
        /// Warns and hides saving when any listed record fails the check below, then loads the rows
        /// and sets up the grid columns.
        /// </summary>
        private void frmToplama_Load(object sender, EventArgs e)
        {
            string sql = "";
            // Keeps only trimmed, digit-only pieces before they are placed in the SQL IN list,
            // e.g. " 12, 3a ,7" becomes "12,7".
            string idListesi = string.Join(",", (this._ID ?? "").Split(',').Select(x => x.Trim()).Where(x => x.Length > 0 && x.All(char.IsDigit)));
            if (this._Tip == -1)
            {
                // Returns the largest sum of the two columns over the listed rows, so the result
                // is above zero as soon as any row has a non-zero value in either column.
                sql = "SELECT ISNULL(MAX(ISNULL(IPTAL_EDEN, 0) + ISNULL(SILEN_KULLANICI, 0)), 0) FROM LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_SIPARIS_B WHERE ID IN (" + idListesi + ")";
            }
            else
            {
                sql = "SELECT ISNULL(MAX(ISNULL(IPTAL_EDEN, 0) + ISNULL(SILEN_KULLANICI, 0)), 0) FROM LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_FBASLIK WHERE ID IN (" + idListesi + ")";
            }
            if (MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, sql, CommandType.Text, 60, out MyConnect.Instance.exp) > 0)
            {
                tsSatiraAdresEkle.Visible = false;
                tsSatiraAdresEkle.Visible = false;
                btnKaydet.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                MessageBox.Show(clsLang.Instance.dilGetir(3407), clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // Rows load even after the warning, so the list can still be viewed with the save
            // button hidden.
            liste = clsAdresIslemleri.Instance.KayitGetir(this._Tip, this._ID);
            gridControl1.DataSource = liste;
            // Columns 0 to 4 hold IDs and the lot flag that later code reads by index; they are
            // hidden here but must keep their positions.
            for (int i = 0; i <= 4; i++)
            {
                gridView1.Columns[i].Visible = false;
            }
            gridView1.Columns[5].Caption = clsLang.Instance.dilGetir(3348);
            gridView1.Columns[6].Caption = clsLang.Instance.dilGetir(2653);
            gridView1.Columns[7].Caption = clsLang.Instance.dilGetir(3335);
            gridView1.Columns[8].Caption = clsLang.Instance.dilGetir(3336);
            gridView1.Columns[9].Caption = clsLang.Instance.dilGetir(3303);
            gridView1.Columns[10].Caption = clsLang.Instance.dilGetir(3381);
            gridView1.Columns[11].Caption = clsLang.Instance.dilGetir(2674);
            gridView1.Columns[12].Caption = clsLang.Instance.dilGetir(3408);
            gridView1.Columns[13].Caption = clsLang.Instance.dilGetir(2627);
            // Column 14 is the row Gui used to match grid rows back to the list; 15 and 16 are
            // also hidden.
            gridView1.Columns[14].Visible = false;
            gridView1.Columns[15].Visible = false;
            gridView1.Columns[16].Visible = false;
            gridView1.BestFitColumns();
        }

        /// <summary>
        /// Runs on each master-row expansion and configures the newly created detail view, which
        /// lists that row's address entries.
        /// </summary>
        private void gridView1_MasterRowExpanded(object sender, CustomMasterRowEventArgs e)
        {
            GridView view = gridView1.GetDetailView(e.RowHandle, e.RelationIndex) as GridView;
            DevExpress.XtraGrid.Columns.GridColumn sid = view.Columns[0];
            DevExpress.XtraGrid.Columns.GridColumn ambarId = view.Columns[1];
            bool init = true;
            // Chained assignment: columns 2 and 6 are hidden and init becomes false, so the next
            // two lines hide columns 1 and 0 as well; column 6 holds the entry Gui used by
            // View_KeyDown.
            view.Columns[2].Visible = view.Columns[6].Visible = init = false;
            ambarId.Visible = init;
            sid.Visible = init;
            view.Columns[3].Caption = clsLang.Instance.dilGetir(3409);
            view.Columns[4].Caption = clsLang.Instance.dilGetir(2425);
            view.Columns[5].Caption = clsLang.Instance.dilGetir(2674);
            // The detail column 4 is shown only when the focused master row's column 4, the lot
            // flag, is true.
            view.Columns[4].Visible = gridView1.GetFocusedRowCellValue(gridView1.Columns[4])._ToBooleanR();
            view.OptionsBehavior.Editable = false;
            view.OptionsBehavior.ReadOnly = true;
            // The Delete handler is attached to the detail view created by this expansion.
            view.KeyDown += new KeyEventHandler(View_KeyDown);
            view.BestFitColumns();
        }

        /// <summary>
        /// On Delete, after confirmation, removes from the list every address entry whose Gui
        /// equals the value in column 6 of the focused detail row, looking only under master rows
        /// with the focused row's Gui.
        /// </summary>
        void View_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                if (MessageBox.Show(clsLang.Instance.dilGetir(3410), clsLang.Instance.dilGetir(3005), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Relation index 0 is used because each row has a single nested list.
                    GridView view = gridView1.GetDetailView(gridView1.FocusedRowHandle, 0) as GridView;
                    string parentGui = gridView1.GetFocusedRowCellValue(gridView1.Columns[14])._ToString();
                    string child = view.GetFocusedRowCellDisplayText(view.Columns[6])._ToString();
                    // ToList takes snapshots, so removing entries inside the loop does not change
                    // the collection being enumerated.
                    foreach (var satirlar in liste.Where(x => x.Gui == parentGui).ToList())
                    {
                        foreach (var satir in satirlar.ADRESLER.Where(x => x.Gui == child).ToList())
                        {
                            satirlar.ADRESLER.Remove(satir);
                        }
                    }
                    gridControl1.RefreshDataSource();
                    gridView1.BestFitColumns();
                }
            }
        }

        /// <summary>
        /// Adds address entries to the focused row through one of three dialogs: the lot list when
        /// _GC is set, the lot-to-address dialog for lot-tracked rows, and the plain address list
        /// otherwise.
        /// </summary>
        private void tsSatiraAdres_Click(object sender, EventArgs e)
        {
            // Results are matched by Gui rather than by grid handle, so they reach the correct
            // list object even when the grid is sorted.
            string parentGui = gridView1.GetFocusedRowCellValue(gridView1.Columns[14])._ToString();


            if (_GC)
            {
                frmLotListesi lot = new frmLotListesi();
                lot.SatirID = gridView1.GetFocusedRowCellValue(gridView1.Columns[0])._ToIntegerR();
                lot.AmbarID = gridView1.GetFocusedRowCellValue(gridView1.Columns[1])._ToIntegerR();
                lot.ItemID = gridView1.GetFocusedRowCellValue(gridView1.Columns[2])._ToIntegerR();
                lot.BirimID = gridView1.GetFocusedRowCellValue(gridView1.Columns[3])._ToIntegerR();
                lot.LotTakipli = gridView1.GetFocusedRowCellValue(gridView1.Columns[4])._ToBooleanR();
                lot.lblLotTakipli.Caption = gridView1.GetFocusedRowCellDisplayText(gridView1.Columns[5]);
                lot.lblFisNo.Caption = gridView1.GetFocusedRowCellDisplayText(gridView1.Columns[7]);
                lot.lblBelgeNo.Caption = gridView1.GetFocusedRowCellDisplayText(gridView1.Columns[8]);
                lot.lblUrunKodu.Caption = gridView1.GetFocusedRowCellDisplayText(gridView1.Columns[9]);
                lot.lblAciklamasi.Caption = gridView1.GetFocusedRowCellDisplayText(gridView1.Columns[10]);
                // Quantity still to collect is column 11 minus column 12, e.g. 10 and 4 show "6".
                lot.lblToplanacakMkt.Caption = (gridView1.GetFocusedRowCellValue(gridView1.Columns[11])._ToDoubleR() - gridView1.GetFocusedRowCellValue(gridView1.Columns[12])._ToDoubleR()).ToString();
                lot.ShowDialog();
                if (lot.liste != null && lot.liste.Count > 0)
                {
                    // Only lots with a selected quantity above zero produce an entry; each entry
                    // gets a fresh Gui so that it can be deleted on its own later.
                    foreach (var satirlar in lot.liste.Where(X => X.SecilenMiktar > 0).ToList())
                    {
                        foreach (var item in liste.Where(x => x.Gui == parentGui).ToList())
                        {
                            item.ADRESLER.Add(new clsKayitS
                            {
                                AdresID = satirlar.ADRESID,
                                KisaAdres = satirlar.KISA_ACIKLAMA,
                                UzunAdres = satirlar.UZUN_ACIKLAMA,
                                LotID = satirlar.LOT_ID,
                                LotNo = satirlar.LOT_NO,
                                Miktar = satirlar.SecilenMiktar,
                                Gui = Guid.NewGuid().ToString()
                            });
                        }
                    }
                    gridControl1.RefreshDataSource();
                    gridView1.BestFitColumns();
                }
            }
            else if (gridView1.GetFocusedRowCellValue(gridView1.Columns[4])._ToBooleanR() == true)
            {
                // Takes the row's column 0 and column 1 values; the dialog returns ready-made
                // entries that are appended unchanged.
                frmLotlariAdrese adres = new frmLotlariAdrese(gridView1.GetFocusedRowCellValue(gridView1.Columns[0])._ToIntegerR(), gridView1.GetFocusedRowCellValue(gridView1.Columns[1])._ToIntegerR());
                adres.lblFisNo.Caption = gridView1.GetFocusedRowCellDisplayText(gridView1.Columns[7]);
                adres.lblBelgeNo.Caption = gridView1.GetFocusedRowCellDisplayText(gridView1.Columns[8]);
                adres.lblUrunKodu.Caption = gridView1.GetFocusedRowCellDisplayText(gridView1.Columns[9]);
                adres.lblAciklamasi.Caption = gridView1.GetFocusedRowCellDisplayText(gridView1.Columns[10]);
                adres.ShowDialog();
                if (adres.gonderilecekListe != null && adres.gonderilecekListe.Count > 0)
                {
                    foreach (var item in liste.Where(x => x.Gui == parentGui).ToList())
                    {
                        item.ADRESLER.AddRange(adres.gonderilecekListe);
                    }
                    gridControl1.RefreshDataSource();
                    gridView1.BestFitColumns();
                }
            }
            else
            {
                // This local shadows the field of the same name, so the field is reached as
                // this.liste further down.
                frmAdresListesi liste = new frmAdresListesi();
                liste.AmbarID = gridView1.GetFocusedRowCellValue(gridView1.Columns[1])._ToIntegerR();
                liste.lblFisNo.Caption = gridView1.GetFocusedRowCellDisplayText(gridView1.Columns[7]);
                liste.lblBelgeNo.Caption = gridView1.GetFocusedRowCellDisplayText(gridView1.Columns[8]);
                liste.lblUrunKodu.Caption = gridView1.GetFocusedRowCellDisplayText(gridView1.Columns[9]);
                liste.lblAciklama.Caption = gridView1.GetFocusedRowCellDisplayText(gridView1.Columns[10]);
                liste.lblBirim.Caption = gridView1.GetFocusedRowCellDisplayText(gridView1.Columns[13]);
                liste.lblMiktar.Caption = (gridView1.GetFocusedRowCellValue(gridView1.Columns[11])._ToDoubleR() - gridView1.GetFocusedRowCellValue(gridView1.Columns[12])._ToDoubleR()).ToString();
                liste.ShowDialog();
                // Each returned tuple gives the address ID, short text, long text and quantity in
                // Item1 to Item4; these entries carry no lot, so LotID is 0 and LotNo is empty.
                if (liste.Liste != null && liste.Liste.Count > 0)
                {
                    foreach (var item in liste.Liste)
                    {
                        foreach (var satirlar in this.liste.Where(x => x.Gui == parentGui).ToList())
                        {
                            satirlar.ADRESLER.Add(new clsKayitS
                            {
                                AdresID = item.Item1,
                                KisaAdres = item.Item2,
                                UzunAdres = item.Item3,
                                LotID = 0, LotNo = "",
                                Miktar = item.Item4,
                                Gui = Guid.NewGuid().ToString()
                            });
                        }
                    }
                    gridControl1.RefreshDataSource();
                    gridView1.BestFitColumns();
                }
            }
        }

        /// <summary>
        /// After confirmation, rewrites the shipment records of every row from its current address
        /// entries.
        /// </summary>
        private void btnKaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (MessageBox.Show(clsLang.Instance.dilGetir(3411), clsLang.Instance.dilGetir(3005), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                bool hataVar = false;
                foreach (var item in liste)
                {
                    // Old references are deleted only for type -1 or for positive types; other
                    // types, such as -3, only add new records.
                    if (this._Tip == -1)
                    {
                        clsSevkiyatYonetimiVol2.Instance.SiparisReferansliSil(item.Data_ID);
                    }
                    else if (this._Tip > 0)
                    {
                        clsSevkiyatYonetimiVol2.Instance.FisSatirReferansliSil(item.Data_ID);
                    }
                    // A row without address entries is still cleared by the delete above but gets
                    // no new records.
                    foreach (var alt in item.ADRESLER)
                    {
                        // Data_ID goes into FSATIR_ID for positive types, SIPARIS_SID for -1 and
                        // TALEP_ID for -3. Any other type leaves all three at zero. A zero result
                        // shows an error for that entry, and the loop moves on to the rest; the
                        // form then stays open without the orders being marked finished.
                        if (clsSevkiyatYonetimiVol2.Instance.SevkiyatKaydet(new clsSevkiyatvol2
                        {
                            ADRESID = alt.AdresID,
                            AMBAR_ID = item.Ambar_ID,
                            BIRIM_ID = item.Birim_ID,
                            CARPAN_1 = item.Carpan1,
                            CARPAN_2 = item.Carpan2,
                            FSATIR_ID = this._Tip > 0 ? item.Data_ID : 0,
                            G_C = _GC,
                            ITEM_ID = item.Item_ID,
                            KISA_ACIKLAMA = alt.KisaAdres,
                            LOT_ID = alt.LotID,
                            LOT_NO = alt.LotNo,
                            MIKTAR = alt.Miktar,
                            PERSONEL = clsGenel.User.ID,
                            SIPARIS_SID = this._Tip == -1 ? item.Data_ID : 0,
                            TALEP_ID = this._Tip == -3 ? item.Data_ID : 0,
                            TARIH = DateTime.Now,
                            TIP = this._Tip,
                            UZUN_ACIKLAMA = alt.UzunAdres
                        }) == 0)
                        {
                            MessageBox.Show(clsLang.Instance.dilGetir(3097), clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            hataVar = true;
                        }
                    }
                }
                if (hataVar) return;
                MessageBox.Show(clsLang.Instance.dilGetir(3412), clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Runs once after every line is saved.
                clsAdresIslemleri.Instance.SiparislerinIslemiTamam(_ID);
                this.Close();
            }
        }

        private void btnKapat_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Opens the address list for the warehouse in the first grid row's column 1 and keeps only
        /// the first address returned.
        /// </summary>
        private void btnAdresBilgisi_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            frmAdresListesi liste = new frmAdresListesi();
            liste.AmbarID = gridView1.GetRowCellValue(0, gridView1.Columns[1])._ToIntegerR();
            liste.TopluAtama = _TopluAtama;
            liste.ShowDialog();
            if (liste.Liste != null && liste.Liste.Count > 0)
            {
                // The address ID is kept in the editor's Tag, while the edit box shows the long
                // text.
                btnAdresBilgisi.Tag = liste.Liste[0].Item1;
                barEditItem1.EditValue = liste.Liste[0].Item3;
                kisaAdres = liste.Liste[0].Item2;
                uzunAdres = liste.Liste[0].Item3;
            }
        }

        /// <summary>
        /// Clears every row's existing address entries and replaces them with the address picked in
        /// the ribbon.
        /// </summary>
        private void btnAtamaIslemi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            foreach (var item in liste)
            {
                item.ADRESLER.Clear();
                // Rows marked SeriLot get one entry per serial or lot returned for that line and
                // warehouse, each with its own quantity; other rows get a single entry with the
                // row's full Miktar.
                if (item.SeriLot == true)
                {
                    var seriList = clsAdresIslemleri.Instance.FisSatirininSeriListesi(item.Data_ID, item.Ambar_ID);
                    foreach (var seri in seriList)
                    {
                        item.ADRESLER.Add(new clsKayitS
                        {
                            AdresID = btnAdresBilgisi.Tag._ToIntegerR(),
                            KisaAdres = kisaAdres,
                            UzunAdres = uzunAdres,
                            LotID = seri.ID,
                            LotNo = seri.LotNo,
                            Miktar = seri.Miktar,
                            Gui = Guid.NewGuid().ToString()
                        });
                    }
                }
                else
                {
                    item.ADRESLER.Add(new clsKayitS
                    {
                        AdresID = btnAdresBilgisi.Tag._ToIntegerR(),
                        KisaAdres = kisaAdres,
                        UzunAdres = uzunAdres,
                        LotID = 0,
                        LotNo = "",
                        Miktar = item.Miktar,
                        Gui = Guid.NewGuid().ToString()
                    });
                }
            }
            // Changes made to the list objects appear in the grid only after this refresh.
            gridControl1.RefreshDataSource();
            gridView1.BestFitColumns();
        }
    }
}
