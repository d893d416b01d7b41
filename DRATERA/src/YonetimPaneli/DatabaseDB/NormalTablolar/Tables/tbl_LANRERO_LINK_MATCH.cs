/*
 * Registers the LANRERO_LINK_MATCH table. TabloKontrol on the lazily created shared instance
 * passes the table name and a CREATE TABLE statement to clsTabloIslemleri.instance.TabloEkle.
 */
using System;

namespace DRATERA.YonetimPaneli.DatabaseDB.NormalTablolar.Tables
{
    public class tbl_LANRERO_LINK_MATCH : nrmTbl
    {
        public static tbl_LANRERO_LINK_MATCH instance
        {
            get
            {
                return lazy.Value;
            }
        }
        private static Lazy<tbl_LANRERO_LINK_MATCH> lazy =
       new Lazy<tbl_LANRERO_LINK_MATCH>(() => new tbl_LANRERO_LINK_MATCH());

        public tbl_LANRERO_LINK_MATCH()
        {
        }

        public void TabloKontrol()
        {
            string tabloadi = "LANRERO_LINK_MATCH";
            
            // Each row pairs three LINK_ text columns (company number, depot number and depot
            // name, each up to 50 characters) with LANRERO_FIRMA_ID, LANRERO_DEPO_ID and
            // LANRERO_DEPO_ADI. All of these are nullable and none is unique.
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm { tabloAdi = tabloadi, createSorgu = @"CREATE TABLE [dbo].[LANRERO_LINK_MATCH]([ID] [int] IDENTITY(1,1) NOT NULL,[LINK_SIRKET_NO] [nvarchar](50) NULL,[LINK_DEPO_NO] [nvarchar](50) NULL,[LINK_DEPO_ADI] [nvarchar](50) NULL,[LANRERO_FIRMA_ID] [int] NULL,[LANRERO_DEPO_ID] [int] NULL,[LANRERO_DEPO_ADI] [nvarchar](50) NULL,CONSTRAINT [PK_LANRERO_LINK_MATCH] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]" });
        }
    }
}
