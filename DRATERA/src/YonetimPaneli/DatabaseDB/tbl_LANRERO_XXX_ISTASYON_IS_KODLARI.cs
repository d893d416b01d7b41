/*
 * Declares one company's LANRERO_<frmNo>_ISTASYON_IS_KODLARI table and passes its CREATE TABLE to
 * TabloEkle. The class has no access modifier, so it is internal and reachable only inside its
 * assembly.
 */
using System;
using MyLibrary;
using static MyLibrary.MyConnect;

namespace DRATERA.YonetimPaneli.DatabaseDB
{
    class tbl_LANRERO_XXX_ISTASYON_IS_KODLARI : frmTbl
    {
        public static tbl_LANRERO_XXX_ISTASYON_IS_KODLARI instance { get { return lazy.Value; } }
        public tbl_LANRERO_XXX_ISTASYON_IS_KODLARI() 
        {
        }
        public void TabloKontrol(string frmNo)
        {

            // Each company gets its own LANRERO_<frmNo>_ISTASYON_IS_KODLARI table; KODU is
            // limited to 10 characters, so longer codes fail on insert.
            string tabloAdi = "LANRERO_" + frmNo + "_ISTASYON_IS_KODLARI";
            // Rows carry an int TYPE_ beside the code and a 50-character ACIKLAMASI. No key covers
            // TYPE_ and KODU together, so the same code may appear more than once under one TYPE_.
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm()
            {
                tabloAdi= tabloAdi,
                createSorgu="CREATE TABLE [dbo].[LANRERO_" + frmNo + "_ISTASYON_IS_KODLARI]([ID] [int] IDENTITY(1,1) NOT NULL,[TYPE_] [int] NULL," +
                "[KODU] [nvarchar](10) NULL,[ACIKLAMASI] [nvarchar](50) NULL,CONSTRAINT [PK_LANRERO_" + frmNo + "_ISTASYON_IS_KODLARI] PRIMARY KEY CLUSTERED" +
                " ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]"
            }); 

        }

        static Lazy<tbl_LANRERO_XXX_ISTASYON_IS_KODLARI> lazy = new Lazy<tbl_LANRERO_XXX_ISTASYON_IS_KODLARI>(() => { return new tbl_LANRERO_XXX_ISTASYON_IS_KODLARI(); });

    }  
    
}
