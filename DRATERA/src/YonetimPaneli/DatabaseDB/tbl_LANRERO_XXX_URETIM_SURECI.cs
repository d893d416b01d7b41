/*
 * Unlike the files around it, this one defines no schema. TabloKontrol only builds the company's
 * table name, for example LANRERO_001_URETIM_SURECI for frmNo "001", and passes it to
 * clsTabloIslemleri.TabloSil.
 */
using DRATERA.YonetimPaneli.DatabaseDB;

namespace DRATERA.YonetimPaneli.DatabaseDB
{
    public class tbl_LANRERO_XXX_URETIM_SURECI : frmTbl
    {
        public void TabloKontrol(string frmNo)
        {
            string tabloAdi = "LANRERO_" + frmNo + "_URETIM_SURECI";
            clsTabloIslemleri.instance.TabloSil(tabloAdi);
        }

        private static System.Lazy<tbl_LANRERO_XXX_URETIM_SURECI> lazy = new System.Lazy<tbl_LANRERO_XXX_URETIM_SURECI>(() =>
        {
            return new tbl_LANRERO_XXX_URETIM_SURECI();
        });
        public static tbl_LANRERO_XXX_URETIM_SURECI instance { get { return lazy.Value; } }
    }
}
