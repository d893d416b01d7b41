using System;
using MelreRio;
using MyLibrary;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace DRATERA.YonetimPaneli.DatabaseDB
{
    /// <summary>
    /// Retired shift-plan table for one company. Its check only drops the table, so every run of
    /// the company check removes it again if it has reappeared.
    /// </summary>
    class tbl_LANRERO_XXX_VARDIYA_PLANI : frmTbl
    {/// <summary>
     /// Sinifa ait static ornek degiskeni
     /// Singleton tasarim desenine uygun olarak 
     /// Singleton nesne ornegi lazy nesnesi olarak olusur. Bu sayede talep edilmeden nesnelerin ilklenmesi engellenir.
     /// </summary>
        private static Lazy<tbl_LANRERO_XXX_VARDIYA_PLANI> lazy = new Lazy<tbl_LANRERO_XXX_VARDIYA_PLANI>(() => new tbl_LANRERO_XXX_VARDIYA_PLANI());
        /// <summary>
        /// Lazy nesnesi olarak olusturulmus sinif ornegini dondurur. Sinifa erisim (GetInstance) burada gerceklesmektedir. 
        /// </summary>
        public static tbl_LANRERO_XXX_VARDIYA_PLANI instance => lazy.Value;
        /// <summary>
        /// KONSTRUCTOR
        /// </summary>
        public tbl_LANRERO_XXX_VARDIYA_PLANI()
        {
        }
        /// <summary>
        /// firmaya ait vardiya plani tablosunun silindigi method
        /// </summary>
        /// <param name="frmNo">Tablosu silinecek firmanin numarasi</param>
        public void TabloKontrol(string frmNo)
        {


            // The table name is built by putting the company number between the fixed prefix and
            // suffix. For example, company number "001" gives LANRERO_001_VARDIYA_PLANI. An empty
            // frmNo gives LANRERO__VARDIYA_PLANI.
            string Name = "LANRERO_" + frmNo + "_VARDIYA_PLANI";
            // The drop is delegated to clsTabloIslemleri. This method adds no existence check of
            // its own before calling it.
            clsTabloIslemleri.instance.TabloSil(Name);


        }

    }
}
