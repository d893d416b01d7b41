/*
 * Declares one company's LANRERO_<frmNo>_GECICI_B table and gives TabloEkle its CREATE TABLE
 * statement through the lazily built shared instance.
 */
using System;
using MyLibrary;
using static MyLibrary.MyConnect;

namespace DRATERA.YonetimPaneli.DatabaseDB
{
    public class tbl_LANRERO_XXX_GECICI_B : frmTbl
    {
        public static tbl_LANRERO_XXX_GECICI_B instance { get { return lazy.Value; } }
        public tbl_LANRERO_XXX_GECICI_B() { }
        public void TabloKontrol(string frmNo)
        {
            // Each company gets its own LANRERO_<frmNo>_GECICI_B table, holding one SATIS_CARISI
            // and TARIH per row; this method only creates the table when it is missing.
            string tabloAdi = "LANRERO_" + frmNo + "_GECICI_B";
            // Only ID is keyed, so several rows may share the same SATIS_CARISI and TARIH. The
            // constraint name repeats frmNo so that each company's key name differs, since SQL
            // Server needs constraint names to be unique within a schema.
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm()
            {
                tabloAdi = tabloAdi,
                createSorgu = "CREATE TABLE [dbo].[LANRERO_" + frmNo + "_GECICI_B]([ID] [int] IDENTITY(1,1) NOT NULL," +
               "[SATIS_CARISI] [int] NULL,[TARIH] [datetime] NULL,CONSTRAINT [PK_LANRERO_" + frmNo + "_GECICI_B] PRIMARY " +
               "KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, " +
               "ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]"
            });





        }

        static Lazy<tbl_LANRERO_XXX_GECICI_B> lazy = new Lazy<tbl_LANRERO_XXX_GECICI_B>(() => { return new tbl_LANRERO_XXX_GECICI_B(); });

    }  
    
    
}
