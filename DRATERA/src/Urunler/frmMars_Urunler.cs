namespace DRATERA.Urunler
{
    /// <summary>
    /// The product list the menu and orders open when the MARS_OTO parameter is set; it lists and
    /// picks as frmUrunYonetimi does.
    /// </summary>
    public class frmMars_Urunler : frmUrunYonetimi
    {
        public frmMars_Urunler(int nerden, int ambarID) : base(nerden, ambarID) { }

        public frmMars_Urunler(int nerden, int ambarID, string arama) : base(nerden, ambarID, arama) { }
    }
}
