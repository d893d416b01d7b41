/*
 * Declares one company's LANRERO_<frmNo>_KASA table, with rows of a code, a description and an
 * AKTIF flag, and passes its CREATE TABLE to TabloEkle.
 */
using System;
using MyLibrary;
using static MyLibrary.MyConnect;

namespace DRATERA.YonetimPaneli.DatabaseDB
{
    public class tbl_LANRERO_XXX_KASA : frmTbl
    {
        /// <summary>
        /// Reading instance builds the object on first use through Lazy&lt;T&gt;, which is
        /// thread-safe by default, and returns that same object afterward. TabloKontrol can then be
        /// called with any frmNo, giving one table per number.
        /// </summary>
        public static tbl_LANRERO_XXX_KASA instance { get { return lazy.Value; } }
        public tbl_LANRERO_XXX_KASA() { }
        public void TabloKontrol(string frmNo)
        {
            // Each company gets its own LANRERO_<frmNo>_KASA table; AKTIF is nullable, so rows
            // may be neither active nor inactive, and only table creation happens here.
            string tabloAdi = "LANRERO_"+frmNo+"_KASA";
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm()
            {
                tabloAdi = tabloAdi,
                createSorgu = "CREATE TABLE [dbo].[LANRERO_" + frmNo + "_KASA]([ID] [int] IDENTITY(1,1) NOT NULL,[AKTIF] [bit] NULL,"+
                "[KODU] [nvarchar](50) NULL,[ACIKLAMA] [nvarchar](500) NULL,CONSTRAINT [PK_LANRERO_" + frmNo + "_KASA] PRIMARY KEY CLUSTERED"+
                " ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON)"+
                " ON [PRIMARY]) ON [PRIMARY]"            
            });

        }

        static Lazy<tbl_LANRERO_XXX_KASA> lazy = new Lazy<tbl_LANRERO_XXX_KASA>(() => { return new tbl_LANRERO_XXX_KASA(); });

    }  
    
}
