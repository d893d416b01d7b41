/*
 * Lists every category of one kind and opens an edit form for a new category, for a sub-category
 * of the focused row, or for the focused row itself. The list is reloaded after each dialog
 * closes. Project categories open the project form instead and have no sub-category button. Delete
 * calls KategoriSil and shows a warning when it refuses.
 */
using DevExpress.XtraEditors;
using MyLibrary;
using System;
using System.Windows.Forms;

namespace DRATERA.Urunler.KategoriYonetimi
{
    /// <summary>
    /// Categories of one kind (product, customer, project): new, sub-category, change, delete.
    /// Project categories open the project form.
    /// </summary>
    public partial class frmKategoriYonetimi : XtraForm
    {
        private clsKategoriler.KategoriTipleri _tip;
        public bool Sec { get; set; }

        public frmKategoriYonetimi(clsKategoriler.KategoriTipleri tip)
        {
            InitializeComponent();
            _tip = tip;
            // The sub-category button is hidden for project categories.
            btnAltKategori.Visible = tip != clsKategoriler.KategoriTipleri.ProjeKategorisi;
        }

        private void frmKategoriYonetimi_Load(object sender, EventArgs e)
        {
            Listele();
        }

        private void Listele()
        {
            gridControl1.DataSource = clsKategoriler.Instance.KategoriListesi(_tip, false);
        }

        private clsKategori Secili()
        {
            // The "as" cast returns null when no category row is focused, and every button then
            // does nothing.
            return gridView1.GetRow(gridView1.FocusedRowHandle) as clsKategori;
        }

        /// <summary>
        /// ID 0 asks the form for a new record. The list is reloaded after ShowDialog returns,
        /// whatever the dialog's result.
        /// </summary>
        private void Ac(int ID, int ustID, string ustKodu)
        {
            if (_tip == clsKategoriler.KategoriTipleri.ProjeKategorisi) new frmProjeIslemleri(ID).ShowDialog();
            else new frmKategoriIslemleri(ID, _tip, ustID, ustKodu).ShowDialog();
            Listele();
        }

        private void btnYeni_Click(object sender, EventArgs e)
        {
            Ac(0, 0, string.Empty);
        }

        private void btnAltKategori_Click(object sender, EventArgs e)
        {
            clsKategori k = Secili();
            if (k != null) Ac(0, k.ID, k.Duzgun2);
        }

        private void btnDuzenle_Click(object sender, EventArgs e)
        {
            clsKategori k = Secili();
            // The parent's display text is loaded through KategoriGetir so the form can show it,
            // and a root category passes an empty string.
            if (k != null) Ac(k.ID, k.UstID, k.UstID > 0 ? clsKategoriler.Instance.KategoriGetir(k.UstID).Duzgun2 : string.Empty);
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            btnDuzenle_Click(sender, e);
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            clsKategori k = Secili();
            if (k == null) return;
            if (!clsKategoriler.Instance.KategoriSil(k.ID))
            {
                MessageBox.Show("Alt kategorisi ya da ürünü olan kategori silinemez.", "KULLANICI BİLGİSİ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // The list is reloaded even when the delete was refused.
            Listele();
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
