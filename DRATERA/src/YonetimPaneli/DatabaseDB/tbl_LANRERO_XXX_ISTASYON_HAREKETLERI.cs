/*
 * For a given frmNo, passes the name LANRERO_<frmNo>_ISTASYON_HAREKETLERI to
 * clsTabloIslemleri.TabloSil through one shared instance, so this check removes that table instead
 * of creating it.
 */
using System;

namespace DRATERA.YonetimPaneli.DatabaseDB
{
    public class tbl_LANRERO_XXX_ISTASYON_HAREKETLERI : frmTbl
    {
        private static Lazy<tbl_LANRERO_XXX_ISTASYON_HAREKETLERI> lazy = new Lazy<tbl_LANRERO_XXX_ISTASYON_HAREKETLERI>(() => new tbl_LANRERO_XXX_ISTASYON_HAREKETLERI());

        public static tbl_LANRERO_XXX_ISTASYON_HAREKETLERI instance { get { return lazy.Value; } }

        public tbl_LANRERO_XXX_ISTASYON_HAREKETLERI()
        {

        }
        public void TabloKontrol(string frmNo)
        {
            string tabloAdi = "LANRERO_" + frmNo + "_ISTASYON_HAREKETLERI";
            clsTabloIslemleri.instance.TabloSil(tabloAdi);
        }
    }
}
