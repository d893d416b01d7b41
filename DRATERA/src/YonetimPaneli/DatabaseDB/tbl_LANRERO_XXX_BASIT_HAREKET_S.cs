/*
 * Makes sure the per-company BASIT_HAREKET_S table exists. TabloKontrol passes a CREATE TABLE
 * statement, built from the company number, to clsTabloIslemleri.instance.TabloEkle. The instance
 * property returns the lazily built shared object.
 */
namespace DRATERA.YonetimPaneli.DatabaseDB
{
    using System;

    public class tbl_LANRERO_XXX_BASIT_HAREKET_S : frmTbl
    {
        private static Lazy<tbl_LANRERO_XXX_BASIT_HAREKET_S> lazy = new Lazy<tbl_LANRERO_XXX_BASIT_HAREKET_S>(()=> new tbl_LANRERO_XXX_BASIT_HAREKET_S());

        public tbl_LANRERO_XXX_BASIT_HAREKET_S()
        {
        }

        public void TabloKontrol(string frmNo)
        {
            string tabloAdi = "LANRERO_" + frmNo + "_BASIT_HAREKET_S";
            // Unlike the separate date and int time columns of BASIT_HAREKET_B, ZAMAN keeps date
            // and time together in one datetime. BHID and BUSID are plain nullable ints with no
            // foreign key declared here.
            clsTabloIslemleri.tabloPrm tablo = new clsTabloIslemleri.tabloPrm
            {
                tabloAdi = tabloAdi,
                createSorgu = "CREATE TABLE [dbo].[LANRERO_" + frmNo + "_BASIT_HAREKET_S]([ID] [int] IDENTITY(1,1) NOT NULL,[BHID] [int] NULL,[BUSID] [int] NULL," +
                                       "[ZAMAN] [datetime] NULL,[URUN_ID] [int] NULL,[BIRIM_ID] [int] NULL,[MIKTAR] [float] NULL,[G_C] [bit] NULL,CONSTRAINT [PK_LANRERO_" + frmNo + "_BASIT_HAREKET_S]" +
                                       " PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON," +
                                       " ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]"
            };
            clsTabloIslemleri.instance.TabloEkle(tablo);
        }

        public static tbl_LANRERO_XXX_BASIT_HAREKET_S instance
        {
            get
            {
                return lazy.Value;
            }
        }
    }
}
