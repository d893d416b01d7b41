/*
 * Makes sure the per-company CARIYE_S table exists. TabloKontrol builds the table name from the
 * company number and hands its CREATE TABLE statement to clsTabloIslemleri.instance.TabloEkle. The
 * shared object comes from instance.
 */
namespace DRATERA.YonetimPaneli.DatabaseDB
{
    using System;

    public class tbl_LANRERO_XXX_CARIYE_S : frmTbl
    {
        private static Lazy<tbl_LANRERO_XXX_CARIYE_S> lazy = new Lazy<tbl_LANRERO_XXX_CARIYE_S>(()=> new tbl_LANRERO_XXX_CARIYE_S());

        public tbl_LANRERO_XXX_CARIYE_S()
        {
        }

        public void TabloKontrol(string frmNo)
        {
            string tabloAdi = "LANRERO_" + frmNo + "_CARIYE_S";
            // SIP_ID and TM_ID are nullable ints with no foreign keys declared. MIKTAR, FIYAT,
            // ARATOP, KDVORANI and NETTOPLAM are floats, and nothing here computes one from
            // another. The unit is kept both as BIRIM_ID and as BIRIM text.
            clsTabloIslemleri.tabloPrm tablo = new clsTabloIslemleri.tabloPrm
            {
                tabloAdi = tabloAdi,
                createSorgu = "CREATE TABLE [dbo].[LANRERO_" + frmNo + "_CARIYE_S]([ID] [int] IDENTITY(1,1) NOT NULL,[SIP_ID] [int] NULL,[TM_ID] [int] NULL," +
                                       "[KATEGORI] [nvarchar](50) NULL,[KODU] [nvarchar](50) NULL,[CINSI] [nvarchar](500) NULL,[MIKTAR] [float] NULL,[FIYAT] [float] NULL," +
                                       "[ARATOP] [float] NULL,[KDVORANI] [float] NULL,[NETTOPLAM] [float] NULL,[BIRIM_ID] [int] NULL,[BIRIM] [nvarchar](50) NULL,CONSTRAINT " +
                                       "[PK_LANRERO_" + frmNo + "_CARIYE_S] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, " +
                                       "ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]"
            };
            clsTabloIslemleri.instance.TabloEkle(tablo);
        }

        public static tbl_LANRERO_XXX_CARIYE_S instance
        {
            get
            {
                return lazy.Value;
            }
        }
    }
}
