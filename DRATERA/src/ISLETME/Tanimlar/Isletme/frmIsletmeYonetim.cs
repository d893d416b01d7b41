/*
 * Marks branches of the firm as restaurants or takes that mark away. The grid lists branches from
 * SubeleriGetir. Each time focus moves, and after each reload, the description box and the
 * warehouse combo are refilled for the focused branch. Saving sends the focused branch, the text
 * and the chosen warehouse ID to SubeIsletmeIsaretle and reloads only on success. A failure shows
 * the message held in the shared MyConnect.Instance.exp.
 */
using MyLibrary;
using System;
using System.Data;
using System.Windows.Forms;

namespace DRATERA.ISLETME.Tanimlar.Isletme
{
    /// <summary>
    /// The firm's branches; İŞLETME YAP makes the focused branch a restaurant with the description and
    /// working warehouse given below the list, İŞLETMEYİ KALDIR takes that away again.
    /// </summary>
    public partial class frmIsletmeYonetim : DevExpress.XtraEditors.XtraForm
    {
        public frmIsletmeYonetim()
        {
            InitializeComponent();
        }

        private void frmIsletmeYonetim_Load(object sender, EventArgs e)
        {
            // The combo is bound before VeriGetir because the refresh that VeriGetir triggers sets
            // SelectedValue, which is matched against the ID value member. Items read as "(KODU)
            // ACIKLAMASI".
            cmbAmbar.DataSource = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT ID, '(' + KODU + ') ' + ACIKLAMASI AS ACIKLAMASI FROM LANRERO_AMBARLAR ORDER BY KODU", CommandType.Text, 60, out MyConnect.Instance.exp);
            cmbAmbar.DisplayMember = "ACIKLAMASI";
            cmbAmbar.ValueMember = "ID";
            VeriGetir();
        }

        private void VeriGetir()
        {
            gridControl1.DataSource = Tanimlar.clsTanimIslemleri.Instance.SubeleriGetir();
            gridView1.Columns["ID"].Visible = false;
            // This is called directly so the editors match the focused row after each reload, not
            // only when the user moves the focus.
            gridView1_FocusedRowChanged(null, null);
        }

        /// <summary>
        /// The branch ID is read afresh from the focused row on every access, so each handler acts
        /// on the branch that is focused at that moment.
        /// </summary>
        private int SeciliSube => gridView1.GetFocusedRowCellValue(gridView1.Columns["ID"])._ToIntegerR();

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            txtAciklama.Text = Tanimlar.clsTanimIslemleri.Instance.IsletmeAciklamasiGetir(SeciliSube);
            cmbAmbar.SelectedValue = Tanimlar.clsTanimIslemleri.Instance.IsletmeDefaultAmbarGetir(SeciliSube);
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            // The null-conditional read shows an empty message when exp holds no exception.
            if (Tanimlar.clsTanimIslemleri.Instance.SubeIsletmeIsaretle(SeciliSube, txtAciklama.Text, cmbAmbar.SelectedValue._ToIntegerR()))
                VeriGetir();
            else
                MessageBox.Show(MyConnect.Instance.exp?.Message, "KULLANICI BİLGİSİ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            // Nothing is checked here; the grid is reloaded whatever DeAktifEt does.
            Tanimlar.clsTanimIslemleri.Instance.DeAktifEt(SeciliSube);
            VeriGetir();
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
