/*
 * Dialog that adds an area when opened with ID 0, or edits that area otherwise, within the branch
 * it is given. On save the uppercased code is checked against the branch through clsAlanlar. A
 * free code is then inserted or updated and the form closes. A taken code shows a warning and the
 * form stays open for correction.
 */
using DevExpress.XtraEditors;
using DRATERA.Urunler.AlanYonetimi;
using System;
using System.Windows.Forms;

namespace DRATERA.ISLETME.Tanimlar.Alan_Masa_Yonetimi.AlanYonetimi
{
    public partial class frmAlanIslemleri : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 0 selects add mode. Any other value makes saving take the update path.
        /// </summary>
        int _ID;//güncelleme ekranındaki id
        int _subeId;
        /// <summary>
        /// For ID &gt; 0 the code and description are filled here and again in the Load handler,
        /// which also sets the checkbox.
        /// </summary>
        public frmAlanIslemleri(int ID, int subeID)
        {
            InitializeComponent();
            _ID = ID;
            _subeId = subeID;
            if (ID > 0)
            {
                clsAlan alan = clsAlanlar.Instance.AlanGetirSube(ID);
                txtAlanKodu.Text = alan.AlanKodu;
                txtAlanAciklamasi.Text = alan.Aciklamasi;
            }
            // Any nonzero ID, negative included, gets the update title.
            this.Text = ID == 0 ? "ALAN EKLEME" : "ALAN GÜNCELLEME";
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            if (_ID == 0)
            {
                // The same uppercased code is checked and then stored, so the check matches what
                // the INSERT writes.
                if (clsAlanlar.Instance.YeniAlanKontrolSube(txtAlanKodu.Text.ToUpper(), _subeId) == true)
                {

                    // Isletme = true lets the new row pass AlanListesi's ISLETME = 1 filter. A
                    // checked PASİFE AL is stored as the DURUMU flag.
                    clsAlanlar.Instance.AlanEkle(new clsAlan
                    {
                        AlanKodu = txtAlanKodu.Text.ToUpper(),
                        Aciklamasi = txtAlanAciklamasi.Text,
                        AmbarID = _subeId,
                        Durumu = chkPasifeAl.Checked,
                        FirmaID = clsGenel.User.firmaBilgileri.FirmaID,
                        Isletme = true
                    }, 0);
                }
                else
                {
                    MessageBox.Show("GİRİLEN ALAN KODU KULLANILMIŞTIR.", "KULLANICI BİLGİSİ", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            else
            {
                // Passing _ID keeps the area's own current code from counting as a duplicate.
                if (clsAlanlar.Instance.GuncelAlanKontrol(_ID, txtAlanKodu.Text.ToUpper(), _subeId) == true)
                {
                    clsAlanlar.Instance.AlanGuncelle(new clsAlan
                    {
                        ID = _ID,
                        AlanKodu = txtAlanKodu.Text.ToUpper(),
                        Aciklamasi = txtAlanAciklamasi.Text,
                        Durumu = chkPasifeAl.Checked,
                        FirmaID = clsGenel.User.firmaBilgileri.FirmaID
                    });
                }
                else
                {
                    MessageBox.Show("GİRİLEN ALAN KODU KULLANILMIŞTIR.", "KULLANICI BİLGİSİ", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            // Only reached after a save; after the duplicate warning the form stays open.
            this.Close();
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmAlanIslemleri_Load(object sender, EventArgs e)
        {
            if (_ID > 0)
            {
                // Reloads the stored area and also restores the PASİFE AL checkbox from Durumu.
                clsAlan alan = clsAlanlar.Instance.AlanGetirSube(_ID);
                txtAlanKodu.Text = alan.AlanKodu;
                txtAlanAciklamasi.Text = alan.Aciklamasi;
                chkPasifeAl.Checked = alan.Durumu;
            }
        }
    }
}
