/*
 * Creates LANRERO_<frmNo>_ISTASYON_GRUP_SATIRLARI through one shared instance by passing its name
 * and CREATE TABLE statement to clsTabloIslemleri.TabloEkle; the table has an identity key and
 * three nullable integer columns.
 */
using System;

namespace DRATERA.YonetimPaneli.DatabaseDB
{
    public class tbl_LANRERO_XXX_ISTASYON_GRUP_SATIRLARI : frmTbl
    {
        private static Lazy<tbl_LANRERO_XXX_ISTASYON_GRUP_SATIRLARI> lazy = new Lazy<tbl_LANRERO_XXX_ISTASYON_GRUP_SATIRLARI>(() => new tbl_LANRERO_XXX_ISTASYON_GRUP_SATIRLARI());

        public static tbl_LANRERO_XXX_ISTASYON_GRUP_SATIRLARI instance { get { return lazy.Value; } }

        public tbl_LANRERO_XXX_ISTASYON_GRUP_SATIRLARI()
        {

        }
        public void TabloKontrol(string frmNo)
        {
            string tabloAdi = "LANRERO_" + frmNo + "_ISTASYON_GRUP_SATIRLARI";
            // BID, ISTASYON_ID and SIRA have no foreign key or unique constraint, so the table
            // itself accepts duplicate or missing values in any of them.
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm()
            {
                tabloAdi = tabloAdi,
                createSorgu = "CREATE TABLE [dbo].[LANRERO_" + frmNo + "_ISTASYON_GRUP_SATIRLARI](" +
"	[ID] [int] IDENTITY(1,1) NOT NULL," +
"	[BID] [int] NULL," +
"	[ISTASYON_ID] [int] NULL," +
"	[SIRA] [int] NULL," +
" CONSTRAINT [PK_LANRERO_" + frmNo + "_ISTASYON_GRUP_SATIRLARI] PRIMARY KEY CLUSTERED " +
"(" +
"	[ID] ASC" +
")WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]" +
") ON [PRIMARY]"
            });
        }
    }
}
