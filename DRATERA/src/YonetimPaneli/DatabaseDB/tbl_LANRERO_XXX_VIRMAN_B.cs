/*
 * Supplies the per-company VIRMAN_B table as a CREATE statement passed to
 * clsTabloIslemleri.TabloEkle. A Lazy-backed instance property gives callers one shared object.
 */
using DRATERA.YonetimPaneli.DatabaseDB;

namespace DRATERA.YonetimPaneli.DatabaseDB
{
    public class tbl_LANRERO_XXX_VIRMAN_B : frmTbl
    {
        public void TabloKontrol(string frmNo)
        {
            // frmNo "001" gives LANRERO_001_VIRMAN_B, the header that the VIRMAN_S lines point to
            // through BASLIK_ID.
            string tabloAdi = "LANRERO_" + frmNo + "_VIRMAN_B";
            // FIS_NO, TARIH, AMBAR_ID and OLUSTURAN_ID are NOT NULL with no default, so every
            // insert must supply them. VIRMAN_OLUSTURULDU and DELETED can be left out of an insert
            // and then start at 0. Neither of those two can hold NULL.
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm
            {
                tabloAdi = tabloAdi,
                createSorgu = @"CREATE TABLE [dbo].[LANRERO_" + frmNo + @"_VIRMAN_B] (
	[ID][int] IDENTITY(1, 1) NOT NULL,
	[FIS_NO][nvarchar](50) NOT NULL,
	[TARIH][datetime] NOT NULL,
	[ACIKLAMA][nvarchar](250) NULL,
	[AMBAR_ID][int] NOT NULL,
    [OLUSTURAN_ID][int] NOT NULL,
    [VIRMAN_OLUSTURULDU][int] NOT NULL DEFAULT ((0)),
    [DELETED][int] NOT NULL DEFAULT ((0)),

    CONSTRAINT[PK_LANRERO_" + frmNo + @"_VIRMAN_B] PRIMARY KEY CLUSTERED
(
	[ID] ASC
) WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]
) ON [PRIMARY] "
            });
        }
        private static System.Lazy<tbl_LANRERO_XXX_VIRMAN_B> lazy = new System.Lazy<tbl_LANRERO_XXX_VIRMAN_B>(() =>
        {
            return new tbl_LANRERO_XXX_VIRMAN_B();
        });
        public static tbl_LANRERO_XXX_VIRMAN_B instance { get { return lazy.Value; } }
    }
}
