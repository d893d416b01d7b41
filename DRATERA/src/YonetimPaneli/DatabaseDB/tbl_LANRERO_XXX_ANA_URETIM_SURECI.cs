namespace DRATERA.YonetimPaneli.DatabaseDB
{
    /// <summary>
    /// Retired table of the old production process, like URETIM_SURECI and EMIRE_BAGLI_RECETELER:
    /// nothing reads or writes it any more, so the check only removes it from the company.
    /// </summary>
    public class tbl_LANRERO_XXX_ANA_URETIM_SURECI : frmTbl
    {
        public void TabloKontrol(string frmNo)
        {
            clsTabloIslemleri.instance.TabloSil("LANRERO_" + frmNo + "_ANA_URETIM_SURECI");
        }

        private static readonly System.Lazy<tbl_LANRERO_XXX_ANA_URETIM_SURECI> lazy = new System.Lazy<tbl_LANRERO_XXX_ANA_URETIM_SURECI>(() => new tbl_LANRERO_XXX_ANA_URETIM_SURECI());
        public static tbl_LANRERO_XXX_ANA_URETIM_SURECI instance { get { return lazy.Value; } }
    }
}
