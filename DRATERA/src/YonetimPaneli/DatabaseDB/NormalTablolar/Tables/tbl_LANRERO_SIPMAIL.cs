/*
 * Holds a lazily created shared instance for LANRERO_SIPMAIL. TabloKontrol is empty, so calling it
 * does nothing.
 */
using System;

namespace DRATERA.YonetimPaneli.DatabaseDB.NormalTablolar.Tables
{
    public class tbl_LANRERO_SIPMAIL : nrmTbl
    {
        public static tbl_LANRERO_SIPMAIL instance
        {
            get
            {
                return lazy.Value;
            }
        }
        private static Lazy<tbl_LANRERO_SIPMAIL> lazy =
       new Lazy<tbl_LANRERO_SIPMAIL>(() => new tbl_LANRERO_SIPMAIL());

        public tbl_LANRERO_SIPMAIL()
        {
        }

        public void TabloKontrol()
        {
            
        }
    }
}
