using System;

namespace DRATERA.YonetimPaneli.DatabaseDB.FirmaBazlıTablolar
{
    /// <summary>
    /// Per-company cleanup step: its only job is to drop the workstation parameter table for the
    /// given company number.
    /// </summary>
    internal class tbl_LANRERO_XXX_IS_ISTASYONU_PARAMETRELERI
    {
        public static tbl_LANRERO_XXX_IS_ISTASYONU_PARAMETRELERI instance
        {
            get
            {
                return tbl_LANRERO_XXX_IS_ISTASYONU_PARAMETRELERI.lazy.Value;
            }
        }

        public tbl_LANRERO_XXX_IS_ISTASYONU_PARAMETRELERI()
        {
        }

        public void TabloKontrol(string frmNo)
        {
            // The table name is built from frmNo, so each company gets its own copy, for example
            // company 001 maps to LANRERO_001_IS_ISTASYONU_PARAMETRELERI.
            string tableName = "LANRERO_" + frmNo + "_IS_ISTASYONU_PARAMETRELERI";
            clsTabloIslemleri.instance.TabloSil(tableName);
        }

        private static readonly Lazy<tbl_LANRERO_XXX_IS_ISTASYONU_PARAMETRELERI> lazy
            = new Lazy<tbl_LANRERO_XXX_IS_ISTASYONU_PARAMETRELERI>(() => new tbl_LANRERO_XXX_IS_ISTASYONU_PARAMETRELERI());
    }
}
