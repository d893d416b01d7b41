/*
 * Lists inter-warehouse transfer requests for a date range and one transfer direction, and runs
 * the row-level actions on them. VeriGetir loads the grid and hides or reorders its columns. Every
 * handler then reads the focused row's cells by column position: column 0 is passed as the request
 * ID, column 1 and column 2 are compared with the user's depot, and columns 13, 14, 16 and 17 hold
 * status that handlers update locally. Add, update and remove reload through VeriGetir after they
 * finish. Cancel, undo-cancel and close/reopen only patch the focused row's cells.
 */
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraReports.UI;
using DevExpress.XtraSplashScreen;
using MyLibrary;
using DRATERA.Ambarlar;
using DRATERA.Language;
using DRATERA.TalepYonetimi.AmbarlararasiTalep;
using DRATERA.Wait;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace DRATERA.TalepYonetimi.AmbarlararasiTalep
{
    public class frmAmbarlararasiTalepYonetimi : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Transfer direction fixed by the constructor. It picks direction-specific captions and is
        /// passed to the loader as an integer, so one form class serves both directions.
        /// </summary>
        private clsAmbarlararasiTalepYonetimi.transferTipleri _transferYonu;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private BarButtonItem btnSiparisEkle;
        private BarButtonItem btnSiparisGuncelle;
        private BarButtonItem btnSiparisiIptalEt;
        private BarButtonItem btnIptaliGeriAl;
        private BarButtonItem btnYonetimiKapat;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private BarButtonItem btnYazdir;
        private BarStaticItem brDateIlk;
        private BarStaticItem brDateSon;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DateTimePicker dateTimePicker2;
        private DateTimePicker dateTimePicker1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private BarButtonItem btnSistemdenKaldir;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem tsTalebiTerminaleGonder;
        private ToolStripMenuItem tsToplamaListesi;
        private BarButtonItem btnUrunToplamaKagidi;
        private BarButtonItem btnYenile;
        private ToolStripMenuItem tsSevkiyatDetaylari;
        private ToolStripMenuItem tsTalebiKapat;

        /// <summary>
        /// The date range defaults to the current week. The remove button is shown only to admin
        /// users. Dilgetir sets the captions shared by both directions first, and the switch then
        /// overrides the direction-specific ones. For any other enum value, the designer texts stay
        /// in place.
        /// </summary>
        public frmAmbarlararasiTalepYonetimi(clsAmbarlararasiTalepYonetimi.transferTipleri transferYonu)
        {
            InitializeComponent();
            dateTimePicker1.Value = MyTools.Instance.FirstWeekDay;
            dateTimePicker2.Value = MyTools.Instance.LastWeekDay;
            btnSistemdenKaldir.Visibility = (clsGenel.User.Admin == true ? BarItemVisibility.Always : BarItemVisibility.Never);
            _transferYonu = transferYonu;
            Dilgetir();
            switch (_transferYonu)
            {
                case clsAmbarlararasiTalepYonetimi.transferTipleri.AmbarlararasiTransfer:
                    {
                        this.Text = clsLang.Instance.dilGetir(3781);
                        btnSiparisEkle.Caption = clsLang.Instance.dilGetir(3782);
                        btnSiparisGuncelle.Caption = clsLang.Instance.dilGetir(3783);
                        groupControl1.Text = clsLang.Instance.dilGetir(3784);
                        btnSiparisiIptalEt.Caption = clsLang.Instance.dilGetir(3785);
                    }
                    break;
                case clsAmbarlararasiTalepYonetimi.transferTipleri.AmbarlararasiIadeTransfer:
                    {
                        this.Text = clsLang.Instance.dilGetir(3786);
                        btnSiparisEkle.Caption = clsLang.Instance.dilGetir(3787);
                        btnSiparisGuncelle.Caption = clsLang.Instance.dilGetir(3788);
                        groupControl1.Text = clsLang.Instance.dilGetir(3789);
                        btnSiparisiIptalEt.Caption = clsLang.Instance.dilGetir(3790);
                    }
                    break;
            }
        }

        /// <summary>
        /// Sets the captions of the ribbon items and context-menu entries that do not depend on
        /// direction. tsTalebiKapat's text is set again each time the menu opens.
        /// </summary>
        private void Dilgetir()
        {
            brDateSon.Caption = clsLang.Instance.dilGetir(3775);
            brDateIlk.Caption = clsLang.Instance.dilGetir(3776);
            btnYenile.Caption = clsLang.Instance.dilGetir(3036);
            btnYazdir.Caption = clsLang.Instance.dilGetir(105);
            btnYonetimiKapat.Caption = clsLang.Instance.dilGetir(3058);
            btnIptaliGeriAl.Caption = clsLang.Instance.dilGetir(3778);
            btnSistemdenKaldir.Caption = clsLang.Instance.dilGetir(3777);
            btnUrunToplamaKagidi.Caption = clsLang.Instance.dilGetir(3779);

            tsSevkiyatDetaylari.Text = clsLang.Instance.dilGetir(3797);
            tsTalebiTerminaleGonder.Text = clsLang.Instance.dilGetir(3798);
            tsToplamaListesi.Text = clsLang.Instance.dilGetir(3799);
            tsTalebiKapat.Text = clsLang.Instance.dilGetir(3801);
        }

        /// <summary>
        /// Loads the grid once when the form is shown. The refresh button and the F5 key both
        /// reload through the same VeriGetir call.
        /// </summary>
        private void frmSiparisYonetimi_Load(object sender, EventArgs e)
        {
            VeriGetir();
        }

        private void btnYenile_ItemClick(object sender, ItemClickEventArgs e)
        {
            VeriGetir();
        }

        /// <summary>
        /// F5 reaches this handler even while the grid has focus, because InitializeComponent sets
        /// KeyPreview to true.
        /// </summary>
        private void frmAmbarlararasiTalepYonetimi_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                VeriGetir();
            }
        }

        /// <summary>
        /// Shows a wait form, reloads the requests and reshapes the grid, then closes the wait
        /// form. The column indexes below assume the loader returns at least 20 columns in a fixed
        /// order.
        /// </summary>
        private void VeriGetir()
        {
            SplashScreenManager.ShowForm(typeof(wtGenel));
            SplashScreenManager.Default.SetWaitFormCaption(clsLang.Instance.dilGetir(3076));
            SplashScreenManager.Default.SetWaitFormDescription(clsLang.Instance.dilGetir(3755));
            // The pickers' values are trimmed by _ToDateTimeOnly, and the enum is sent as its
            // integer value, so the query sees only the chosen direction.
            gridControl1.DataSource = clsAmbarlararasiTalepYonetimi.Instance.Talepler(dateTimePicker1.Value._ToDateTimeOnly(), dateTimePicker2.Value._ToDateTimeOnly(), _transferYonu._ToIntegerR());
            // Columns 0–5 are hidden but still readable through GetFocusedRowCellValue. Every
            // action handler relies on this to get the request ID and depot IDs.
            gridView1.Columns[0].Visible = gridView1.Columns[1].Visible = gridView1.Columns[2].Visible = gridView1.Columns[3].Visible = gridView1.Columns[4].Visible = gridView1.Columns[5].Visible = false;
            gridView1.Columns[16].Visible = gridView1.Columns[14].Visible = false;
            // Moves columns 13, 15 and 19 to fixed display positions. Hidden columns take no
            // visible index, so these positions count among visible columns only.
            gridView1.Columns[13].VisibleIndex = 0;
            gridView1.Columns[15].VisibleIndex = 2;
            gridView1.Columns[19].VisibleIndex = 6;
            // Return transfers reuse the same result shape, so only the captions of columns 8–12
            // are swapped.
            if (_transferYonu == clsAmbarlararasiTalepYonetimi.transferTipleri.AmbarlararasiIadeTransfer)
            {
                gridView1.Columns[8].Caption = clsLang.Instance.dilGetir(3770);
                gridView1.Columns[9].Caption = clsLang.Instance.dilGetir(3771);
                gridView1.Columns[10].Caption = clsLang.Instance.dilGetir(3772);
                gridView1.Columns[11].Caption = clsLang.Instance.dilGetir(3773);
                gridView1.Columns[12].Caption = clsLang.Instance.dilGetir(3774);
            }
            gridView1.BestFitColumns();
            SplashScreenManager.CloseForm();
        }

        /// <summary>
        /// Opens the editor with 0 in place of a request ID, where update passes the focused row's
        /// ID. It then reloads so that any saved request shows up.
        /// </summary>
        private void btnSiparisEkle_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmAmbarlararasiTalepIslemleri frm = new frmAmbarlararasiTalepIslemleri(0, _transferYonu);
            frm.ShowDialog();
            VeriGetir();
        }

        /// <summary>
        /// Edits only after the user confirms. The modal dialog blocks until it closes, then the
        /// grid is reloaded from the database.
        /// </summary>
        private void btnSiparisGuncelle_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (gridView1.RowCount > 0)
            {
                if (MessageBox.Show(clsLang.Instance.dilGetir(3769), clsLang.Instance.dilGetir(3005), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    frmAmbarlararasiTalepIslemleri frm = new frmAmbarlararasiTalepIslemleri(gridView1.GetFocusedRowCellValue(gridView1.Columns[0])._ToIntegerR(), _transferYonu);
                    frm.ShowDialog();
                    VeriGetir();
                }
            }
        }

        /// <summary>
        /// Reuses the update handler with null arguments; that handler never reads them.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            if (gridView1.RowCount > 0)
            {
                btnSiparisGuncelle_ItemClick(null, null);
            }
        }

        /// <summary>
        /// Cancels the focused request only after three checks. The request must not have been
        /// processed yet, column 14 must be 0 (not already cancelled), and column 1 must equal the
        /// user's depot. Each failed check shows its own message and changes nothing.
        /// </summary>
        private void btnSiparisiIptalEt_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (gridView1.RowCount > 0)
            {
                // If the request has already been processed, it shows a warning and stops before
                // any other check runs.
                if (clsAmbarlararasiTalepYonetimi.Instance.TalepIslmeGordumu(gridView1.GetFocusedRowCellValue(gridView1.Columns[0])._ToIntegerR()))
                {
                    MessageBox.Show(clsLang.Instance.dilGetir(3765), clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (gridView1.GetFocusedRowCellValue(gridView1.Columns[14])._ToIntegerR() == 0)
                {
                    if (gridView1.GetFocusedRowCellValue(gridView1.Columns[1])._ToIntegerR() == clsGenel.User.ambarBilgileri.DEPO_ID)
                    {
                        frmIptalNedeni frm = new frmIptalNedeni();
                        frm.Text = clsLang.Instance.dilGetir(3768);
                        frm.ShowDialog();
                        // The cancel only happens when the reason dialog reports a confirmed
                        // cancel. Closing it any other way leaves the request untouched.
                        if (frm.iptal)
                        {
                            clsAmbarlararasiTalepYonetimi.Instance.TalepIptali(gridView1.GetFocusedRowCellValue(gridView1.Columns[0])._ToIntegerR(), frm.iptalSebebi);
                            // Patches the visible row instead of reloading. Column 13 becomes "E"
                            // and column 14 gets the cancelling user's ID, which makes later
                            // cancel attempts take the "already cancelled" branch.
                            gridView1.SetFocusedRowCellValue(gridView1.Columns[13], "E");
                            gridView1.SetFocusedRowCellValue(gridView1.Columns[14], clsGenel.User.ID);
                        }
                    }
                    else
                    {
                        MessageBox.Show(clsLang.Instance.dilGetir(3763), clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    MessageBox.Show(clsLang.Instance.dilGetir(3767), clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Reverses a cancel when column 14 is non-zero and column 1 equals the user's depot. The
        /// row is patched back to "H" and 0, so the cancel action is available again without a
        /// reload.
        /// </summary>
        private void btnIptaliGeriAl_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (gridView1.RowCount > 0)
            {
                if (gridView1.GetFocusedRowCellValue(gridView1.Columns[14])._ToIntegerR() != 0)
                {
                    if (gridView1.GetFocusedRowCellValue(gridView1.Columns[1])._ToIntegerR() == clsGenel.User.ambarBilgileri.DEPO_ID)
                    {
                        clsAmbarlararasiTalepYonetimi.Instance.TalepIptaliGeriAl(gridView1.GetFocusedRowCellValue(gridView1.Columns[0])._ToIntegerR());
                        gridView1.SetFocusedRowCellValue(gridView1.Columns[13], "H");
                        gridView1.SetFocusedRowCellValue(gridView1.Columns[14], 0);
                    }
                    else
                    {
                        MessageBox.Show(clsLang.Instance.dilGetir(3763), clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    MessageBox.Show(clsLang.Instance.dilGetir(3766), clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Admin-only removal. It applies the same processed check and column-1 depot check as
        /// cancel, asks for confirmation with column 6's value placed before the prompt text, and
        /// then reloads.
        /// </summary>
        private void btnSistemdenKaldir_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (gridView1.RowCount > 0)
            {
                if (clsAmbarlararasiTalepYonetimi.Instance.TalepIslmeGordumu(gridView1.GetFocusedRowCellValue(gridView1.Columns[0])._ToIntegerR()))
                {
                    MessageBox.Show(clsLang.Instance.dilGetir(3765), clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (gridView1.GetFocusedRowCellValue(gridView1.Columns[1])._ToIntegerR() == clsGenel.User.ambarBilgileri.DEPO_ID)
                {
                    if (DialogResult.Yes == MessageBox.Show($"{gridView1.GetFocusedRowCellValue(gridView1.Columns[6])} {clsLang.Instance.dilGetir(3764)}", clsLang.Instance.dilGetir(2640), MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    {
                        clsAmbarlararasiTalepYonetimi.Instance.SistemdenSilinmesi(gridView1.GetFocusedRowCellValue(gridView1.Columns[0])._ToIntegerR());
                        VeriGetir();
                    }
                }
                else
                {
                    MessageBox.Show(clsLang.Instance.dilGetir(3763), clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// One line of the picking sheet for a single address, lot and material. The fields are
        /// filled from the address query's columns in SELECT order.
        /// </summary>
        private class clsTuple
        {
            public int Item1 { get; set; }
            public int Item2 { get; set; }
            public string Item3 { get; set; }
            public string Item4 { get; set; }
            public double Item5 { get; set; } //TOPLAMA MİKTARI
            public string Item6 { get; set; } //BİRİM KODU
            public string Item7 { get; set; } //LOT NO
            public int Item8 { get; set; } //SKT
            public string Item9 { get; set; }
        }

        /// <summary>
        /// Builds a picking sheet for the focused request. For each material in the request's
        /// lines, it lists the net quantity per address and lot in the warehouse from column 2,
        /// with expiry dates, then previews the report.
        /// </summary>
        private void btnUrunToplamaKagidi_ItemClick(object sender, ItemClickEventArgs e)
        {
            rptAdresMallari rpt = new rptAdresMallari();
            // Reads the material IDs of the request's detail lines, where BASLIK_ID is the request
            // ID from column 0. Each ID drives one address query below.
            DataTable dt = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, string.Format("SELECT ITEM_ID FROM LANRERO_{0}_AMBARLARARASI_TALEP_S WHERE BASLIK_ID = {1}", clsGenel.User.firmaBilgileri.FirmaKodu, gridView1.GetFocusedRowCellValue(gridView1.Columns[0])._ToIntegerR()), CommandType.Text, 60, out MyConnect.Instance.exp);
            foreach (DataRow itm in dt.Rows)
            {
                // Nets stock movements per address, lot and unit. Rows with G_C 0 add and all
                // other rows subtract, each scaled by CARPAN_2/CARPAN_1. For example, MIKTAR 10
                // with CARPAN_2 12 and CARPAN_1 1 gives +120 when G_C is 0 and -120 otherwise.
                string qr = string.Format(@"SELECT MZ.ID, FS.ADRESID, AD.KODU, AD.AÇIKLAMASI AS ADRES, SUM(CASE G_C WHEN 0 THEN FS.MIKTAR*(FS.CARPAN_2 / FS.CARPAN_1) ELSE FS.MIKTAR*(FS.CARPAN_2 / FS.CARPAN_1) * -1 END) AS MKT, MB2.KODU, FS.LOT_NO, AD.BARKOD FROM LANRERO_{0}_ADRES_SATIRLARI AS FS LEFT OUTER JOIN LANRERO_{0}_MALZEME AS MZ ON MZ.ID = FS.ITEM_ID LEFT OUTER JOIN LANRERO_{0}_MALZEME_BIRIMI AS MB2 ON MZ.ANABIRIM_ID=MB2.ID LEFT OUTER JOIN ADRESLER AS AD ON FS.ADRESID = AD.BOLUM_ID WHERE MZ.ID = {1} AND FS.AMBAR_ID = {2} GROUP BY MZ.ID, FS.ADRESID, AD.KODU, AD.AÇIKLAMASI, MB2.KODU, FS.LOT_NO, AD.BARKOD",
                    clsGenel.User.firmaBilgileri.FirmaKodu,
                    itm[0]._ToIntegerR(),
                    gridView1.GetFocusedRowCellValue(gridView1.Columns[2])._ToIntegerR());
                DataTable dt2 = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, qr, CommandType.Text, 60, out MyConnect.Instance.exp);

                // A new list is made for each material, so rows are only ever collected within one
                // material's result set.
                List<clsTuple> lst = new List<clsTuple>();
                foreach (DataRow itm2 in dt2.Rows)
                {
                    // When the lot-date parameter is on, expiry is looked up per warehouse,
                    // material and lot, with quotes in the lot doubled for the SQL literal. When
                    // it is off, every row gets the current time.
                    DateTime skt = (clsGenel.User.genelParametreler.LOT_TAKIBINDE_TARIH_KONTROLU_OLACAK == true ? MyConnect.Instance.ExecuteScalar(clsGenel.MyConnect, $"SELECT SKT FROM LANRERO_{clsGenel.User.firmaBilgileri.FirmaKodu}_SERILOT WHERE AMBAR_ID = {gridView1.GetFocusedRowCellValue(gridView1.Columns[2])._ToIntegerR()} AND ITEM_ID = {itm[0]._ToIntegerR()} AND LOT_NO = '{itm2[6]._ToString().Replace("'", "''")}'", CommandType.Text, 60, out MyConnect.Instance.exp)._ToDateTimeR() : DateTime.Now);
                    if (!itm2[3]._ToBooleanR())
                    {
                        // Items 1–9 map to the query's ID, ADRESID, KODU, ADRES, MKT, unit KODU,
                        // LOT_NO and BARKOD. Expiry is stored through TarihiSayiya.
                        lst.Add(new clsTuple()
                        {
                            Item1 = itm2[0]._ToIntegerR(),
                            Item2 = itm2[1]._ToIntegerR(),
                            Item3 = itm2[2]._ToString(),
                            Item4 = itm2[3]._ToString(),
                            Item5 = itm2[4]._ToDoubleR(),
                            Item6 = itm2[5]._ToString(),
                            Item7 = itm2[6]._ToString(),
                            Item8 = MyTools.Instance.TarihiSayiya(skt),
                            Item9 = itm2[7]._ToString()
                        });
                    }
                    else
                    {
                        for (int i = 0; i < lst.Count; i++)
                        {
                            if (lst[i].Item2 == itm2[2]._ToIntegerR())
                            {
                                lst[i].Item5 -= itm2[6]._ToDoubleR();
                            }
                        }
                    }
                }
                // Rows are added to the report's table in list order. The date is turned back from
                // its number form with SayiyiTarihe.
                foreach (clsTuple itm2 in lst)
                {
                    rpt.dtsAdresSatirlari1.dtAdresSatirlari.AdddtAdresSatirlariRow(itm2.Item9, itm2.Item4, itm2.Item3, itm2.Item7, itm2.Item5, MyTools.Instance.SayiyiTarihe(itm2.Item8));
                }
            }
            // The report header is the display text of column 3 followed by a localized suffix.
            rpt.lblBilgi.Text = string.Concat(gridView1.GetFocusedRowCellDisplayText(gridView1.Columns[3]), " ", clsLang.Instance.dilGetir(3762), " ");
            rpt.ShowPreview();
        }

        /// <summary>
        /// Opens the print list for the focused request's ID. It does nothing when the grid is
        /// empty.
        /// </summary>
        private void btnYazdir_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (gridView1.RowCount > 0)
            {
                frmYazdirmaListesi frm = new frmYazdirmaListesi(gridView1.GetFocusedRowCellValue(gridView1.Columns[0])._ToIntegerR());
                frm.ShowDialog();
            }
        }

        private void btnYonetimiKapat_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Shows the picking-sheet button only when the warehouse in the newly focused row's column
        /// 2 is address-tracked. It reads the cell through e.FocusedRowHandle, because the handle
        /// is passed with the event.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            btnUrunToplamaKagidi.Visibility = clsAmbarlar.Instance.AmbarAdresliMi(gridView1.GetRowCellValue(e.FocusedRowHandle, gridView1.Columns[2])._ToIntegerR()) == true ? BarItemVisibility.Always : BarItemVisibility.Never;
        }

        /// <summary>
        /// Runs before each menu display. The close entry's text follows column 16, choosing reopen
        /// or close wording. The terminal entry is shown only when column 2 equals the user's
        /// depot. With no rows, both entries are hidden.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (gridView1.RowCount > 0)
            {
                tsTalebiKapat.Visible = true;
                tsTalebiKapat.Text = gridView1.GetFocusedRowCellValue(gridView1.Columns[16])._ToBooleanR() == true ? clsLang.Instance.dilGetir(3760) : clsLang.Instance.dilGetir(3761);
                tsTalebiTerminaleGonder.Visible = (gridView1.GetFocusedRowCellValue(gridView1.Columns[2])._ToIntegerR() == clsGenel.User.ambarBilgileri.DEPO_ID);
            }
            else
            {
                tsTalebiKapat.Visible = tsTalebiTerminaleGonder.Visible = false;
            }
        }

        /// <summary>
        /// Accepts the request when either column 1 or column 2 equals the user's depot. The second
        /// constructor argument tells the personnel form whether the match is on column 1.
        /// </summary>
        private void tsTalebiTerminaleGonder_Click(object sender, EventArgs e)
        {
            if (gridView1.RowCount > 0 && gridView1.RowCount > 0)
            {
                if ((gridView1.GetFocusedRowCellValue(gridView1.Columns[1])._ToIntegerR() == clsGenel.User.ambarBilgileri.DEPO_ID) || (gridView1.GetFocusedRowCellValue(gridView1.Columns[2])._ToIntegerR() == clsGenel.User.ambarBilgileri.DEPO_ID))
                {
                    frmToplamaPersonelleri frm = new frmToplamaPersonelleri(gridView1.GetFocusedRowCellValue(gridView1.Columns[0])._ToIntegerR(), gridView1.GetFocusedRowCellValue(gridView1.Columns[1])._ToIntegerR() == clsGenel.User.ambarBilgileri.DEPO_ID);
                    frm.ShowDialog();
                }
                else
                {
                    MessageBox.Show(clsLang.Instance.dilGetir(3759), clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Opens the picking list for the request. The flag is true when the column-2 warehouse is
        /// the user's depot.
        /// </summary>
        private void tsToplamaListesi_Click(object sender, EventArgs e)
        {
            if (gridView1.RowCount > 0)
            {
                frmToplamaListesi frm = new frmToplamaListesi(gridView1.GetFocusedRowCellValue(gridView1.Columns[0])._ToIntegerR(), gridView1.GetFocusedRowCellValue(gridView1.Columns[2])._ToIntegerR() == clsGenel.User.ambarBilgileri.DEPO_ID);
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Opens shipment details for the request. The flag is true when column 1 is the user's
        /// depot.
        /// </summary>
        private void tsSevkiyatDetaylari_Click(object sender, EventArgs e)
        {
            if (gridView1.RowCount > 0)
            {
                frmSevkiyatDetaylari frm = new frmSevkiyatDetaylari(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns[0])._ToIntegerR(), gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns[1])._ToIntegerR() == clsGenel.User.ambarBilgileri.DEPO_ID);
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Toggles the request's closed state in the header table after confirmation. The prompt
        /// prefix is chosen by column 16, and the same flag picks the UPDATE.
        /// </summary>
        private void tsTalebiKapat_Click(object sender, EventArgs e)
        {
            if (gridView1.RowCount > 0)
            {
                if (MessageBox.Show((gridView1.GetFocusedRowCellValue(gridView1.Columns[16])._ToBooleanR() == true ? clsLang.Instance.dilGetir(3756) : clsLang.Instance.dilGetir(3757)) + clsLang.Instance.dilGetir(3758), clsLang.Instance.dilGetir(3005), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (gridView1.GetFocusedRowCellValue(gridView1.Columns[16])._ToBooleanR() == true)
                    {
                        // Reopening sets TalepKapali to 0 and clears who closed the request and
                        // when. The grid's flag and status text are then patched to match.
                        MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, string.Format("update LANRERO_{0}_AMBARLARARASI_TALEP_B SET TalepKapali = 0, TALEBIKAPATAN = NULL, TALEP_KAPATILMA_TARIH = NULL WHERE ID={1}", clsGenel.User.firmaBilgileri.FirmaKodu, gridView1.GetFocusedRowCellValue(gridView1.Columns[0])._ToIntegerR()), CommandType.Text, 60, out MyConnect.Instance.exp);
                        gridView1.SetFocusedRowCellValue(gridView1.Columns[16], 0);
                        gridView1.SetFocusedRowCellValue(gridView1.Columns[17], clsLang.Instance.dilGetir(3706));
                    }
                    else
                    {
                        // Closing stores the current user's ID and the server time from GETDATE(),
                        // then sets the flag to 1 and updates column 17's text.
                        MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, string.Format("update LANRERO_{0}_AMBARLARARASI_TALEP_B SET TalepKapali = 1,TALEBIKAPATAN = {1}, TALEP_KAPATILMA_TARIH = GETDATE() WHERE ID={2}", clsGenel.User.firmaBilgileri.FirmaKodu, clsGenel.User.ID, gridView1.GetFocusedRowCellValue(gridView1.Columns[0])._ToIntegerR()), CommandType.Text, 60, out MyConnect.Instance.exp);
                        gridView1.SetFocusedRowCellValue(gridView1.Columns[16], 1);
                        gridView1.SetFocusedRowCellValue(gridView1.Columns[17], clsLang.Instance.dilGetir(3705));
                    }
                    // Moves focus to another row and back to the saved handle, which fires
                    // FocusedRowChanged twice and ends on the same row. For example, with 5 rows
                    // and handle 4, 5 equals 4+1, so focus goes to the first row and then back to
                    // 4.
                    int focusedRowHandle = gridView1.FocusedRowHandle;
                    if (gridView1.RowCount == gridView1.FocusedRowHandle + 1)
                    {
                        gridView1.MoveFirst();
                    }
                    else
                    {
                        gridView1.MoveNext();
                    }
                    gridView1.FocusedRowHandle = focusedRowHandle;


                }
            }
        }

        /// <summary>
        /// Colours status cells. Column 17 is green when column 16 is 0 and yellow otherwise.
        /// Columns 12 and 10 take their colour from columns 4 and 5: 0 is aquamarine, 1 is yellow,
        /// 2 is green, and any other value keeps the default.
        /// </summary>
        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (gridView1.Columns[17] == (GridColumn)e.Column)
            {
                if (gridView1.GetRowCellValue(e.RowHandle, gridView1.Columns[16])._ToIntegerR() == 0)
                {
                    e.Appearance.BackColor = e.Appearance.BackColor2 = Color.Green;
                }
                else
                {
                    e.Appearance.BackColor = e.Appearance.BackColor2 = Color.Yellow;
                }
            }
            if (gridView1.Columns[12] == (GridColumn)e.Column)
            {
                if (gridView1.GetRowCellValue(e.RowHandle, gridView1.Columns[4])._ToIntegerR() == 0)
                {
                    e.Appearance.BackColor = e.Appearance.BackColor2 = Color.Aquamarine;
                }
                else if (gridView1.GetRowCellValue(e.RowHandle, gridView1.Columns[4])._ToIntegerR() == 1)
                {
                    e.Appearance.BackColor = e.Appearance.BackColor2 = Color.Yellow;
                }
                else if (gridView1.GetRowCellValue(e.RowHandle, gridView1.Columns[4])._ToIntegerR() == 2)
                {
                    e.Appearance.BackColor = e.Appearance.BackColor2 = Color.Green;
                }
            }
            if (gridView1.Columns[10] == (GridColumn)e.Column)
            {
                if (gridView1.GetRowCellValue(e.RowHandle, gridView1.Columns[5])._ToIntegerR() == 0)
                {
                    e.Appearance.BackColor = e.Appearance.BackColor2 = Color.Aquamarine;
                }
                else if (gridView1.GetRowCellValue(e.RowHandle, gridView1.Columns[5])._ToIntegerR() == 1)
                {
                    e.Appearance.BackColor = e.Appearance.BackColor2 = Color.Yellow;
                }
                else if (gridView1.GetRowCellValue(e.RowHandle, gridView1.Columns[5])._ToIntegerR() == 2)
                {
                    e.Appearance.BackColor = e.Appearance.BackColor2 = Color.Green;
                }
            }
        }

        /// <summary>
        /// Recomputes the picking-sheet button's visibility when a row is clicked. It reads the
        /// warehouse record's AdreslemeliTakipOlacak flag for column 2, alongside the check in
        /// FocusedRowChanged.
        /// </summary>
        private void gridView1_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            if (gridView1.RowCount > 0)
            {
                btnUrunToplamaKagidi.Visibility = BarItemVisibility.Never;
                var ambarID = gridView1.GetFocusedRowCellValue(gridView1.Columns[2])._ToIntegerR();
                btnUrunToplamaKagidi.Visibility = clsAmbarlar.Instance.AmbarGetir(ambarID).AdreslemeliTakipOlacak == true ? BarItemVisibility.Always : BarItemVisibility.Never;
            }
        }

        /// <summary>
        /// Disposes the designer container, which owns the context menu, then lets the base form
        /// release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout. It creates the ribbon items and grid and wires every event
        /// handler used above. The two date pickers are placed at fixed points over the ribbon, and
        /// KeyPreview is turned on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAmbarlararasiTalepYonetimi));
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnSiparisEkle = new DevExpress.XtraBars.BarButtonItem();
            this.btnSiparisGuncelle = new DevExpress.XtraBars.BarButtonItem();
            this.btnSiparisiIptalEt = new DevExpress.XtraBars.BarButtonItem();
            this.btnIptaliGeriAl = new DevExpress.XtraBars.BarButtonItem();
            this.btnYonetimiKapat = new DevExpress.XtraBars.BarButtonItem();
            this.btnYazdir = new DevExpress.XtraBars.BarButtonItem();
            this.brDateIlk = new DevExpress.XtraBars.BarStaticItem();
            this.brDateSon = new DevExpress.XtraBars.BarStaticItem();
            this.btnSistemdenKaldir = new DevExpress.XtraBars.BarButtonItem();
            this.btnUrunToplamaKagidi = new DevExpress.XtraBars.BarButtonItem();
            this.btnYenile = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsTalebiTerminaleGonder = new System.Windows.Forms.ToolStripMenuItem();
            this.tsToplamaListesi = new System.Windows.Forms.ToolStripMenuItem();
            this.tsSevkiyatDetaylari = new System.Windows.Forms.ToolStripMenuItem();
            this.tsTalebiKapat = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.btnSiparisEkle,
            this.btnSiparisGuncelle,
            this.btnSiparisiIptalEt,
            this.btnIptaliGeriAl,
            this.btnYonetimiKapat,
            this.btnYazdir,
            this.brDateIlk,
            this.brDateSon,
            this.btnSistemdenKaldir,
            this.btnUrunToplamaKagidi,
            this.btnYenile});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 27;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbonControl1.Size = new System.Drawing.Size(1121, 95);
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnSiparisEkle
            // 
            this.btnSiparisEkle.Caption = "TALEP EKLE";
            this.btnSiparisEkle.Glyph = ((System.Drawing.Image)(resources.GetObject("btnSiparisEkle.Glyph")));
            this.btnSiparisEkle.Id = 1;
            this.btnSiparisEkle.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnSiparisEkle.LargeGlyph")));
            this.btnSiparisEkle.Name = "btnSiparisEkle";
            this.btnSiparisEkle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSiparisEkle_ItemClick);
            // 
            // btnSiparisGuncelle
            // 
            this.btnSiparisGuncelle.Caption = "TALEP GÜNCELLE";
            this.btnSiparisGuncelle.Glyph = ((System.Drawing.Image)(resources.GetObject("btnSiparisGuncelle.Glyph")));
            this.btnSiparisGuncelle.Id = 2;
            this.btnSiparisGuncelle.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnSiparisGuncelle.LargeGlyph")));
            this.btnSiparisGuncelle.Name = "btnSiparisGuncelle";
            this.btnSiparisGuncelle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSiparisGuncelle_ItemClick);
            // 
            // btnSiparisiIptalEt
            // 
            this.btnSiparisiIptalEt.Caption = "TALEBİ İPTAL ET";
            this.btnSiparisiIptalEt.Glyph = ((System.Drawing.Image)(resources.GetObject("btnSiparisiIptalEt.Glyph")));
            this.btnSiparisiIptalEt.Id = 3;
            this.btnSiparisiIptalEt.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnSiparisiIptalEt.LargeGlyph")));
            this.btnSiparisiIptalEt.Name = "btnSiparisiIptalEt";
            this.btnSiparisiIptalEt.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSiparisiIptalEt_ItemClick);
            // 
            // btnIptaliGeriAl
            // 
            this.btnIptaliGeriAl.Caption = "İPTALİ GERİ AL";
            this.btnIptaliGeriAl.Glyph = ((System.Drawing.Image)(resources.GetObject("btnIptaliGeriAl.Glyph")));
            this.btnIptaliGeriAl.Id = 4;
            this.btnIptaliGeriAl.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnIptaliGeriAl.LargeGlyph")));
            this.btnIptaliGeriAl.Name = "btnIptaliGeriAl";
            this.btnIptaliGeriAl.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnIptaliGeriAl_ItemClick);
            // 
            // btnYonetimiKapat
            // 
            this.btnYonetimiKapat.Caption = "YÖNETİMİ KAPAT";
            this.btnYonetimiKapat.Glyph = ((System.Drawing.Image)(resources.GetObject("btnYonetimiKapat.Glyph")));
            this.btnYonetimiKapat.Id = 10;
            this.btnYonetimiKapat.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnYonetimiKapat.LargeGlyph")));
            this.btnYonetimiKapat.Name = "btnYonetimiKapat";
            this.btnYonetimiKapat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnYonetimiKapat_ItemClick);
            // 
            // btnYazdir
            // 
            this.btnYazdir.Caption = "TALEBİ\r\nYAZDIR";
            this.btnYazdir.Glyph = ((System.Drawing.Image)(resources.GetObject("btnYazdir.Glyph")));
            this.btnYazdir.Id = 12;
            this.btnYazdir.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnYazdir.LargeGlyph")));
            this.btnYazdir.Name = "btnYazdir";
            this.btnYazdir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnYazdir_ItemClick);
            // 
            // brDateIlk
            // 
            this.brDateIlk.Caption = "İLK TARİH   ";
            this.brDateIlk.Glyph = ((System.Drawing.Image)(resources.GetObject("brDateIlk.Glyph")));
            this.brDateIlk.Id = 16;
            this.brDateIlk.Name = "brDateIlk";
            this.brDateIlk.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // brDateSon
            // 
            this.brDateSon.Caption = "SON TARİH                                     ";
            this.brDateSon.Glyph = ((System.Drawing.Image)(resources.GetObject("brDateSon.Glyph")));
            this.brDateSon.Id = 17;
            this.brDateSon.Name = "brDateSon";
            this.brDateSon.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // btnSistemdenKaldir
            // 
            this.btnSistemdenKaldir.Caption = "SİSTEMDEN KALDIR";
            this.btnSistemdenKaldir.Glyph = ((System.Drawing.Image)(resources.GetObject("btnSistemdenKaldir.Glyph")));
            this.btnSistemdenKaldir.Id = 21;
            this.btnSistemdenKaldir.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnSistemdenKaldir.LargeGlyph")));
            this.btnSistemdenKaldir.Name = "btnSistemdenKaldir";
            this.btnSistemdenKaldir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSistemdenKaldir_ItemClick);
            // 
            // btnUrunToplamaKagidi
            // 
            this.btnUrunToplamaKagidi.Caption = "ÜRÜN TOPLAMA KAĞIDI";
            this.btnUrunToplamaKagidi.Glyph = ((System.Drawing.Image)(resources.GetObject("btnUrunToplamaKagidi.Glyph")));
            this.btnUrunToplamaKagidi.Id = 25;
            this.btnUrunToplamaKagidi.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnUrunToplamaKagidi.LargeGlyph")));
            this.btnUrunToplamaKagidi.Name = "btnUrunToplamaKagidi";
            this.btnUrunToplamaKagidi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUrunToplamaKagidi_ItemClick);
            // 
            // btnYenile
            // 
            this.btnYenile.Caption = "YENİLE ( F5 )";
            this.btnYenile.Glyph = ((System.Drawing.Image)(resources.GetObject("btnYenile.Glyph")));
            this.btnYenile.Id = 26;
            this.btnYenile.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnYenile.LargeGlyph")));
            this.btnYenile.Name = "btnYenile";
            this.btnYenile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnYenile_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup4,
            this.ribbonPageGroup1,
            this.ribbonPageGroup2,
            this.ribbonPageGroup3});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ConvertedFromBarManager";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.AllowTextClipping = false;
            this.ribbonPageGroup4.ItemLinks.Add(this.brDateIlk);
            this.ribbonPageGroup4.ItemLinks.Add(this.brDateSon);
            this.ribbonPageGroup4.ItemLinks.Add(this.btnYenile);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.ShowCaptionButton = false;
            this.ribbonPageGroup4.Text = "PARAMETRELER";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.AllowTextClipping = false;
            this.ribbonPageGroup1.ItemLinks.Add(this.btnSiparisEkle);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnSiparisGuncelle);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnSiparisiIptalEt);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnIptaliGeriAl);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnSistemdenKaldir);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnUrunToplamaKagidi);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.ShowCaptionButton = false;
            this.ribbonPageGroup1.Text = "İŞLEMLER";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.AllowTextClipping = false;
            this.ribbonPageGroup2.ItemLinks.Add(this.btnYazdir);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.ShowCaptionButton = false;
            this.ribbonPageGroup2.Text = "YAZDIR";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.AllowTextClipping = false;
            this.ribbonPageGroup3.ItemLinks.Add(this.btnYonetimiKapat);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.ShowCaptionButton = false;
            this.ribbonPageGroup3.Text = "KAPAT";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.gridControl1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 95);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1121, 298);
            this.groupControl1.TabIndex = 1;
            // 
            // gridControl1
            // 
            this.gridControl1.ContextMenuStrip = this.contextMenuStrip1;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(2, 20);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.MenuManager = this.ribbonControl1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1117, 276);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsTalebiTerminaleGonder,
            this.tsToplamaListesi,
            this.tsSevkiyatDetaylari,
            this.tsTalebiKapat});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.ShowImageMargin = false;
            this.contextMenuStrip1.Size = new System.Drawing.Size(223, 92);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // tsTalebiTerminaleGonder
            // 
            this.tsTalebiTerminaleGonder.Name = "tsTalebiTerminaleGonder";
            this.tsTalebiTerminaleGonder.Size = new System.Drawing.Size(222, 22);
            this.tsTalebiTerminaleGonder.Text = "TALEBİ GÖNDERECEK PERSONEL";
            this.tsTalebiTerminaleGonder.Click += new System.EventHandler(this.tsTalebiTerminaleGonder_Click);
            // 
            // tsToplamaListesi
            // 
            this.tsToplamaListesi.Name = "tsToplamaListesi";
            this.tsToplamaListesi.Size = new System.Drawing.Size(222, 22);
            this.tsToplamaListesi.Text = "TOPLAMA LİSTESİ";
            this.tsToplamaListesi.Click += new System.EventHandler(this.tsToplamaListesi_Click);
            // 
            // tsSevkiyatDetaylari
            // 
            this.tsSevkiyatDetaylari.Name = "tsSevkiyatDetaylari";
            this.tsSevkiyatDetaylari.Size = new System.Drawing.Size(222, 22);
            this.tsSevkiyatDetaylari.Text = "SEVKİYAT DETAYLARI";
            this.tsSevkiyatDetaylari.Click += new System.EventHandler(this.tsSevkiyatDetaylari_Click);
            // 
            // tsTalebiKapat
            // 
            this.tsTalebiKapat.Name = "tsTalebiKapat";
            this.tsTalebiKapat.Size = new System.Drawing.Size(222, 22);
            this.tsTalebiKapat.Text = "TALEBİ KAPAT";
            this.tsTalebiKapat.Click += new System.EventHandler(this.tsTalebiKapat_Click);
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsFind.AlwaysVisible = true;
            this.gridView1.OptionsMenu.ShowConditionalFormattingItem = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView1_RowClick);
            this.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView1_RowCellStyle);
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this.brDateIlk);
            this.ribbonPageGroup5.ItemLinks.Add(this.brDateSon);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.Text = "FİLTRELEME";
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.CustomFormat = "dd/MM/yyyy";
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker2.Location = new System.Drawing.Point(96, 39);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(93, 21);
            this.dateTimePicker2.TabIndex = 3;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.CustomFormat = "dd/MM/yyyy";
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker1.Location = new System.Drawing.Point(96, 12);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(93, 21);
            this.dateTimePicker1.TabIndex = 4;
            // 
            // frmAmbarlararasiTalepYonetimi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1121, 393);
            this.Controls.Add(this.dateTimePicker2);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.ribbonControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmAmbarlararasiTalepYonetimi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AMBARLARARASI TALEP YÖNETİMİ";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmSiparisYonetimi_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAmbarlararasiTalepYonetimi_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
