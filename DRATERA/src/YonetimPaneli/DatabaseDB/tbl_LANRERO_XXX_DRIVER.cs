/*
 * Sets up, per company number, the LANRERO_<no>_DRIVER table. It then adds an __exported column to
 * that company's FBASLIK table and finally calls TrigerKontrol with the same number.
 */
using System;

namespace DRATERA.YonetimPaneli.DatabaseDB
{
  public class tbl_LANRERO_XXX_DRIVER : frmTbl
  {
    public static tbl_LANRERO_XXX_DRIVER instance { get { return lazy.Value; } }
    private static Lazy<tbl_LANRERO_XXX_DRIVER> lazy = new Lazy<tbl_LANRERO_XXX_DRIVER>(() => { return new tbl_LANRERO_XXX_DRIVER(); });

    public tbl_LANRERO_XXX_DRIVER() { }
    public void TabloKontrol(string frmNo)
    {
      // tabloAdi names only the driver table; the FBASLIK call below builds its own name from
      // frmNo.
      string tabloAdi = "LANRERO_" + frmNo + "_DRIVER";
      // The driver table's __exported column is nvarchar(10), the same type given to the FBASLIK
      // column below. That FBASLIK column is nullable with no default, so existing header rows
      // hold NULL in it.
      clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm()
      {
        tabloAdi = tabloAdi,
        createSorgu = @"CREATE TABLE [dbo].[LANRERO_XXX_DRIVER](
	[ID] [int] IDENTITY(1,1) NOT NULL,
	[TC_KIMLIKNO] [nvarchar](50) NULL,
	[NAME] [nvarchar](100) NULL,
	[CARNO] [nvarchar](50) NULL,
	[PHONENO] [nvarchar](50) NULL,
	[EK01] [nvarchar](200) NULL,
	[EK02] [nvarchar](200) NULL,
	[EK03] [nvarchar](200) NULL,
	[__exported] [nvarchar](10) NULL,
 CONSTRAINT [PK_LANRERO_XXX_DRIVER] PRIMARY KEY CLUSTERED 
(
	[ID] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]".Replace("XXX", frmNo)
      });

      // The headers get the same export mark when they lack it.
      clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
      {
        tabloAdi = "LANRERO_" + frmNo + "_FBASLIK",
        kolonAdi = "__exported",
        createSorgu = @"ALTER TABLE LANRERO_XXX_FBASLIK ADD __exported nvarchar(10)".Replace("XXX", frmNo)
      });

      TrigerKontrol(frmNo);
    }

    private void TrigerKontrol(string frmNo)
    {
    }
  }
}
