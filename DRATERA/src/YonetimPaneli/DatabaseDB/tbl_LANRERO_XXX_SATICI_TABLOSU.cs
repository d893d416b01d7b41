/*
 * Sets up, per company number, the LANRERO_<no>_SATICI_TABLOSU table with one CREATE TABLE
 * statement holding ID, CODE and DEFINITION_, and no later column changes.
 */
using System;

namespace DRATERA.YonetimPaneli.DatabaseDB
{
  public class tbl_LANRERO_XXX_SATICI_TABLOSU : frmTbl
  {
    public static tbl_LANRERO_XXX_SATICI_TABLOSU instance { get { return lazy.Value; } }
    private static Lazy<tbl_LANRERO_XXX_SATICI_TABLOSU> lazy = new Lazy<tbl_LANRERO_XXX_SATICI_TABLOSU>(() => { return new tbl_LANRERO_XXX_SATICI_TABLOSU(); });

    public tbl_LANRERO_XXX_SATICI_TABLOSU() { }
    public void TabloKontrol(string frmNo)
    {
      string tabloAdi = "LANRERO_" + frmNo + "_SATICI_TABLOSU";
      // Only ID is keyed. Nothing in this statement makes CODE unique, so the table itself accepts
      // repeated codes, and both text columns accept NULL.
      clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm()
      {
        tabloAdi = tabloAdi,
        createSorgu = @"CREATE TABLE [dbo].[LANRERO_XXX_SATICI_TABLOSU](
	[ID] [int] IDENTITY(1,1) NOT NULL,
	[CODE] [nvarchar](50) NULL,
	[DEFINITION_] [nvarchar](500) NULL,
 CONSTRAINT [PK_LANRERO_XXX_SATICI_TABLOSU] PRIMARY KEY CLUSTERED 
(
	[ID] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]".Replace("XXX", frmNo)
      });
    }
  }
}
