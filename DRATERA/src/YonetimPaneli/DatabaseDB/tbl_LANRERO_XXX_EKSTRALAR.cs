/*
 * Declares one company's LANRERO_<frmNo>_EKSTRALAR table and hands its CREATE TABLE statement to
 * TabloEkle through the shared instance.
 */
using System;
using MyLibrary;
using static MyLibrary.MyConnect;

namespace DRATERA.YonetimPaneli.DatabaseDB
{
    public class tbl_LANRERO_XXX_EKSTRALAR : frmTbl
    {
        public static tbl_LANRERO_XXX_EKSTRALAR instance { get { return lazy.Value; } }
        public tbl_LANRERO_XXX_EKSTRALAR() 
        {
        }
        public void TabloKontrol(string frmNo)
        {
            // Each company gets its own LANRERO_<frmNo>_EKSTRALAR table; this method only creates
            // the table if it is missing and adds no columns or rows.
            string tabloAdi = "LANRERO_"+frmNo + "_EKSTRALAR";
            // Rows pair FIS_ID with EKSTRA_ID and a float TUTAR. None of these columns has a
            // foreign key, so the database does not check that the IDs point at existing rows.
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm()
            {
                tabloAdi= tabloAdi,
                createSorgu="CREATE TABLE [dbo].[LANRERO_" + frmNo + "_EKSTRALAR]([ID] [int] IDENTITY(1,1) NOT NULL,[FIS_ID] [int] NULL,"+
                "[EKSTRA_ID] [int] NULL,[TUTAR] [float] NULL,[DURUM] [int] NULL,CONSTRAINT [PK_LANRERO_" + frmNo + "_EKSTRALAR] PRIMARY KEY CLUSTERED ([ID] " +
                "ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) "+
                "ON [PRIMARY]) ON [PRIMARY]" 
            });
        }

        /// <summary>
        /// instance always returns this one object, but the public constructor still lets callers
        /// make others.
        /// </summary>
        static Lazy<tbl_LANRERO_XXX_EKSTRALAR> lazy = new Lazy<tbl_LANRERO_XXX_EKSTRALAR>(() => { return new tbl_LANRERO_XXX_EKSTRALAR(); });

    }  
    
}
