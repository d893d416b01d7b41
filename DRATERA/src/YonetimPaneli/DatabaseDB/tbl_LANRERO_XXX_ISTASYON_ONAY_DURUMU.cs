/*
 * For a given frmNo, passes LANRERO_<frmNo>_ISTASYON_ONAY_DURUMU to clsTabloIslemleri.TabloSil, so
 * the check removes that table. The class has no access modifier and is internal, so only its own
 * assembly can reach it.
 */
using System;

namespace DRATERA.YonetimPaneli.DatabaseDB
{
    class tbl_LANRERO_XXX_ISTASYON_ONAY_DURUMU : frmTbl
    {
        private static Lazy<tbl_LANRERO_XXX_ISTASYON_ONAY_DURUMU> lazy = new Lazy<tbl_LANRERO_XXX_ISTASYON_ONAY_DURUMU>(() => new tbl_LANRERO_XXX_ISTASYON_ONAY_DURUMU());

        public static tbl_LANRERO_XXX_ISTASYON_ONAY_DURUMU instance { get { return lazy.Value; } }

        public tbl_LANRERO_XXX_ISTASYON_ONAY_DURUMU()
        {

        }
        public void TabloKontrol(string frmNo)
        {
            string tabloAdi = "LANRERO_" + frmNo + "_ISTASYON_ONAY_DURUMU";
            clsTabloIslemleri.instance.TabloSil(tabloAdi);
        }
    }
}
