/*
 * Maintains property sets. The left grid lists the saved sets from clsOzellikler, and the right
 * grid shows the lines of the focused set. New lines collect in memory and are saved together with
 * a name as one new set. Saving and deleting reload both grids through Listele.
 */
using DevExpress.XtraEditors;
using MyLibrary;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DRATERA.Urunler.OzellikSetleri
{
    /// <summary>
    /// Property sets: a set has a name and the property names its products are asked for.
    /// </summary>
    public partial class frmOzellikYonetim : XtraForm
    {
        /// <summary>
        /// Lines entered for a set not yet saved. They stay here, even after the right grid
        /// switches to a saved set's lines, until a save succeeds.
        /// </summary>
        private List<clsSatirlari> yeniSatirlar = new List<clsSatirlari>();

        public frmOzellikYonetim()
        {
            InitializeComponent();
        }

        private void frmOzellikYonetim_Load(object sender, EventArgs e)
        {
            Listele();
        }

        private void Listele()
        {
            gridControl1.DataSource = clsOzellikler.Instance.Ozellikler();
            gridView1.Columns[0].Visible = false;
            SatirlariGoster();
        }

        private int SetID()
        {
            // The hidden first column holds the set ID. With no rows this returns 0, which every
            // caller treats as no set.
            return gridView1.RowCount > 0 ? gridView1.GetFocusedRowCellValue(gridView1.Columns[0])._ToIntegerR() : 0;
        }

        private void SatirlariGoster()
        {
            gridControl2.DataSource = SetID() > 0 ? clsOzellikler.Instance.OzellikGetir(SetID()).satirlar : new List<clsSatirlari>();
        }

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            SatirlariGoster();
        }

        private void btnSatirEkle_Click(object sender, EventArgs e)
        {
            if (txtSatir.Text.Trim().Length == 0) return;
            yeniSatirlar.Add(new clsSatirlari() { ID = Guid.NewGuid().ToString(), Aciklamasi = txtSatir.Text.Trim() });
            txtSatir.Text = string.Empty;
            gridControl2.DataSource = null;
            // Setting null first makes the grid rebind to the same list object, so the added line
            // appears.
            gridControl2.DataSource = yeniSatirlar;
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            if (txtKodu.Text.Trim().Length == 0 || yeniSatirlar.Count == 0) return;
            clsOzellikler.Instance.OzellikEkle(new clsOzellikBaslik() { Aciklamasi = txtKodu.Text.Trim(), satirlar = yeniSatirlar });
            // A fresh list keeps later additions out of the list just handed to the saved set.
            yeniSatirlar = new List<clsSatirlari>();
            txtKodu.Text = string.Empty;
            Listele();
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            if (SetID() == 0) return;
            clsOzellikler.Instance.OzellikSil(SetID());
            Listele();
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
