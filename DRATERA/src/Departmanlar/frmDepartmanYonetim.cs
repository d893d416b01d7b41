/*
 * Loads the department table into an editable grid and writes the grid's edits back in one save.
 * The DataTable in _departmanlar is both the grid's source and what the save gets. Rows added or
 * deleted in the grid stay pending in it until KAYDET passes it to clsTabloSatirlari with the KODU
 * and ACIKLAMASI columns.
 */
using DRATERA.Language;
using DRATERA.YonetimPaneli;
using MyLibrary;
using System;
using System.Data;
using System.Windows.Forms;

namespace DRATERA.Departmanlar
{
    /// <summary>
    /// The departments users belong to (LANRERO_DEPARTMANLAR), edited in the list: YENİ adds a row,
    /// SİL removes the focused one, KAYDET writes every change.
    /// </summary>
    public partial class frmDepartmanYonetim : DevExpress.XtraEditors.XtraForm
    {
        private DataTable _departmanlar;

        public frmDepartmanYonetim()
        {
            InitializeComponent();
        }

        private void frmDepartmanYonetim_Load(object sender, EventArgs e)
        {
            this.Text = clsLang.Instance.dilGetir(3023);
            btnSil.Text = clsLang.Instance.dilGetir(3130);
            btnKaydet.Text = clsLang.Instance.dilGetir(494);
            btnKapat.Text = clsLang.Instance.dilGetir(493);

            VeriGetir();
        }

        private void VeriGetir()
        {
            // This replaces the table on each call, dropping its pending row states. It runs at
            // load and after each successful save.
            _departmanlar = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT ID, KODU, ACIKLAMASI FROM LANRERO_DEPARTMANLAR ORDER BY KODU", CommandType.Text, 60, out MyConnect.Instance.exp);
            gridControl1.DataSource = _departmanlar;
            gridView1.Columns["ID"].Visible = false;
        }

        private void btnYeni_Click(object sender, EventArgs e)
        {
            gridView1.AddNewRow();
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            (gridView1.GetFocusedRow() as DataRowView)?.Delete();
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            if (clsTabloSatirlari.Instance.Kaydet("LANRERO_DEPARTMANLAR", _departmanlar, "KODU", "ACIKLAMASI"))
            {
                VeriGetir();
            }
            else
            {
                // On failure the table keeps its pending changes, so the user can correct them and
                // save again.
                MessageBox.Show(MyConnect.Instance.exp?.Message, clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
