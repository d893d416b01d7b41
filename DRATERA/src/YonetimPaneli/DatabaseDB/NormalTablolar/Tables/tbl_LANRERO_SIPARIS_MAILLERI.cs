/*
 * Registers the LANRERO_SIPARIS_MAILLERI table. The lazily created shared instance's TabloKontrol
 * passes the table name and its CREATE TABLE statement to clsTabloIslemleri.instance.TabloEkle.
 */
using System;

namespace DRATERA.YonetimPaneli.DatabaseDB.NormalTablolar.Tables
{
    public class tbl_LANRERO_SIPARIS_MAILLERI : nrmTbl
    {
        public static tbl_LANRERO_SIPARIS_MAILLERI instance
        {
            get
            {
                return lazy.Value;
            }
        }
        private static Lazy<tbl_LANRERO_SIPARIS_MAILLERI> lazy =
       new Lazy<tbl_LANRERO_SIPARIS_MAILLERI>(() => new tbl_LANRERO_SIPARIS_MAILLERI());

        public tbl_LANRERO_SIPARIS_MAILLERI()
        {
        }

        public void TabloKontrol()
        {
            string tabloadi = "LANRERO_SIPARIS_MAILLERI";
            
            // AD_SOYAD allows 500 characters but MAIL_ only 50. GONDER is a nullable bit, so rows
            // can hold NULL as well as 0 or 1.
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm { tabloAdi = tabloadi, createSorgu = @"CREATE TABLE [dbo].[LANRERO_SIPARIS_MAILLERI]([ID] [int] IDENTITY(1,1) NOT NULL,[AD_SOYAD] [nvarchar](500) NULL,[MAIL_] [nvarchar](50) NULL,[GONDER] [bit] NULL,CONSTRAINT [PK_LANRERO_SIPARIS_MAILLERI] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]" });
        }
    }
}
