/*
 * Creates LANRERO_<frmNo>_IS_ISTASYONU_CHECKLIST through one shared instance by passing its name
 * and CREATE TABLE statement to clsTabloIslemleri.TabloEkle.
 */
using System;

namespace DRATERA.YonetimPaneli.DatabaseDB
{
    public class tbl_LANRERO_XXX_IS_ISTASYONU_CHECKLIST : frmTbl
    {
        private static Lazy<tbl_LANRERO_XXX_IS_ISTASYONU_CHECKLIST> lazy = new Lazy<tbl_LANRERO_XXX_IS_ISTASYONU_CHECKLIST>(() => new tbl_LANRERO_XXX_IS_ISTASYONU_CHECKLIST());

        public static tbl_LANRERO_XXX_IS_ISTASYONU_CHECKLIST instance { get { return lazy.Value; } }

        public tbl_LANRERO_XXX_IS_ISTASYONU_CHECKLIST()
        {

        }
        public void TabloKontrol(string frmNo)
        {
            string tabloAdi = "LANRERO_" + frmNo + "_IS_ISTASYONU_CHECKLIST";
            // BID is a nullable integer with no foreign key, so the table does not tie its rows to
            // another table by itself. ACIKLAMASI holds up to 500 characters.
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm()
            {
                tabloAdi = tabloAdi,
                createSorgu = "CREATE TABLE [dbo].[LANRERO_" + frmNo + "_IS_ISTASYONU_CHECKLIST](" +
"	[ID] [int] IDENTITY(1,1) NOT NULL," +
"	[BID] [int] NULL," +
"	[ACIKLAMASI] [nvarchar](500) NULL," +
" CONSTRAINT [PK_LANRERO_" + frmNo + "_IS_ISTASYONU_CHECKLIST] PRIMARY KEY CLUSTERED " +
"(" +
"	[ID] ASC" +
")WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]" +
") ON [PRIMARY]"
            });
        }
    }
}
