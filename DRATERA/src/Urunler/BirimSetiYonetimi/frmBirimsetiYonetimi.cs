/*
 * Manages unit sets on the left grid and the units of the focused set on the right grid. Every add
 * or delete reloads the affected grid, and moving focus on the left reloads the right. SetID()
 * reads the focused set and returns 0 when there is none, and each action treats 0 as "do
 * nothing". A set's first unit is made its main unit with both factors 1.
 */
using DevExpress.XtraEditors;
using MyLibrary;
using System;
using System.Linq;
using System.Windows.Forms;

namespace DRATERA.Urunler.BirimSetiYonetimi
{
    /// <summary>
    /// Unit sets and their units. The first unit of a set is its main unit (1 = 1); every other
    /// unit holds Carpan2 / Carpan1 main units, e.g. KOLI 1 / 12.
    /// </summary>
    public partial class frmBirimsetiYonetimi : XtraForm
    {
        public frmBirimsetiYonetimi()
        {
            InitializeComponent();
        }

        private void frmBirimsetiYonetimi_Load(object sender, EventArgs e)
        {
            SetleriListele();
        }

        private void SetleriListele()
        {
            // The units are reloaded too, so the right grid follows whichever set has focus after
            // the list is rebound.
            gridControl1.DataSource = clsBirimsetleri.Instance.birimSetiListesi();
            BirimleriListele();
        }

        private int SetID()
        {
            // GetRow gives null when no row is focused, for example on an empty list, and then 0
            // is returned.
            clsBirimseti set = gridView1.GetRow(gridView1.FocusedRowHandle) as clsBirimseti;
            return set == null ? 0 : set.ID;
        }

        private void BirimleriListele()
        {
            // Projected with ID first, so btnBirimSil_Click finds the unit ID in column 0.
            gridControl2.DataSource = clsBirimler.Instance.birimListesi(SetID()).Select(b => new { b.ID, b.Kodu, b.AnaBirim, b.Carpan1, b.Carpan2 }).ToList();
        }

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            BirimleriListele();
        }

        private void btnSetEkle_Click(object sender, EventArgs e)
        {
            if (txtSetAdi.Text.Trim().Length == 0) return;
            // Trimmed and upper-cased, to match the upper-cased descriptions that birimSetiEkle
            // stores.
            if (clsBirimsetleri.Instance.birimSetiListesi().Any(x => x.Aciklamasi == txtSetAdi.Text.Trim().ToUpper()))
            {
                MessageBox.Show("Bu isimde bir birim seti var.", "KULLANICI BİLGİSİ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            clsBirimsetleri.Instance.birimSetiEkle(txtSetAdi.Text.Trim());
            txtSetAdi.Text = string.Empty;
            SetleriListele();
        }

        private void btnSetSil_Click(object sender, EventArgs e)
        {
            if (SetID() == 0) return;
            // Returns false when any unit is in use. The list is reloaded either way.
            if (!clsBirimsetleri.Instance.birimSetiSil(SetID()))
            {
                MessageBox.Show("Birimleri kullanılan set silinemez.", "KULLANICI BİLGİSİ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            SetleriListele();
        }

        private void btnBirimEkle_Click(object sender, EventArgs e)
        {
            if (SetID() == 0 || txtBirimKodu.Text.Trim().Length == 0) return;
            // If the set has no units yet, this unit becomes the main unit, and the factor boxes
            // are ignored in favour of 1 and 1.
            bool anaBirim = clsBirimler.Instance.birimListesi(SetID()).Count == 0;
            double carpan1 = anaBirim ? 1 : txtCarpan1.Text._ToDoubleR(), carpan2 = anaBirim ? 1 : txtCarpan2.Text._ToDoubleR();
            // Zero or negative factors are refused. Factors are later used as a divisor, as in ANA
            // MİKTAR = remaining * CARPAN2 / CARPAN1; for example, 5 KOLI at 1 and 12 gives 60.
            if (carpan1 <= 0 || carpan2 <= 0)
            {
                MessageBox.Show("Çarpanlar sıfırdan büyük olmalı.", "KULLANICI BİLGİSİ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            clsBirimler.Instance.birimEkle(new clsBirim() { BirimsetID = SetID(), Kodu = txtBirimKodu.Text.Trim(), AnaBirim = anaBirim, Carpan1 = carpan1, Carpan2 = carpan2 });
            // All three inputs are cleared, so the next unit starts empty.
            txtBirimKodu.Text = txtCarpan1.Text = txtCarpan2.Text = string.Empty;
            BirimleriListele();
        }

        private void btnBirimSil_Click(object sender, EventArgs e)
        {
            // With no unit rows there is no ID to read.
            if (gridView2.RowCount == 0) return;
            int birimID = gridView2.GetFocusedRowCellValue(gridView2.Columns[0])._ToIntegerR();
            // A unit is deleted only when malzemesiYokMu returns true, the same check birimSetiSil
            // applies to each unit.
            if (clsBirimler.Instance.malzemesiYokMu(birimID)) clsBirimler.Instance.birimSil(birimID);
            else MessageBox.Show("Kullanılan birim silinemez.", "KULLANICI BİLGİSİ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            BirimleriListele();
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
