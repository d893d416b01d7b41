namespace DRATERA.YonetimPaneli.DatabaseDB
{
    /// <summary>
    /// Retired table of the old production process, like URETIM_SURECI and EMIRE_BAGLI_RECETELER:
    /// nothing reads or writes it any more, so the check only removes it from the company.
    /// </summary>
    public class tbl_LANRERO_XXX_BAGLI_RECETELER : frmTbl
    {
        public void TabloKontrol(string frmNo)
        {
            clsTabloIslemleri.instance.TabloSil("LANRERO_" + frmNo + "_BAGLI_RECETELER");
        }

        private static readonly System.Lazy<tbl_LANRERO_XXX_BAGLI_RECETELER> lazy = new System.Lazy<tbl_LANRERO_XXX_BAGLI_RECETELER>(() => new tbl_LANRERO_XXX_BAGLI_RECETELER());
        public static tbl_LANRERO_XXX_BAGLI_RECETELER instance { get { return lazy.Value; } }
    }
}
