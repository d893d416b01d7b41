/*
 * Creates the per-company production plan checklist table
 * LANRERO_{frmNo}_URETIM_IS_PLANI_CHECKLIST with an identity key, a PLAN_ISTASYON_ID link and a
 * description, through clsTabloIslemleri.TabloEkle.
 */
using System;
using System.Data.Common;
using System.Data.SqlClient;

namespace DRATERA.YonetimPaneli.DatabaseDB
{
    public class tbl_LANRERO_XXX_URETIM_IS_PLANI_CHECKLIST : frmTbl
    {
        private static Lazy<tbl_LANRERO_XXX_URETIM_IS_PLANI_CHECKLIST> lazy = new Lazy<tbl_LANRERO_XXX_URETIM_IS_PLANI_CHECKLIST>(() => new tbl_LANRERO_XXX_URETIM_IS_PLANI_CHECKLIST());
        public static tbl_LANRERO_XXX_URETIM_IS_PLANI_CHECKLIST instance => lazy.Value;
        public tbl_LANRERO_XXX_URETIM_IS_PLANI_CHECKLIST()
        {

        }
        public void TabloKontrol(string frmNo)
        {
            string tabloAdi = "LANRERO_" + frmNo + "_URETIM_IS_PLANI_CHECKLIST";
            // No KolonEkle calls follow, so the CREATE text is the table's whole layout. A column
            // added to it later reaches only newly created tables unless a KolonEkle call is added
            // too.
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm()
            {
                tabloAdi = tabloAdi,
                createSorgu = @"CREATE TABLE [dbo].[LANRERO_" + frmNo + @"_URETIM_IS_PLANI_CHECKLIST](
	[ID] [int] IDENTITY(1,1) NOT NULL,
	[PLAN_ISTASYON_ID] [int] NULL,
	[ACIKLAMASI] [nvarchar](1000) NULL,
 CONSTRAINT [PK_LANRERO_" + frmNo + @"_URETIM_IS_PLANI_CHECKLIST] PRIMARY KEY CLUSTERED 
(
	[ID] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
"
            });
        }
    }
}
