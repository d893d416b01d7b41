/*
 * Registers the LANRERO_KATLAR table. TabloKontrol on the lazily created shared instance passes
 * the table name and its CREATE TABLE statement to clsTabloIslemleri.instance.TabloEkle.
 */
using System;

namespace DRATERA.YonetimPaneli.DatabaseDB.NormalTablolar.Tables
{
    public class tbl_LANRERO_KATLAR : nrmTbl
    {
        public static tbl_LANRERO_KATLAR instance
        {
            get
            {
                return lazy.Value;
            }
        }
        private static Lazy<tbl_LANRERO_KATLAR> lazy =
       new Lazy<tbl_LANRERO_KATLAR>(() => new tbl_LANRERO_KATLAR());

        public tbl_LANRERO_KATLAR()
        {
        }

        public void TabloKontrol()
        {
            string tabloadi = "LANRERO_KATLAR";

            // The column layout matches LANRERO_KAPILAR, with KAPI_ID in place of CADDE_ID: KODU
            // up to 16 characters, ACIKLAMASI up to 50, and a nullable KULLANICI_ID.
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm { tabloAdi = tabloadi, createSorgu = @"CREATE TABLE [dbo].[LANRERO_KATLAR]([ID] [int] IDENTITY(1,1) NOT NULL,[KAPI_ID] [int] NULL,[KODU] [nvarchar](16) NULL,[ACIKLAMASI] [nvarchar](50) NULL,[KULLANICI_ID] [int] NULL,CONSTRAINT [PK_LANRERO_KATLAR] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]" });
        }
    }
}
