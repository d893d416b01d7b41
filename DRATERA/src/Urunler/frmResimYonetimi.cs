using DevExpress.XtraEditors;
using System;
using System.IO;
using System.Windows.Forms;

namespace DRATERA.Urunler
{
    /// <summary>
    /// Picks or changes one product picture. _resim comes in for a change and goes back saved;
    /// it is null when the form is closed without saving.
    /// </summary>
    public partial class frmResimYonetimi : XtraForm
    {
        public clsResimler _resim;
        private byte[] resim;
        private string resimAdi;

        public frmResimYonetimi()
        {
            InitializeComponent();
        }

        private void frmResimYonetimi_Load(object sender, EventArgs e)
        {
            if (_resim == null) return;
            txtAciklama.Text = _resim.Aciklamasi;
            Goster(_resim.Resim, _resim.ResimAdi);
        }

        private void Goster(byte[] veri, string ad)
        {
            resim = veri;
            resimAdi = ad;
            pictureEdit1.Image = veri == null ? null : System.Drawing.Image.FromStream(new MemoryStream(veri));
        }

        /// <summary>Reads the picture file as it is on disk.</summary>
        public void ResimYukle(string dosya)
        {
            Goster(File.ReadAllBytes(dosya), dosya);
        }

        private void btnResimSec_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog() { Filter = "Resim Dosyası |*.jpg; *.jpeg; *.png; *.bmp" };
            if (dialog.ShowDialog() == DialogResult.OK) ResimYukle(dialog.FileName);
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            if (resim == null) return;
            _resim = new clsResimler() { ID = _resim == null ? 0 : _resim.ID, Aciklamasi = txtAciklama.Text, Resim = resim, ResimAdi = resimAdi };
            Close();
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            _resim = null;
            Close();
        }
    }
}
