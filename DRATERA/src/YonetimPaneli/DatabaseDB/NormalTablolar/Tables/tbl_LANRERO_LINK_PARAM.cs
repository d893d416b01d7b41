/*
 * Registers the LANRERO_LINK_PARAM table. TabloKontrol, reached through the lazily created shared
 * instance, passes the table name and its CREATE TABLE statement to
 * clsTabloIslemleri.instance.TabloEkle.
 */
using System;

namespace DRATERA.YonetimPaneli.DatabaseDB.NormalTablolar.Tables
{
    public class tbl_LANRERO_LINK_PARAM : nrmTbl
    {
        public static tbl_LANRERO_LINK_PARAM instance
        {
            get
            {
                return lazy.Value;
            }
        }
        private static Lazy<tbl_LANRERO_LINK_PARAM> lazy =
       new Lazy<tbl_LANRERO_LINK_PARAM>(() => new tbl_LANRERO_LINK_PARAM());

        public tbl_LANRERO_LINK_PARAM()
        {
        }

        public void TabloKontrol()
        {
            string tabloadi = "LANRERO_LINK_PARAM";
            
            // ANA_DATABASE and SIRKET_DATABASE hold up to 500 characters. DONEM_KODU, R_FRM_NO and
            // L_FRM_NO hold up to 25. The L_R_ and R_L_ flags are nullable bits, so a row that
            // never set a flag reads NULL, not false, and readers must handle both.
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm { tabloAdi = tabloadi, createSorgu = @"CREATE TABLE [dbo].[LANRERO_LINK_PARAM]([ID] [int] IDENTITY(1, 1) NOT NULL, [ANA_DATABASE] [nvarchar](500) NULL, [SIRKET_DATABASE] [nvarchar](500) NULL, [DONEM_KODU] [nvarchar](25) NULL, [L_R_STOK] [bit] NULL, [L_R_CARI] [bit] NULL, [L_R_SATIS_SIPARISI] [bit] NULL, [L_R_SATINALMA_SIPARISI] [bit] NULL, [L_R_AMBAR_TRANSFER] [bit] NULL, [R_L_SATIS_IRSALIYESI] [bit] NULL, [R_L_SATINALMA_IRSALIYESI] [bit] NULL, [R_L_AMBAR_TRANSFERI] [bit] NULL, [R_FRM_NO] [nvarchar](25) NULL, [L_FRM_NO] [nvarchar](25) NULL, CONSTRAINT [PK_LANRERO_LINK_PARAM] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF,  STATISTICS_NORECOMPUTE = OFF,  IGNORE_DUP_KEY = OFF,  ALLOW_ROW_LOCKS = ON,  ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]" });
        }
    }
}
