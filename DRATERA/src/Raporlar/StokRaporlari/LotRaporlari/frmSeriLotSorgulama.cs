/*
 * Shows lot movements in a grid through VeriGetir: in product mode the load handler fills it at
 * once, otherwise only the list button does.
 */
using System;
using DevExpress.XtraEditors;

namespace DRATERA.Raporlar.StokRaporlari.LotRaporlari
{
    /// <summary>
    /// The movements of a lot number, or, opened from a product, of every lot of that product.
    /// </summary>
    public partial class frmSeriLotSorgulama : XtraForm
    {
        public enum SorgulamaYeri { LotBazliSorgulama, UrunBazliSorgulama }

        public SorgulamaYeri _SorgulamaYeri = SorgulamaYeri.LotBazliSorgulama;
        /// <summary>
        /// Read only in product mode, so set it along with _SorgulamaYeri before the form loads.
        /// </summary>
        public int _UrunID;

        public frmSeriLotSorgulama()
        {
            InitializeComponent();
        }

        private void frmSeriLotSorgulama_Load(object sender, EventArgs e)
        {
            if (_SorgulamaYeri == SorgulamaYeri.UrunBazliSorgulama)
                VeriGetir();
        }

        private void VeriGetir()
        {
            // Outside product mode the product id goes as 0; the lot text is trimmed first.
            gridControl1.DataSource = clsLotRaporlari.Instance.LotHareketleri(txtLotNo.Text.Trim(), _SorgulamaYeri == SorgulamaYeri.UrunBazliSorgulama ? _UrunID : 0);
            clsRaporToplamlari.Ekle(gridView1, "MİKTAR");
        }

        private void btnListele_Click(object sender, EventArgs e)
        {
            VeriGetir();
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            clsGenel.SaveFileGridToExcel(gridView1);
        }
    }
}
