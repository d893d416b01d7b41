/*
 * Shows the payment types from clsTanimIslemleri in a grid and edits one at a time through the
 * text box and combo below it. _ID records which type is being edited. A double click loads a row
 * and sets _ID to that row's ID, YENİ sets it back to 0, and KAYDET sends it with the two fields
 * to OdemeTipiKaydetGuncelle. A save that returns no message clears the fields and reloads the
 * grid.
 */
using MyLibrary;
using System;
using System.Windows.Forms;

namespace DRATERA.ISLETME.Tanimlar.OdemeTipleri
{
    /// <summary>
    /// The payment types the terminals offer, each of one payment method; a double click brings a type
    /// below the list to change it, YENİ empties the fields for a new one.
    /// </summary>
    public partial class frmOdemeTipleriYonetim : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 0 after YENİ or a successful save; otherwise the ID of the last type loaded by a double
        /// click.
        /// </summary>
        int _ID = 0;

        public frmOdemeTipleriYonetim()
        {
            InitializeComponent();
        }

        private void frmOdemeTipleriYonetim_Load(object sender, EventArgs e)
        {
            // The combo's items are the myOdemeYontemi values themselves, so the double click can
            // select one with tip.Odeme and the save can cast SelectedItem back to the enum.
            cmbOdeme.DataSource = Enum.GetValues(typeof(myOdemeYontemi));
            VeriGetir();
        }

        private void VeriGetir()
        {
            gridControl1.DataSource = clsTanimIslemleri.Instance.OdemeTipleriGetir();
            // Hidden columns stay in the data, so the double click can still read ID from the
            // focused row.
            gridView1.Columns["ID"].Visible = false;
            gridView1.Columns["DURUM"].Visible = false;
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            clsIsletmeOdemeTipleri tip = clsTanimIslemleri.Instance.OdemeTipGetir(gridView1.GetFocusedRowCellValue(gridView1.Columns["ID"])._ToIntegerR());
            // When no type is found, the fields and _ID keep their previous values.
            if (tip == null) return;
            _ID = tip.ID;
            txtAciklama.Text = tip.ACIKLAMASI;
            cmbOdeme.SelectedItem = tip.Odeme;
        }

        private void btnYeni_Click(object sender, EventArgs e)
        {
            _ID = 0;
            // Only the text is cleared; the combo keeps its last choice.
            txtAciklama.Text = "";
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            string hata;
            clsTanimIslemleri.Instance.OdemeTipiKaydetGuncelle(new clsIsletmeOdemeTipleri { ID = _ID, ACIKLAMASI = txtAciklama.Text, Odeme = (myOdemeYontemi)cmbOdeme.SelectedItem }, out hata);
            // On a message, the fields and _ID are left as they are so the user can correct them
            // and save again.
            if (hata != "")
            {
                MessageBox.Show(hata, "KULLANICI BİLGİSİ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Called with null arguments only to reset _ID and the text before the reload.
            btnYeni_Click(null, null);
            VeriGetir();
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
