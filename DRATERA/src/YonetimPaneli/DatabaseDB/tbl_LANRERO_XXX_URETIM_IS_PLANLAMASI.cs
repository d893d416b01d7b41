/*
 * Supplies the production-planning table for each company. TabloKontrol hands its name and CREATE
 * statement to clsTabloIslemleri.TabloEkle, and a Lazy-backed instance property exposes one shared
 * object.
 */
using DRATERA.YonetimPaneli.DatabaseDB;

namespace DRATERA.YonetimPaneli.DatabaseDB
{
    public class tbl_LANRERO_XXX_URETIM_IS_PLANLAMASI : frmTbl
    {
        public void TabloKontrol(string frmNo)
        {
            // frmNo "002" gives LANRERO_002_URETIM_IS_PLANLAMASI.
            string tabloAdi = "LANRERO_" + frmNo + "_URETIM_IS_PLANLAMASI";

            // BASLAMA_ZAMANI and BITIS_ZAMANI are SQL date columns, which keep no time of day. The
            // time is stored apart in the int BASLAMA_SAATI and BITIS_SAATI columns, so readers
            // must combine each pair to get a full moment.
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm
            {
                tabloAdi = tabloAdi,
                createSorgu = @"CREATE TABLE [dbo].[LANRERO_" + frmNo + @"_URETIM_IS_PLANLAMASI](
	[ID] [int] IDENTITY(1,1) NOT NULL,
	[PLAN_KODU] [nvarchar](50) NULL,
	[ACIKLAMASI] [nvarchar](1000) NULL,
	[BASLAMA_ZAMANI] [date] NULL,
	[BASLAMA_SAATI] [int] NULL,
	[BITIS_ZAMANI] [date] NULL,
	[BITIS_SAATI] [int] NULL,
	[SON_DURUMU] [int] NULL,
	[AMBAR_ID] [int] NULL,
 CONSTRAINT [PK_LANRERO_" + frmNo + @"_URETIM_IS_PLANLAMASI] PRIMARY KEY CLUSTERED 
(
	[ID] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]"
            });
        }
        private static System.Lazy<tbl_LANRERO_XXX_URETIM_IS_PLANLAMASI> lazy = new System.Lazy<tbl_LANRERO_XXX_URETIM_IS_PLANLAMASI>(() =>
        {
            return new tbl_LANRERO_XXX_URETIM_IS_PLANLAMASI();
        });
        public static tbl_LANRERO_XXX_URETIM_IS_PLANLAMASI instance { get { return lazy.Value; } }
    }
}
