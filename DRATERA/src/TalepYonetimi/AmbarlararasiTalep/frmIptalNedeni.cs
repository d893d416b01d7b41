/*
 * Collects a cancellation reason; confirming with blank or whitespace-only text only shows a
 * warning and keeps the form open for another try.
 */
using System;
using System.Windows.Forms;

namespace DRATERA.TalepYonetimi.AmbarlararasiTalep
{
    /// <summary>
    /// Asks for the reason of a cancellation: iptal is true only when confirmed with a reason.
    /// </summary>
    public partial class frmIptalNedeni : DevExpress.XtraEditors.XtraForm
    {
        public bool iptal;
        public string iptalSebebi = "";

        public frmIptalNedeni()
        {
            InitializeComponent();
        }

        private void btnOnayla_Click(object sender, EventArgs e)
        {
            if (txtNeden.Text.Trim() == "")
            {
                MessageBox.Show(Language.clsLang.Instance.dilGetir(3768), Language.clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The trimmed text is stored, so surrounding spaces never reach the caller.
            iptalSebebi = txtNeden.Text.Trim();
            iptal = true;
            Close();
        }

        private void btnVazgec_Click(object sender, EventArgs e)
        {
            // Closing here leaves iptal false and iptalSebebi empty.
            Close();
        }
    }
}
