using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraSplashScreen;
using DRATERA.Language;
using DRATERA.Wait;
using MyLibrary;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace DRATERA.Firmalar
{
    public partial class frmFirmaYonetimi : XtraForm
    {
        public frmFirmaYonetimi()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 0 while a new company is entered, otherwise the ID of the company shown.
        /// </summary>
        private int _firmaID;

        private void frmFirmaYonetimi_Load(object sender, EventArgs e)
        {
            Text = clsLang.Instance.dilGetir(3019);
            VeriGetir();
        }

        private void VeriGetir()
        {
            gridControl1.DataSource = clsFirmalar.Instance.Firmalar();
            // Column 0 is the ID, read by index when a row is chosen.
            gridView1.Columns[0].Visible = false;
            gridView1.BestFitColumns();
            if (gridView1.RowCount == 0)
            {
                Yeni();
            }
        }

        /// <summary>
        /// A new company gets the next free number as its code, e.g. "002" after "001".
        /// </summary>
        private void Yeni()
        {
            _firmaID = 0;
            txtKodu.Enabled = true;
            txtKodu.Text = clsFirmalar.Instance.YeniFirmaNo;
            txtUnvan.Text = "";
            pcLogo.Image = null;
        }

        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (e.FocusedRowHandle < 0)
            {
                return;
            }
            clsFirma firma = clsFirmalar.Instance.FirmaGetir(gridView1.GetFocusedRowCellValue(gridView1.Columns[0])._ToIntegerR());
            _firmaID = firma.FirmaID;
            // The company's tables carry its code in their names, so a saved code stays as it is.
            txtKodu.Enabled = false;
            txtKodu.Text = firma.FirmaKodu;
            txtUnvan.Text = firma.FirmaUnvan;
            pcLogo.Image = firma.FirmaLogosu;
        }

        private void btnYeni_Click(object sender, EventArgs e)
        {
            Yeni();
        }

        private void btnLogoSec_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dosya = new OpenFileDialog { Filter = "Resim|*.png;*.jpg;*.jpeg;*.bmp;*.gif" })
            {
                if (dosya.ShowDialog() == DialogResult.OK)
                {
                    // Read through a copy of the bytes, so the file is not held open and the image
                    // keeps its own format for saving.
                    pcLogo.Image = Image.FromStream(new MemoryStream(File.ReadAllBytes(dosya.FileName)));
                }
            }
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            txtKodu.Text = txtKodu.Text.Trim();
            if (txtKodu.Text == "" || txtUnvan.Text.Trim() == "")
            {
                MessageBox.Show("FİRMA KODU VE UNVANI BOŞ GEÇİLEMEZ.", clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (_firmaID == 0 ? !clsFirmalar.Instance.YeniFirmaKontrol(txtKodu.Text) : !clsFirmalar.Instance.GuncelFirmaKontrol(_firmaID, txtKodu.Text))
            {
                MessageBox.Show("BU FİRMA KODU KULLANILMAKTADIR.", clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // An edit starts from the stored row, so the columns this screen does not show
            // (address, currency, Logo link) keep their values.
            clsFirma firma = _firmaID == 0 ? new clsFirma() : clsFirmalar.Instance.FirmaGetir(_firmaID);
            firma.FirmaKodu = txtKodu.Text;
            firma.FirmaUnvan = txtUnvan.Text;
            firma.FirmaLogosu = pcLogo.Image;
            if (_firmaID == 0)
            {
                // FirmaEkle reports its steps on the wait form and creates the company's tables;
                // then every company gets the others as customers.
                SplashScreenManager.ShowForm(typeof(wtGenel));
                try
                {
                    clsFirmalar.Instance.FirmaEkle(firma);
                    clsFirmalar.Instance.FirmaCarileriniOlustur();
                }
                finally
                {
                    SplashScreenManager.CloseForm();
                }
            }
            else
            {
                clsFirmalar.Instance.FirmaGuncelle(firma);
            }
            VeriGetir();
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            if (_firmaID == 0)
            {
                return;
            }
            if (!clsFirmalar.Instance.SubeVarMi(_firmaID))
            {
                MessageBox.Show("ŞUBESİ OLAN FİRMA SİLİNEMEZ.", clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (MessageBox.Show("SEÇİLEN FİRMA SİLİNECEKTİR.\nONAYLIYOR MUSUNUZ?", clsLang.Instance.dilGetir(3005), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                clsFirmalar.Instance.FirmaSil(_firmaID);
                VeriGetir();
            }
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
