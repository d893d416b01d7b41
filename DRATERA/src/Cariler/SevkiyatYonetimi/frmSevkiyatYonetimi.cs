/*
 * Lets the user list, add, change and delete the shipment addresses of the one customer whose ID
 * is fixed when the form is built. The field _adresID says which address the edit fields stand
 * for. A double-click loads a row's ID and texts into it, and the new button resets it to 0. Save
 * and delete call clsSevkiyatlar.Instance. After either one, the fields are cleared through the
 * new-button handler and the grid is reloaded, so each change shows at once. The grid is read by
 * position: column 0 is the address ID, and columns 1 to 3 are code, address and phone.
 */
using DevExpress.XtraEditors;
using DRATERA.Language;
using MyLibrary;
using System;
using System.Windows.Forms;

namespace DRATERA.Cariler.SevkiyatYonetimi
{
    /// <summary>
    /// The shipment addresses of one customer: the list, and the fields above it where an
    /// address is added or changed (double-click a row to change it).
    /// </summary>
    public partial class frmSevkiyatYonetimi : XtraForm
    {
        private readonly int _cariID;
        /// <summary>
        /// 0 while the fields describe a new address; otherwise the ID from column 0 of the last
        /// double-clicked row. Save passes it unchanged, and delete runs only when it is above 0.
        /// </summary>
        private int _adresID;

        public frmSevkiyatYonetimi(int cariID)
        {
            InitializeComponent();
            _cariID = cariID;
        }

        private void frmSevkiyatYonetimi_Load(object sender, EventArgs e)
        {
            VeriGetir();
        }

        private void VeriGetir()
        {
            gridControl1.DataSource = clsSevkiyatlar.Instance.SevkiyatAdresleriniGetir(_cariID);
            // The ID column is hidden but still read on double-click, so the query behind
            // SevkiyatAdresleriniGetir must keep the ID as its first column.
            gridView1.Columns[0].Visible = false;
            gridView1.BestFitColumns();
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // With no rows there is no focused row to read, so the fields and _adresID stay as
            // they were.
            if (gridView1.RowCount == 0) return;
            _adresID = gridView1.GetFocusedRowCellValue(gridView1.Columns[0])._ToIntegerR();
            txtKodu.Text = gridView1.GetFocusedRowCellDisplayText(gridView1.Columns[1]);
            txtAdres.Text = gridView1.GetFocusedRowCellDisplayText(gridView1.Columns[2]);
            txtTelefon.Text = gridView1.GetFocusedRowCellDisplayText(gridView1.Columns[3]);
        }

        private void btnYeni_Click(object sender, EventArgs e)
        {
            // Also called with null arguments after save and delete; the handler reads neither
            // argument, so that is allowed.
            _adresID = 0;
            txtKodu.Text = txtAdres.Text = txtTelefon.Text = "";
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            // Whitespace-only counts as empty for code and address; the phone may be left empty.
            if (txtKodu.Text.Trim() == "" || txtAdres.Text.Trim() == "")
            {
                MessageBox.Show("KODU VE ADRESİ BOŞ GEÇİLEMEZ.", clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            clsSevkiyatlar.Instance.SevkiyatAdresiKaydet(_adresID, _cariID, txtKodu.Text.Trim(), txtAdres.Text.Trim(), txtTelefon.Text.Trim());
            // Clearing _adresID here means the next save adds a new address instead of writing
            // over the one just saved.
            btnYeni_Click(null, null);
            VeriGetir();
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            // && stops at _adresID > 0, so with nothing picked since the last clear, no question
            // is shown and nothing is deleted.
            if (_adresID > 0 && MessageBox.Show("SEÇİLEN ADRES SİLİNECEKTİR.\nONAYLIYOR MUSUNUZ?", clsLang.Instance.dilGetir(3005), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                clsSevkiyatlar.Instance.SevkiyatAdresiSil(_adresID);
                btnYeni_Click(null, null);
                VeriGetir();
            }
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
