/*
 * Shows what stands on each address of the user's warehouse, lot by lot when lotlu is true, and
 * can export the grid to Excel. Load and LİSTELE both call VeriGetir.
 */
using System;
using DevExpress.XtraEditors;

namespace DRATERA.Raporlar.StokRaporlari.AdresRaporlari
{
    /// <summary>
    /// The products on each address of the user's warehouse with their quantities, lot by lot
    /// when opened as frmAdresBazliLotluUrunler.
    /// </summary>
    public partial class frmAdresBazliUrunListesi : XtraForm
    {
        private readonly bool _lotlu;

        public frmAdresBazliUrunListesi() : this(false)
        {
        }

        /// <summary>
        /// Protected, so only a subclass such as frmAdresBazliLotluUrunler gets lotted rows. _lotlu
        /// is set here, before Load runs VeriGetir.
        /// </summary>
        protected frmAdresBazliUrunListesi(bool lotlu)
        {
            InitializeComponent();
            _lotlu = lotlu;
        }

        private void frmAdresBazliUrunListesi_Load(object sender, EventArgs e)
        {
            VeriGetir();
        }

        private void VeriGetir()
        {
            gridControl1.DataSource = clsAdresRaporlari.Instance.AdresMiktarlari(clsGenel.User.ambarBilgileri.DEPO_ID, _lotlu);
            // Columns 0 and 1 are ADRESID and ITEM_ID from the query; they stay in the data but
            // are hidden.
            gridView1.Columns[0].Visible = gridView1.Columns[1].Visible = false;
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
