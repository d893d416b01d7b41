using DRATERA.Language;
using System;
using System.Windows.Forms;

namespace DRATERA.YonetimPaneli
{
    /// <summary>
    /// The general parameters (clsParametreler: SAP link, decimals, lot and stock options, captions
    /// ...) shown property by property; KAYDET writes them to LANRERO_GENEL_PARAMETRELER, from where
    /// the login reads them.
    /// </summary>
    public partial class frmGenelYonetimParametreleri : DevExpress.XtraEditors.XtraForm
    {
        public frmGenelYonetimParametreleri()
        {
            InitializeComponent();
        }

        private void frmGenelYonetimParametreleri_Load(object sender, EventArgs e)
        {
            this.Text = clsLang.Instance.dilGetir(3022);
            btnKaydet.Text = clsLang.Instance.dilGetir(494);
            btnKapat.Text = clsLang.Instance.dilGetir(493);

            prgParametreler.SelectedObject = clsGenelParametreler.Instance.ParametreleriGetir();
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            if (clsGenelParametreler.Instance.ParametreleriKaydet((clsParametreler)prgParametreler.SelectedObject))
            {
                this.Close();
            }
            else
            {
                MessageBox.Show(MyLibrary.MyConnect.Instance.exp?.Message, clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
