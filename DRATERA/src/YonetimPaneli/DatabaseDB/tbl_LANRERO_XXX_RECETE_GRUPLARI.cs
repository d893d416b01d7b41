/*
 * Removes the per-company recipe-groups table. TabloKontrol builds the name from the company
 * number and passes it to clsTabloIslemleri.TabloSil, with no create or column step.
 */
using DRATERA.YonetimPaneli.DatabaseDB;
using System;
using MyLibrary;
namespace DRATERA.YonetimPaneli.DatabaseDB
{
   public class tbl_LANRERO_XXX_RECETE_GRUPLARI:frmTbl
    {
        
        private static Lazy<tbl_LANRERO_XXX_RECETE_GRUPLARI> lazy = new Lazy<tbl_LANRERO_XXX_RECETE_GRUPLARI>(
        () => new tbl_LANRERO_XXX_RECETE_GRUPLARI());

        public static tbl_LANRERO_XXX_RECETE_GRUPLARI instance { get { return lazy.Value; } }

        public tbl_LANRERO_XXX_RECETE_GRUPLARI() : base()
        {
           
        }

      
    

        public void TabloKontrol(string frmNo)
        {
            #region Tablo Kontrolü


            // For example, frmNo "001" gives LANRERO_001_RECETE_GRUPLARI, the name handed to
            // TabloSil.
            string tablo_adi = ("LANRERO_" + frmNo + "_RECETE_GRUPLARI");

            // Drops the recipe-groups table for this company, so nothing may still read
            // LANRERO_<frmNo>_RECETE_GRUPLARI.
            clsTabloIslemleri.instance.TabloSil(tablo_adi);


            #endregion


        }
    }
}
