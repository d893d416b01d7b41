/*
 * Removes the per-company table LANRERO_{frmNo}_URETIM_GRUP_ALT_SIRASI instead of creating it.
 * TabloKontrol passes the built name to clsTabloIslemleri.TabloSil.
 */
using System;
using System.Data.Common;
using System.Data.SqlClient;

namespace DRATERA.YonetimPaneli.DatabaseDB
{
    public class tbl_LANRERO_XXX_URETIM_GRUP_ALT_SIRASI : frmTbl
    {
        private static Lazy<tbl_LANRERO_XXX_URETIM_GRUP_ALT_SIRASI> lazy = new Lazy<tbl_LANRERO_XXX_URETIM_GRUP_ALT_SIRASI>(() => new tbl_LANRERO_XXX_URETIM_GRUP_ALT_SIRASI());
        public static tbl_LANRERO_XXX_URETIM_GRUP_ALT_SIRASI instance => lazy.Value;
        public tbl_LANRERO_XXX_URETIM_GRUP_ALT_SIRASI()
        {

        }
        public void TabloKontrol(string frmNo)
        {
            string tabloAdi = "LANRERO_" + frmNo + "_URETIM_GRUP_ALT_SIRASI";
            // Calling TabloKontrol removes this table for the given company, so it must not run
            // for a company whose data in the table is still needed.
            clsTabloIslemleri.instance.TabloSil(tabloAdi);
        }
    }
}
