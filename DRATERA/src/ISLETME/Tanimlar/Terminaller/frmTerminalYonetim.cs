/*
 * Lists the terminals of the signed-in user's branch and switches the focused one on or off. Load
 * and each change refill the grid through VeriGetir. Both buttons go through Durum, which passes
 * the focused row's ID and the wanted state.
 */
using MyLibrary;
using System;

namespace DRATERA.ISLETME.Tanimlar.Terminaller
{
    /// <summary>
    /// The terminals of the user's restaurant with their state and signed-in staff; the focused one is
    /// put into or out of use.
    /// </summary>
    public partial class frmTerminalYonetim : DevExpress.XtraEditors.XtraForm
    {
        public frmTerminalYonetim()
        {
            InitializeComponent();
        }

        private void frmTerminalYonetim_Load(object sender, EventArgs e)
        {
            VeriGetir();
        }

        private void VeriGetir()
        {
            gridControl1.DataSource = clsTanimIslemleri.Instance.TerminalleriGetir(clsGenel.User.subeBilgileri.SubeID.ToString());
            // The ID column is only hidden, not removed, because Durum reads the focused row's ID
            // from it.
            gridView1.Columns["ID"].Visible = false;
        }

        private void Durum(bool aktif)
        {
            clsTanimIslemleri.Instance.TerminalPasifEt(gridView1.GetFocusedRowCellValue(gridView1.Columns["ID"])._ToIntegerR(), aktif);
            // Reloading shows the terminal's new state.
            VeriGetir();
        }

        private void btnAktif_Click(object sender, EventArgs e)
        {
            Durum(true);
        }

        private void btnPasif_Click(object sender, EventArgs e)
        {
            Durum(false);
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
