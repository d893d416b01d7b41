/*
 * Declares one company's LANRERO_<frmNo>_FIS_NO table, with rows of an int KODU and a text FIS_NO,
 * and passes its CREATE TABLE to TabloEkle; no columns are added afterward.
 */
using System;
using MyLibrary;
using static MyLibrary.MyConnect;

namespace DRATERA.YonetimPaneli.DatabaseDB
{
    public class tbl_LANRERO_XXX_FIS_NO : frmTbl
    {
        public static tbl_LANRERO_XXX_FIS_NO instance { get { return lazy.Value; } }
        public tbl_LANRERO_XXX_FIS_NO() { }
        public void TabloKontrol(string frmNo)
        {
            // Each company gets its own LANRERO_<frmNo>_FIS_NO table; KODU is an int and FIS_NO
            // is text up to 50 characters, so numbers may hold non-digit characters.
            string tabloAdi = "LANRERO_"+frmNo+"_FIS_NO";
            // For frmNo "001" the statement creates LANRERO_001_FIS_NO with key
            // PK_LANRERO_001_FIS_NO. The primary key is only the identity ID, so nothing in the
            // table stops two rows from sharing a KODU or a FIS_NO.
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm()
            {
                tabloAdi = tabloAdi,
                createSorgu = "CREATE TABLE [dbo].[LANRERO_" + frmNo + "_FIS_NO]([ID] [int] IDENTITY(1,1) NOT NULL,[KODU] [int] NULL,"+
                "[FIS_NO] [nvarchar](50) NULL,CONSTRAINT [PK_LANRERO_" + frmNo + "_FIS_NO] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF,"+
                " STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]"            
            });




        }

        static Lazy<tbl_LANRERO_XXX_FIS_NO> lazy = new Lazy<tbl_LANRERO_XXX_FIS_NO>(() => { return new tbl_LANRERO_XXX_FIS_NO(); });

    }  
    
}
