/*
 * Supplies the production-plan log table for each company number. TabloKontrol passes its name and
 * CREATE statement to clsTabloIslemleri.TabloEkle, and no columns are added afterwards.
 */
using DRATERA.YonetimPaneli.DatabaseDB;

namespace DRATERA.YonetimPaneli.DatabaseDB
{
    public class tbl_LANRERO_XXX_URETIM_IS_PLANI_LOGLAMASI : frmTbl
    {
        public void TabloKontrol(string frmNo)
        {
            string tabloAdi = "LANRERO_" + frmNo + "_URETIM_IS_PLANI_LOGLAMASI";
            // frmNo "003" gives LANRERO_003_URETIM_IS_PLANI_LOGLAMASI and
            // PK_LANRERO_003_URETIM_IS_PLANI_LOGLAMASI, so each company's key constraint gets its
            // own name.
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm
            {
                tabloAdi = tabloAdi,
                createSorgu = @"CREATE TABLE [dbo].[LANRERO_" + frmNo + @"_URETIM_IS_PLANI_LOGLAMASI](
	[ID] [int] IDENTITY(1,1) NOT NULL,
	[PLAN_ID] [int] NULL,
	[DURUM] [int] NULL,
	[PERSONEL_ID] [int] NULL,
	[ZAMAN] [datetime] NULL,
 CONSTRAINT [PK_LANRERO_" + frmNo + @"_URETIM_IS_PLANI_LOGLAMASI] PRIMARY KEY CLUSTERED 
(
	[ID] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]"
            });
        }
        private static System.Lazy<tbl_LANRERO_XXX_URETIM_IS_PLANI_LOGLAMASI> lazy = new System.Lazy<tbl_LANRERO_XXX_URETIM_IS_PLANI_LOGLAMASI>(() =>
        {
            return new tbl_LANRERO_XXX_URETIM_IS_PLANI_LOGLAMASI();
        });
        /// <summary>
        /// One shared object, created by the Lazy on first access.
        /// </summary>
        public static tbl_LANRERO_XXX_URETIM_IS_PLANI_LOGLAMASI instance { get { return lazy.Value; } }
    }
}
