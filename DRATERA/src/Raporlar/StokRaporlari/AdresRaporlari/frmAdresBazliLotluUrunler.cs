namespace DRATERA.Raporlar.StokRaporlari.AdresRaporlari
{
    /// <summary>
    /// The products on each address of the user's warehouse with their quantities, lot by lot.
    /// </summary>
    public class frmAdresBazliLotluUrunler : frmAdresBazliUrunListesi
    {
        public frmAdresBazliLotluUrunler() : base(true)
        {
            Name = "frmAdresBazliLotluUrunler";
            Text = "ADRES BAZLI LOTLU ÜRÜNLER";
        }
    }
}
