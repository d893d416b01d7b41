/*
 * Sets up, per company number, the LANRERO_<no>_CountR table with one CREATE TABLE statement and
 * no later column changes.
 */
using System;

namespace DRATERA.YonetimPaneli.DatabaseDB
{
  public class tbl_LANRERO_XXX_CountR : frmTbl
  {
    public static tbl_LANRERO_XXX_CountR instance { get { return lazy.Value; } }
    private static Lazy<tbl_LANRERO_XXX_CountR> lazy = new Lazy<tbl_LANRERO_XXX_CountR>(() => { return new tbl_LANRERO_XXX_CountR(); });

    public tbl_LANRERO_XXX_CountR() { }
    public void TabloKontrol(string frmNo)
    {
      // frmNo "004" gives LANRERO_004_CountR, the same text the replaced CREATE statement names.
      string tabloAdi = "LANRERO_" + frmNo + "_CountR";
      // Quantity and LanreroQty are decimal(18,3), keeping three places after the point, so 2.5 is
      // stored as 2.500 and up to 15 digits fit before it. Every column but ID accepts NULL.
      clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm()
      {
        tabloAdi = tabloAdi,
        createSorgu = @"CREATE TABLE [dbo].[LANRERO_XXX_CountR](
	                      [ID] [int] IDENTITY(1,1) NOT NULL,
	                      [BID] [int] NULL,
	                      [FicheNoItem] [int] NULL,
	                      [StokID] [int] NULL,
	                      [DocumentNo] [nvarchar](50) NULL,
	                      [RowID] [int] NULL,
	                      [Quantity] [decimal](18, 3) NULL,
	                      [UnitID] [int] NULL,
	                      [LotNo] [nvarchar](50) NULL,
	                      [UretimSiparis] [nvarchar](50) NULL,
	                      [UretimKalemNo] [int] NULL,
	                      [LanreroQty] [decimal](18, 3) NULL,
                       CONSTRAINT [PK_LANRERO_XXX_CountR] PRIMARY KEY CLUSTERED 
                      (
	                      [ID] ASC
                      )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                      ) ON [PRIMARY]".Replace("XXX", frmNo)
      });
    }
  }
}
