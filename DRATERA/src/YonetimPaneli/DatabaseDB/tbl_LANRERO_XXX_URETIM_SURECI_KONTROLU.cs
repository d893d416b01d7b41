/*
 * Defines no columns. TabloKontrol forms the per-company name, which is
 * LANRERO_002_URETIM_SURECI_KONTROLU for frmNo "002", and hands it to clsTabloIslemleri.TabloSil.
 * The instance property gives one lazily built shared object.
 */
using DRATERA.YonetimPaneli.DatabaseDB;

namespace DRATERA.YonetimPaneli.DatabaseDB
{
    public class tbl_LANRERO_XXX_URETIM_SURECI_KONTROLU : frmTbl
    {
        public void TabloKontrol(string frmNo)
        {
            string tabloAdi = "LANRERO_" + frmNo + "_URETIM_SURECI_KONTROLU";
            clsTabloIslemleri.instance.TabloSil(tabloAdi);
        }

        private static System.Lazy<tbl_LANRERO_XXX_URETIM_SURECI_KONTROLU> lazy = new System.Lazy<tbl_LANRERO_XXX_URETIM_SURECI_KONTROLU>(() =>
        {
            return new tbl_LANRERO_XXX_URETIM_SURECI_KONTROLU();
        });
        public static tbl_LANRERO_XXX_URETIM_SURECI_KONTROLU instance { get { return lazy.Value; } }
    }
}
