/*
 * Removes the per-company table LANRERO_{frmNo}_URETIM_ISTASYONLARI_ instead of creating it. The
 * trailing underscore is part of the name that TabloKontrol passes to TabloSil.
 */
using System;
using System.Data.Common;
using System.Data.SqlClient;

namespace DRATERA.YonetimPaneli.DatabaseDB
{
    public class tbl_LANRERO_XXX_URETIM_ISTASYONLARI_ : frmTbl
    {
        private static Lazy<tbl_LANRERO_XXX_URETIM_ISTASYONLARI_> lazy = new Lazy<tbl_LANRERO_XXX_URETIM_ISTASYONLARI_>(() => new tbl_LANRERO_XXX_URETIM_ISTASYONLARI_());
        public static tbl_LANRERO_XXX_URETIM_ISTASYONLARI_ instance => lazy.Value;
        public tbl_LANRERO_XXX_URETIM_ISTASYONLARI_()
        {

        }
        public void TabloKontrol(string frmNo)
        {
            string tabloAdi = "LANRERO_" + frmNo + "_URETIM_ISTASYONLARI_";
            // Running TabloKontrol for a company removes this table for that company, so it must
            // not run while the table's rows are still needed.
            clsTabloIslemleri.instance.TabloSil(tabloAdi);
        }
    }
}
