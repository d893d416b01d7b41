/*
 * Shows one product's record history in read-only boxes: its short and long names, code, who
 * created and last updated it, and when. The constructor stores the product id and replaces the
 * designer captions through clsLang. The Load event then fetches the product by that id and fills
 * the boxes, so the id must be set before the form is shown.
 */
using DevExpress.XtraEditors;
using DRATERA.Language;
using DRATERA.UretimYonetimi.IstasyonYonetimi.IsKodlari;
using MelreRio;
using System;
using System.Windows.Forms;

namespace DRATERA.Urunler
{
    public partial class frmUrunKayitGecmisi : XtraForm
    {
        public frmUrunKayitGecmisi(int i)
        {
            InitializeComponent();
            // Kept for the Load event, which is the only place the product is fetched.
            this.id = i;
            DilGetir();
        }

        private void DilGetir()
        {
            btnKapat.Text = clsLang.Instance.dilGetir(3058);
            lblUrunKısaAd.Text = clsLang.Instance.dilGetir(3873);
            lbluzunAd.Text = clsLang.Instance.dilGetir(3874);
            lblUrunKodu.Text = clsLang.Instance.dilGetir(147);
            lblOlusturanKisi.Text = clsLang.Instance.dilGetir(3875);
            lblOlusturulanTarih.Text = clsLang.Instance.dilGetir(3876);
            lblGuncelleyenKisi.Text = clsLang.Instance.dilGetir(3877);
            lblGuncellenenTarih.Text = clsLang.Instance.dilGetir(3878);
            this.Text = clsLang.Instance.dilGetir(3879);
        }
        private int id;
        public clsUrun item { get; set; }
        private void frmUrunKayitGecmisi_Load(object sender, EventArgs e)
        {
            verigetir(id);
        }


        private void verigetir(int id)
        {
            item = clsUrunler.Instance.UrunGetir(id);
            // A null product, or one with ID 0 or below, leaves every box empty.
            if(item != null && item.ID > 0)
            {
                // An empty date string shows a dashed placeholder instead of a blank box.
                txtGuncellenenTarıh.Text = item.Guncellenmetarihi == "" ? "-------------------------" : item.Guncellenmetarihi;
                // A user id of 0 means no user and shows the placeholder; any other id is looked
                // up and its UNVAN shown.
                txtGuncelleyenKisi.Text = item.guncelleyenKullanıcı != 0 ? clsIsKodlari.Instance.KullaniciGetir(item.guncelleyenKullanıcı).UNVAN : "-------------------------";
                txtKisaAd.Text = item.MALZEME_ACIKLAMASI;
                txtUzunAd.Text = item.UZUN_ACIKLAMASI;
                txtUrunKod.Text = item.MALZEME_KODU;
                txtOlusturan.Text = item.OlusturanKullanıcı != 0 ? clsIsKodlari.Instance.KullaniciGetir(item.OlusturanKullanıcı).UNVAN : "-------------------------"; ;
                txtOlusturulanTarih.Text = item.olusturulmatarihi == "" ? "-------------------------" : item.olusturulmatarihi;
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
