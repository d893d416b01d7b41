/*
 * Lists the station groups from clsGrupYonetimi. New and open show frmIsIstasyonlariGrupIslemleri
 * as a modal dialog, with ID 0 for new or the focused group's ID for open, and the list is
 * reloaded after each dialog closes and after a delete.
 */
using DevExpress.XtraEditors;
using MyLibrary;
using System;
using System.Windows.Forms;

namespace DRATERA.UretimYonetimi.IsIstasyonlariGruplama
{
    /// <summary>
    /// The work station groups; new and open go to the group screen.
    /// </summary>
    public partial class frmIsIstasyonlariGrupListesi : XtraForm
    {
        public frmIsIstasyonlariGrupListesi()
        {
            InitializeComponent();
        }

        private void frmIsIstasyonlariGrupListesi_Load(object sender, EventArgs e)
        {
            VeriGetir();
        }

        void VeriGetir()
        {
            gridControl1.DataSource = clsGrupYonetimi.Instance.Listeleme();
            // Column 0 is the group's ID, the first property of clsGrup.
            gridView1.Columns[0].Visible = false;
        }

        int SeciliID()
        {
            // Returns 0 when no row is focused or the row is not a clsGrup, so open and delete
            // then do nothing.
            return (gridView1.GetFocusedRow() as clsGrup)?.ID ?? 0;
        }

        private void btnYeni_Click(object sender, EventArgs e)
        {
            new frmIsIstasyonlariGrupIslemleri(0).ShowDialog();
            VeriGetir();
        }

        private void btnAc_Click(object sender, EventArgs e)
        {
            if (SeciliID() <= 0) return;
            new frmIsIstasyonlariGrupIslemleri(SeciliID()).ShowDialog();
            VeriGetir();
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // Passes nulls, since btnAc_Click uses neither argument.
            btnAc_Click(null, null);
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            if (SeciliID() > 0 && MessageBox.Show(Language.clsLang.Instance.dilGetir(3130), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                clsGrupYonetimi.Instance.GrupSil(SeciliID());
                VeriGetir();
            }
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
