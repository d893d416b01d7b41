using System;
using MyLibrary;
using static MyLibrary.MyConnect;

namespace DRATERA.YonetimPaneli.DatabaseDB
{
    public class tbl_LANRERO_XXX_GECICI_O : frmTbl
    {
        public static tbl_LANRERO_XXX_GECICI_O instance { get { return lazy.Value; } }
        public tbl_LANRERO_XXX_GECICI_O() { }
        public void TabloKontrol(string frmNo)
        {
            // Each company gets its own LANRERO_<frmNo>_GECICI_O table; rows link by SIP_ID with
            // a TYPE_ code and a float TUTAR, and there is no key tying SIP_ID to another table.
            string tabloAdi = "LANRERO_" + frmNo + "_GECICI_O";
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm()
            {
                tabloAdi = tabloAdi,
                createSorgu = "CREATE TABLE [dbo].[LANRERO_" + frmNo + "_GECICI_O]([ID] [int] IDENTITY(1,1) NOT NULL,"+
               "[SIP_ID] [int] NULL,[TYPE_] [int] NULL,[ACIKLAMA] [nvarchar](50) NULL,[TUTAR] [float] NULL"+
               ",CONSTRAINT [PK_LANRERO_" + frmNo + "_GECICI_O] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE =" + 
               " OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]"            
            });

        }

        static Lazy<tbl_LANRERO_XXX_GECICI_O> lazy = new Lazy<tbl_LANRERO_XXX_GECICI_O>(() => { return new tbl_LANRERO_XXX_GECICI_O(); });

    }  
    
}
