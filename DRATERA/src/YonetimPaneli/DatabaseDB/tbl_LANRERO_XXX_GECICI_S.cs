/*
 * Declares one company's LANRERO_<frmNo>_GECICI_S table, whose rows are tied to SIP_ID, and passes
 * its CREATE TABLE to TabloEkle.
 */
using System;
using MyLibrary;
using static MyLibrary.MyConnect;

namespace DRATERA.YonetimPaneli.DatabaseDB
{
    public class tbl_LANRERO_XXX_GECICI_S : frmTbl
    {
        public static tbl_LANRERO_XXX_GECICI_S instance { get { return lazy.Value; } }
        public tbl_LANRERO_XXX_GECICI_S() 
        {
        }
        public void TabloKontrol(string frmNo)
        {
            // Each company gets its own LANRERO_<frmNo>_GECICI_S table; rows link by SIP_ID and
            // copy code, description, unit, price, discount and VAT rate, so later product changes
            // do not alter them.
            string tabloAdi = "LANRERO_"+frmNo + "_GECICI_S";
            // INDIRIM_CESIDI is a bit stored beside the float INDIRIM, so each row holds a two-way
            // choice next to the discount amount. Quantities, prices and rates are float, so a
            // value such as 0.1 is held approximately rather than exactly.
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm()
            {
                tabloAdi= tabloAdi,
                createSorgu="CREATE TABLE [dbo].[LANRERO_" + frmNo + "_GECICI_S]([ID] [int] IDENTITY(1,1) NOT NULL,[SIP_ID] [int] NULL"+
                ",[ITEM_ID] [int] NULL,[BIRIM_ID] [int] NULL,[KODU] [nvarchar](50) NULL,[ACIKLAMASI] [nvarchar](500) NULL,[MIKTAR] [float] NULL"+
                ",[BIRIM] [nvarchar](50) NULL,[FIYAT] [float] NULL,[INDIRIM_CESIDI] [bit] NULL,[INDIRIM] [float] NULL,[KDV_ORAN] [float] NULL"+
                ",CONSTRAINT [PK_LANRERO_" + frmNo + "_GECICI_S] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE ="+
                " OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]"                       
            });
        }

        static Lazy<tbl_LANRERO_XXX_GECICI_S> lazy = new Lazy<tbl_LANRERO_XXX_GECICI_S>(() => { return new tbl_LANRERO_XXX_GECICI_S(); });

    }  
    
    
}
