/*
 * Registers the LANRERO_NUMARA_SABLONU table. TabloKontrol on the lazily created shared instance
 * passes the table name and a CREATE TABLE statement to clsTabloIslemleri.instance.TabloEkle.
 */
using System;

namespace DRATERA.YonetimPaneli.DatabaseDB.NormalTablolar.Tables
{
    public class tbl_LANRERO_NUMARA_SABLONU : nrmTbl
    {
        public static tbl_LANRERO_NUMARA_SABLONU instance
        {
            get
            {
                return lazy.Value;
            }
        }
        private static Lazy<tbl_LANRERO_NUMARA_SABLONU> lazy =
       new Lazy<tbl_LANRERO_NUMARA_SABLONU>(() => new tbl_LANRERO_NUMARA_SABLONU());

        public tbl_LANRERO_NUMARA_SABLONU()
        {
        }

        public void TabloKontrol()
        {
            {
                // The inner braces only limit the scope of tabloadi and have no runtime effect.
                string tabloadi = "LANRERO_NUMARA_SABLONU";
                // Every column except ID is nullable. BOSLUK holds exactly one character at most,
                // ORNEK up to 100 and VERI up to 50. FIS_NO, SIRA, UZUNLUK, M_S and BOSLUK_YONU
                // are ints, and ARTACAK is a bit.
                clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm { tabloAdi = tabloadi, createSorgu = @"CREATE TABLE [dbo].[LANRERO_NUMARA_SABLONU]([ID] [int] IDENTITY(1,1) NOT NULL,[FIRMA_ID] [int] NULL,[SUBE_ID] [int] NULL,[FIS_NO] [int] NULL,[SIRA] [int] NULL,[UZUNLUK] [int] NULL,[M_S] [int] NULL,[BOSLUK] [nvarchar](1) NULL,[ORNEK] [nvarchar](100) NULL,[ARTACAK] [bit] NULL,[BOSLUK_YONU] [int] NULL,[VERI] [nvarchar](50) NULL,CONSTRAINT [PK_LANRERO_NUMARA_SABLONU] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]" });
            }
        }
    }
}
