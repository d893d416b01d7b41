/*
 * Creates the per-company production order line table LANRERO_{frmNo}_URETIM_EMRI_S through
 * clsTabloIslemleri.TabloEkle. It then adds the CIKIS_AMBAR_ID and STOK_HAREKETI columns through
 * KolonEkle, one call each.
 */
using System;
using System.Data.Common;
using System.Data.SqlClient;

namespace DRATERA.YonetimPaneli.DatabaseDB
{
    public class tbl_LANRERO_XXX_URETIM_EMRI_S : frmTbl
    {
        private static Lazy<tbl_LANRERO_XXX_URETIM_EMRI_S> lazy = new Lazy<tbl_LANRERO_XXX_URETIM_EMRI_S>(() => new tbl_LANRERO_XXX_URETIM_EMRI_S());
        public static tbl_LANRERO_XXX_URETIM_EMRI_S instance => lazy.Value;
        public tbl_LANRERO_XXX_URETIM_EMRI_S()
        {

        }
        public void TabloKontrol(string frmNo)
        {
            string tabloAdi = "LANRERO_" + frmNo + "_URETIM_EMRI_S";
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm()
            {
                tabloAdi = tabloAdi,
                createSorgu = @"CREATE TABLE [dbo].[LANRERO_" + frmNo + @"_URETIM_EMRI_S](
	[ID] [int] IDENTITY(1,1) NOT NULL,
	[BID] [int] NULL,
	[URUN_ID] [int] NULL,
	[BIRIM_ID] [int] NULL,
	[MIKTAR] [float] NULL,
	[BIRIM_FIYAT] [float] NULL,
	[TUTAR] [float] NULL,
	[FIRE_MIKTARI] [float] NULL,
	[FIRE_ORANI] [float] NULL,
	[SARF_MIKTARI] [float] NULL,
 CONSTRAINT [PK_LANRERO_" + frmNo + @"_URETIM_EMRI_S] PRIMARY KEY CLUSTERED 
(
	[ID] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
"
            });

            // Both columns are NOT NULL with a default, so when they are added, existing rows get
            // CIKIS_AMBAR_ID = 0 and STOK_HAREKETI = 0 (false).
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm() { tabloAdi = tabloAdi, kolonAdi = $"CIKIS_AMBAR_ID", createSorgu = $@"ALTER TABLE LANRERO_" + frmNo + $"_URETIM_EMRI_S ADD CIKIS_AMBAR_ID INT NOT NULL DEFAULT ((0))" });
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm() { tabloAdi = tabloAdi, kolonAdi = $"STOK_HAREKETI", createSorgu = $@"ALTER TABLE LANRERO_" + frmNo + $"_URETIM_EMRI_S ADD STOK_HAREKETI BIT NOT NULL DEFAULT (0)" });
        }
    }
}
