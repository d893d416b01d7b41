/*
 * Makes sure the per-company BASIT_URETIM_S table exists. TabloKontrol builds the name from the
 * company number and passes a CREATE TABLE statement to clsTabloIslemleri.instance.TabloEkle. The
 * shared object comes from instance.
 */
namespace DRATERA.YonetimPaneli.DatabaseDB
{
    using System;

    /// <summary>
    /// This class declares no base class, unlike the other table classes here that derive from
    /// frmTbl.
    /// </summary>
    public class tbl_LANRERO_XXX_BASIT_URETIM_S
    {
        private static Lazy<tbl_LANRERO_XXX_BASIT_URETIM_S> lazy = new Lazy<tbl_LANRERO_XXX_BASIT_URETIM_S>(()=> new tbl_LANRERO_XXX_BASIT_URETIM_S());

        public tbl_LANRERO_XXX_BASIT_URETIM_S()
        {
        }

        public void TabloKontrol(string frmNo)
        {
            string tabloAdi = "LANRERO_" + frmNo + "_BASIT_URETIM_S";
            // BID is a nullable int with no declared foreign key. MIKTAR is a float, and G_C is a
            // nullable bit.
            clsTabloIslemleri.tabloPrm tablo = new clsTabloIslemleri.tabloPrm
            {
                tabloAdi = tabloAdi,
                createSorgu = "CREATE TABLE [dbo].[LANRERO_" + frmNo + "_BASIT_URETIM_S]([ID] [int] IDENTITY(1,1) NOT NULL,[BID] [int] NULL,[URUN_ID] [int] NULL," +
                                       "[BIRIM_ID] [int] NULL,[MIKTAR] [float] NULL,[G_C] [bit] NULL,CONSTRAINT [PK_LANRERO_" + frmNo + "_BASIT_URETIM_S] PRIMARY KEY CLUSTERED " +
                                       "([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) " +
                                       "ON [PRIMARY]) ON [PRIMARY]"
            };
            clsTabloIslemleri.instance.TabloEkle(tablo);
        }

        public static tbl_LANRERO_XXX_BASIT_URETIM_S instance
        {
            get
            {
                return lazy.Value;
            }
        }
    }
}
