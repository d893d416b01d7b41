/*
 * Makes sure the per-company BASIT_URETIM_B table exists. TabloKontrol hands a CREATE TABLE
 * statement, built from the company number, to clsTabloIslemleri.instance.TabloEkle. The instance
 * property returns one shared object.
 */
namespace DRATERA.YonetimPaneli.DatabaseDB
{
    using System;

    public class tbl_LANRERO_XXX_BASIT_URETIM_B : frmTbl
    {
        private static Lazy<tbl_LANRERO_XXX_BASIT_URETIM_B> lazy = new Lazy<tbl_LANRERO_XXX_BASIT_URETIM_B>(()=> new tbl_LANRERO_XXX_BASIT_URETIM_B());

        public tbl_LANRERO_XXX_BASIT_URETIM_B()
        {
        }

        public void TabloKontrol(string frmNo)
        {
            string TabloAdi = "LANRERO_" + frmNo + "_BASIT_URETIM_B";
            // URETILDI is a nullable bit, so readers meet three states: 1, 0 and NULL. FIS_NO and
            // BELGE_NO are separate 50-character text columns. TARIH stores only the date.
            clsTabloIslemleri.tabloPrm Tablo = new clsTabloIslemleri.tabloPrm
            {
                tabloAdi = TabloAdi,
                createSorgu = "CREATE TABLE [dbo].[LANRERO_" + frmNo + "_BASIT_URETIM_B]([ID] [int] IDENTITY(1,1) NOT NULL,[FIS_NO] [nvarchar](50) NULL," +
                                       "[BELGE_NO] [nvarchar](50) NULL,[TARIH] [date] NULL,[AMBAR_ID] [int] NULL,[URETILDI] [bit] NULL," +
                                       "CONSTRAINT [PK_LANRERO_" + frmNo + "_BASIT_URETIM_B] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, " +
                                       "IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]"
            };
            clsTabloIslemleri.instance.TabloEkle(Tablo);
        }

        public static tbl_LANRERO_XXX_BASIT_URETIM_B instance
        {
            get
            {
                return lazy.Value;
            }
        }
    }
}
