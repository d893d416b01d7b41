/*
 * Supplies the per-company VIRMAN_S table through clsTabloIslemleri.TabloEkle. The class has no
 * access modifier, so it is internal to its assembly. The instance property gives one lazily
 * created shared object.
 */
using DRATERA.YonetimPaneli.DatabaseDB;

namespace DRATERA.YonetimPaneli.DatabaseDB
{
    class tbl_LANRERO_XXX_VIRMAN_S : frmTbl
    {
        public void TabloKontrol(string frmNo)
        {
            // frmNo "001" gives LANRERO_001_VIRMAN_S.
            string tabloAdi = "LANRERO_" + frmNo + "_VIRMAN_S";
            // MIKTAR is int, so quantities here are whole numbers. VIRMAN_OLUSTURULDU defaults to
            // 0 only when an insert leaves it out. Because it is nullable, an explicit NULL is
            // still stored, unlike the NOT NULL column of the same name in VIRMAN_B.
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm
            {
                tabloAdi = tabloAdi,
                createSorgu = @"CREATE TABLE [dbo].[LANRERO_" + frmNo + @"_VIRMAN_S](
	[ID][int] IDENTITY(1, 1) NOT NULL,
	[BASLIK_ID][int] NULL,
	[ITEM_ID][int] NULL,
	[BIRIM_ID][int] NULL,
	[MIKTAR][int] NULL,
	[AMBAR_ID][int] NULL,
	[TARIH][datetime] NULL,
    [GIRIS_CIKIS][int] NOT NULL DEFAULT ((0)),
    [VIRMAN_OLUSTURULDU][int] NULL DEFAULT ((0)),

	CONSTRAINT[PK_LANRERO_" + frmNo + @"_VIRMAN_S] PRIMARY KEY CLUSTERED

(
	[ID] ASC
) WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]
) ON[PRIMARY]"


            });
        }
        private static System.Lazy<tbl_LANRERO_XXX_VIRMAN_S> lazy = new System.Lazy<tbl_LANRERO_XXX_VIRMAN_S>(() =>
        {
            return new tbl_LANRERO_XXX_VIRMAN_S();
        });
        public static tbl_LANRERO_XXX_VIRMAN_S instance
        {
            get
            {
                return lazy.Value;
            }
        }
    }
}
