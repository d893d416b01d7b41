/*
 * Removes one company's LANRERO_<frmNo>_CEKGONDER table: TabloKontrol passes that name to TabloSil
 * and creates nothing.
 */
using System;
using MyLibrary;
using static MyLibrary.MyConnect;

namespace DRATERA.YonetimPaneli.DatabaseDB
{
    public class tbl_LANRERO_XXX_CEKGONDER : frmTbl
    {
        public static tbl_LANRERO_XXX_CEKGONDER instance { get { return lazy.Value; } }
        public tbl_LANRERO_XXX_CEKGONDER() { }
        public void TabloKontrol(string frmNo)
        {
            string tabloAdi = "LANRERO_" + frmNo + "_CEKGONDER";

            clsTabloIslemleri.instance.TabloSil(tabloAdi);
        }

        /// <summary>
        /// Lazy&lt;T&gt; with a factory builds the shared object on the first read of instance,
        /// once even across threads.
        /// </summary>
        static Lazy<tbl_LANRERO_XXX_CEKGONDER> lazy = new Lazy<tbl_LANRERO_XXX_CEKGONDER>(() => { return new tbl_LANRERO_XXX_CEKGONDER(); });

    }  
    
}
