/*
 * Declares one company's LANRERO_<frmNo>_ISLETME_PAKET_SATIRLARI table and passes its CREATE TABLE
 * to TabloEkle through the shared instance.
 */
using System;
using MyLibrary;
using static MyLibrary.MyConnect;

namespace DRATERA.YonetimPaneli.DatabaseDB
{
    public class tbl_LANRERO_XXX_ISLETME_PAKET_SATIRLARI : frmTbl
    {
        public static tbl_LANRERO_XXX_ISLETME_PAKET_SATIRLARI instance { get { return lazy.Value; } }
        public tbl_LANRERO_XXX_ISLETME_PAKET_SATIRLARI() 
        {
        }
        public void TabloKontrol(string frmNo)
        {

            // Each company gets its own LANRERO_<frmNo>_ISLETME_PAKET_SATIRLARI table; only
            // created when it is missing, with no later column additions.
            string tabloAdi = "LANRERO_" + frmNo + "_ISLETME_PAKET_SATIRLARI";
            // TUTAR is a computed, non-persisted column, MIKTAR*FIYAT, so it is worked out on read
            // and cannot be written. MIKTAR 2.50 with FIYAT 4.00 gives 10, and a NULL in either
            // column gives NULL. MIKTAR keeps two decimal places and FIYAT is money, so both are
            // exact rather than float.
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm()
            {
                tabloAdi= tabloAdi,
                createSorgu="CREATE TABLE [dbo].[LANRERO_" + frmNo + "_ISLETME_PAKET_SATIRLARI]([ID] [int] IDENTITY(1,1) NOT NULL,[PAKET_ID] [int] NULL,"+
                "[URUN_ID] [int] NULL,[MIKTAR] [decimal](18, 2) NULL,[FIYAT] [money] NULL,[TUTAR]  AS ([MIKTAR]*[FIYAT]), [OPSIYON_ID] [int] null," +
                "CONSTRAINT [PK_LANRERO_" + frmNo + "_ISLETME_PAKET_SATIRLARI] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX"+
                " = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]"
                
            });
        }

        static Lazy<tbl_LANRERO_XXX_ISLETME_PAKET_SATIRLARI> lazy = new Lazy<tbl_LANRERO_XXX_ISLETME_PAKET_SATIRLARI>(() => { return new tbl_LANRERO_XXX_ISLETME_PAKET_SATIRLARI(); });

    }  
    
}
