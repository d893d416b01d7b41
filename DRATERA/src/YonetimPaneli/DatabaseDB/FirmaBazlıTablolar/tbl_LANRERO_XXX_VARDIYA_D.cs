/*
 * Registers the per-company VARDIYA_D table by passing clsTabloIslemleri a name and a CREATE TABLE
 * statement that both embed frmNo, for example LANRERO_001_VARDIYA_D for company 001. Callers
 * reach it through the lazily built shared instance and call TabloKontrol.
 */
using System;

namespace DRATERA.YonetimPaneli.DatabaseDB.FirmaBazlıTablolar
{
    internal class tbl_LANRERO_XXX_VARDIYA_D : frmTbl
    {
        public static tbl_LANRERO_XXX_VARDIYA_D instance
        {
            get
            {
                return tbl_LANRERO_XXX_VARDIYA_D.lazy.Value;
            }
        }

        public tbl_LANRERO_XXX_VARDIYA_D()
        {
        }

        public void TabloKontrol(string frmNo)
        {
            // The primary key name also carries frmNo, because SQL Server constraint names must be
            // unique within a schema and every company's copy lives in dbo.
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm
            {
                tabloAdi = "LANRERO_" + frmNo + "_VARDIYA_D",
                createSorgu = "CREATE TABLE [dbo].[LANRERO_" + frmNo + "_VARDIYA_D]([ID] [int] IDENTITY(1,1) NOT NULL,[BID] [int] NULL,[DURUS_ID] [int] NULL,[SAAT] [int] NULL,[DAKIKA] [int] NULL,CONSTRAINT [PK_LANRERO_" + frmNo + "_VARDIYA_D] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]"
            });
        }

        private static readonly Lazy<tbl_LANRERO_XXX_VARDIYA_D> lazy
            = new Lazy<tbl_LANRERO_XXX_VARDIYA_D>(() => new tbl_LANRERO_XXX_VARDIYA_D());
    }
}
