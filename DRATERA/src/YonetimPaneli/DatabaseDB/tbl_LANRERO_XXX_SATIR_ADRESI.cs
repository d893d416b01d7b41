using System;

namespace DRATERA.YonetimPaneli.DatabaseDB
{ 
    public class tbl_LANRERO_XXX_SATIR_ADRESI : frmTbl
    {
        #region  Singleton Classım

        private static readonly Lazy<tbl_LANRERO_XXX_SATIR_ADRESI> lazy = new Lazy<tbl_LANRERO_XXX_SATIR_ADRESI>(() => new tbl_LANRERO_XXX_SATIR_ADRESI());

        public static tbl_LANRERO_XXX_SATIR_ADRESI instance { get { return lazy.Value; } }

        #endregion

        public tbl_LANRERO_XXX_SATIR_ADRESI()
        {

        }

        /// <summary>
        /// Unlike its sibling classes, this method creates nothing. It passes the per-company name,
        /// for example "LANRERO_001_SATIR_ADRESI", to TabloSil.
        /// </summary>
        public void TabloKontrol(string frmNo)
        {
            string tabloAdi = "LANRERO_" + frmNo + "_SATIR_ADRESI";

            clsTabloIslemleri.instance.TabloSil(tabloAdi);
        }

    }
}
