using System;
using DevExpress.XtraEditors;

namespace DRATERA.SiparisYonetimi.HazirlikEvragi
{
    /// <summary>
    /// Asks for the note printed on the preparation document.
    /// </summary>
    public partial class frmEvrakAciklamasi : XtraForm
    {
        public frmEvrakAciklamasi()
        {
            InitializeComponent();
        }

        public string Aciklama { get; private set; }

        private void btnTamam_Click(object sender, EventArgs e)
        {
            Aciklama = txtAciklama.Text;
            Close();
        }
    }
}
