/*
 * Creates LANRERO_<frmNo>_ISTASYON_PERSONELLERI through one shared instance by passing its name
 * and CREATE TABLE statement to clsTabloIslemleri.TabloEkle.
 */
using System;

namespace DRATERA.YonetimPaneli.DatabaseDB
{
    public class tbl_LANRERO_XXX_ISTASYON_PERSONELLERI : frmTbl
    {
        private static Lazy<tbl_LANRERO_XXX_ISTASYON_PERSONELLERI> lazy = new Lazy<tbl_LANRERO_XXX_ISTASYON_PERSONELLERI>(() => new tbl_LANRERO_XXX_ISTASYON_PERSONELLERI());

        public static tbl_LANRERO_XXX_ISTASYON_PERSONELLERI instance { get { return lazy.Value; } }

        public tbl_LANRERO_XXX_ISTASYON_PERSONELLERI()
        {

        }
        public void TabloKontrol(string frmNo)
        {
            string tabloAdi = "LANRERO_" + frmNo + "_ISTASYON_PERSONELLERI";
            // ISTASYON_ID and PERSONEL_ID are plain nullable integers with no unique constraint
            // over the pair, so the same pairing can be stored more than once, and either value
            // can be NULL.
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm()
            {
                tabloAdi = tabloAdi,
                createSorgu = "CREATE TABLE [dbo].[LANRERO_" + frmNo + "_ISTASYON_PERSONELLERI](" +
"	[ID] [int] IDENTITY(1,1) NOT NULL," +
"	[ISTASYON_ID] [int] NULL," +
"	[PERSONEL_ID] [int] NULL," +
" CONSTRAINT [PK_LANRERO_" + frmNo + "_ISTASYON_PERSONELLERI] PRIMARY KEY CLUSTERED " +
"(" +
"	[ID] ASC" +
")WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]" +
") ON [PRIMARY]"
            });
        }
    }
}
