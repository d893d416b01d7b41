using DRATERA.Language;
using System;

namespace DRATERA.YonetimPaneli
{
    /// <summary>
    /// The admin panel's firm carry-over ("FİRMA DEVİR İŞLEMİ"): no data to carry from one firm to
    /// another is defined, and the screen says so.
    /// </summary>
    public partial class frmDataAktarim : DevExpress.XtraEditors.XtraForm
    {
        public frmDataAktarim()
        {
            InitializeComponent();
        }

        private void frmDataAktarim_Load(object sender, EventArgs e)
        {
            btnKapat.Text = clsLang.Instance.dilGetir(493);
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
