/*
 * Lists all work stations in a grid and opens frmIslemler to add or edit one, reloading the grid
 * after each dialog closes. Load localizes captions, binds the data, then shows the add and edit
 * buttons only to users holding permissions 173 and 174. When a caller sets Secim, a double-click
 * instead hands the focused row back through secilen and closes the form. The grid layout is
 * stored and restored under key 56.
 */
using System;
using MyLibrary;
using System.Windows.Forms;

namespace DRATERA.UretimYonetimi.IsIstasyonlari
{
    public partial class frmIsIstasyonlariYonetim : DevExpress.XtraEditors.XtraForm
    {
        public frmIsIstasyonlariYonetim()
        {
            InitializeComponent();
        }

        private void frmIsIstasyonlariYonetim_Load(object sender, EventArgs e)
        {
            DilGetir();
            VeriGetir();
            YetkileriKontrolEt();
        }

        void YetkileriKontrolEt()
        {
            btnIsIstasyonuEkle.Visibility =
                clsGenel.User.Yetlimi(173) ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;

            btnIsIstasyonuGuncelle.Visibility =
                clsGenel.User.Yetlimi(174) ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
        }

        void VeriGetir()
        {
            gridControl1.DataSource = clsIsIstasyonlari.Instance.IsIstasyonlari();
            // Columns 0 and 1 are ID and AKTIFMI in query order; hiding them keeps them in the row
            // data, where the edit handler reads column 0.
            gridView1.Columns[0].Visible = gridView1.Columns[1].Visible = false;
            gridView1.BestFitColumns();
            // The saved layout is applied after BestFitColumns, so a stored layout can override
            // the fitted widths.
            clsLayoutXml.Instance.viewGetir(gridView1, 56);
        }

        void DilGetir()
        {
            this.Text = Language.clsLang.Instance.dilGetir(2365);
            ribbonPageGroup1.Text = Language.clsLang.Instance.dilGetir(2366);
            btnIsIstasyonuEkle.Caption = Language.clsLang.Instance.dilGetir(2367);
            btnIsIstasyonuGuncelle.Caption = Language.clsLang.Instance.dilGetir(2368);
            btnYonetimiKapat.Caption = Language.clsLang.Instance.dilGetir(2369);
            groupControl1.Text = Language.clsLang.Instance.dilGetir(2370);
        }

        private void btnIsIstasyonuEkle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // ShowDialog blocks until the dialog closes, and the grid then reloads whatever the
            // dialog did.
            new frmIslemler(0).ShowDialog();
            VeriGetir();
        }

        private void btnIsIstasyonuGuncelle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // With no rows there is nothing to edit, but the grid still reloads.
            if (gridView1.RowCount > 0)
            {
                new frmIslemler(
                    gridView1.GetFocusedRowCellValue(gridView1.Columns[0])._ToIntegerR()).ShowDialog();
            }
            VeriGetir();
        }

        private void btnYonetimiKapat_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Set by the caller before showing the form to switch double-click into selection mode.
        /// </summary>
        public bool Secim { get; set; }

        /// <summary>
        /// Stays null unless a row was picked by double-click in selection mode.
        /// </summary>
        public System.Data.DataRowView secilen { get; set; }

        /// <summary>
        /// With Secim set but an empty grid, the first test fails and the double-click falls
        /// through to the permission branch.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // In selection mode a double-click returns the focused row through secilen and closes
            // the form. Otherwise, with permission 174, it opens the focused station for editing.
            if (gridView1.RowCount > 0 && Secim)
            {
                secilen = gridView1.GetFocusedRow() as System.Data.DataRowView;
                this.Close();
            }
            else if (clsGenel.User.Yetlimi(174))
            {
                btnIsIstasyonuGuncelle_ItemClick(null, null);
            }
        }

        private void tABLODİZAYNIKAYDETToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Saves under key 56, the same key VeriGetir reads, so the design applies on the next
            // load.
            gridView1.SaveLayoutToXml(clsLayoutXml.Instance.newLayOutSave(56));
        }
    }
}
