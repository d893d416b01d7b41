/*
 * Sets up, per company number, the LANRERO_<no>_PAKET_BARKODU table with one CREATE TABLE
 * statement for ID, SIRA_NO and TARIH, and no later column changes.
 */
using System;

namespace DRATERA.YonetimPaneli.DatabaseDB
{
  public class tbl_LANRERO_XXX_PAKET_BARKODU : frmTbl
  {
    public static tbl_LANRERO_XXX_PAKET_BARKODU instance { get { return lazy.Value; } }
    private static Lazy<tbl_LANRERO_XXX_PAKET_BARKODU> lazy = new Lazy<tbl_LANRERO_XXX_PAKET_BARKODU>(() => { return new tbl_LANRERO_XXX_PAKET_BARKODU(); });

    public tbl_LANRERO_XXX_PAKET_BARKODU() { }
    public void TabloKontrol(string frmNo)
    {
      string tabloAdi = "LANRERO_" + frmNo + "_PAKET_BARKODU";
      // TARIH is a date with no time part. Only ID is keyed, so nothing here stops two rows from
      // sharing a SIRA_NO.
      clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm()
      {
        tabloAdi = tabloAdi,
        createSorgu = @"CREATE TABLE [dbo].[LANRERO_XXX_PAKET_BARKODU](
	[ID] [int] IDENTITY(1,1) NOT NULL,
	[SIRA_NO] [int] NULL,
	[TARIH] [date] NULL,
 CONSTRAINT [PK_LANRERO_XXX_PAKET_BARKODU] PRIMARY KEY CLUSTERED 
(
	[ID] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]".Replace("XXX", frmNo)
      });
    }
  }
}
