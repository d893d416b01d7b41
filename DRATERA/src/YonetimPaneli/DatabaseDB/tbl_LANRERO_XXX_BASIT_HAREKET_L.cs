/*
 * Makes sure the per-company BASIT_HAREKET_L table exists. TabloKontrol hands a CREATE TABLE
 * statement, built from the company number, to clsTabloIslemleri.instance.TabloEkle. The shared
 * object comes from instance.
 */
namespace DRATERA.YonetimPaneli.DatabaseDB
{
    using System;

    public class tbl_LANRERO_XXX_BASIT_HAREKET_L : frmTbl
    {
        private static Lazy<tbl_LANRERO_XXX_BASIT_HAREKET_L> lazy = new Lazy<tbl_LANRERO_XXX_BASIT_HAREKET_L>(()=> new tbl_LANRERO_XXX_BASIT_HAREKET_L());

        public tbl_LANRERO_XXX_BASIT_HAREKET_L()
        {
        }

        public void TabloKontrol(string frmNo)
        {
            string tabloAdi = "LANRERO_" + frmNo + "_BASIT_HAREKET_L";
            // MIKTAR is a float, so quantities are stored as approximate binary values rather than
            // exact decimals. G_C is a nullable bit, so it can hold 1, 0 or NULL. LOT_NO takes up
            // to 50 characters.
            clsTabloIslemleri.tabloPrm tablo = new clsTabloIslemleri.tabloPrm
            {
                tabloAdi = tabloAdi,
                createSorgu = "CREATE TABLE [dbo].[LANRERO_" + frmNo + "_BASIT_HAREKET_L]([ID] [int] IDENTITY(1,1) NOT NULL,[BHSID] [int] NULL," +
                                       "[URUN_ID] [int] NULL,[BIRIM_ID] [int] NULL,[LOT_NO] [nvarchar](50) NULL,[MIKTAR] [float] NULL,[G_C] [bit] NULL," +
                                       "CONSTRAINT [PK_LANRERO_" + frmNo + "_BASIT_HAREKET_L] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, " +
                                       "ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]"
            };
            // Only the table is created here; no KolonEkle call follows.
            clsTabloIslemleri.instance.TabloEkle(tablo);
        }

        public static tbl_LANRERO_XXX_BASIT_HAREKET_L instance
        {
            get
            {
                return lazy.Value;
            }
        }
    }
}
