/*
 * Holds a lazily created shared instance for LANRERO_MAILDOSYALIST. Its TabloKontrol body is
 * empty, so calling it runs no SQL.
 */
using System;

namespace DRATERA.YonetimPaneli.DatabaseDB.NormalTablolar.Tables
{
    public class tbl_LANRERO_MAILDOSYALIST : nrmTbl
    {
        public static tbl_LANRERO_MAILDOSYALIST instance
        {
            get
            {
                return lazy.Value;
            }
        }
        private static Lazy<tbl_LANRERO_MAILDOSYALIST> lazy =
       new Lazy<tbl_LANRERO_MAILDOSYALIST>(() => new tbl_LANRERO_MAILDOSYALIST());

        public tbl_LANRERO_MAILDOSYALIST()
        {
        }

        public void TabloKontrol()
        {
        }
    }
}
