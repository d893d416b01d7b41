/*
 * Creates LANRERO_<frmNo>_IS_ISTASYONLARI through one shared instance by passing its name and
 * CREATE TABLE statement to clsTabloIslemleri.TabloEkle.
 */
using System;

namespace DRATERA.YonetimPaneli.DatabaseDB
{
    public class tbl_LANRERO_XXX_IS_ISTASYONLARI : frmTbl
    {
        private static Lazy<tbl_LANRERO_XXX_IS_ISTASYONLARI> lazy = new Lazy<tbl_LANRERO_XXX_IS_ISTASYONLARI>(() => new tbl_LANRERO_XXX_IS_ISTASYONLARI());

        public static tbl_LANRERO_XXX_IS_ISTASYONLARI instance { get { return lazy.Value; } }

        public tbl_LANRERO_XXX_IS_ISTASYONLARI()
        {

        }
        public void TabloKontrol(string frmNo)
        {
            string tabloAdi = "LANRERO_" + frmNo + "_IS_ISTASYONLARI";
            // AKTIFMI is a nullable bit with no default, so a row inserted without it holds NULL
            // rather than 0 or 1. ACIKLAMASI holds up to 50 characters and DETAYI up to 500.
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm()
            {
                tabloAdi = tabloAdi,
                createSorgu = "CREATE TABLE [dbo].[LANRERO_" + frmNo + "_IS_ISTASYONLARI](" +
"	[ID] [int] IDENTITY(1,1) NOT NULL," +
"	[ACIKLAMASI] [nvarchar](50) NULL," +
"	[DETAYI] [nvarchar](500) NULL," +
"	[AKTIFMI] [bit] NULL," +
" CONSTRAINT [PK_LANRERO_" + frmNo + "_IS_ISTASYONLARI] PRIMARY KEY CLUSTERED " +
"(" +
"	[ID] ASC" +
")WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]" +
") ON [PRIMARY]"
            });
        }
    }
}
