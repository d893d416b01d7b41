/*
 * Sets up, per company number, the LANRERO_<no>_CARI_ODEMELERI table with one CREATE TABLE
 * statement and no later column changes.
 */
using System;

namespace DRATERA.YonetimPaneli.DatabaseDB
{
  public class tbl_LANRERO_XXX_CARI_ODEMELERI : frmTbl
  {
    public static tbl_LANRERO_XXX_CARI_ODEMELERI instance { get { return lazy.Value; } }
    private static Lazy<tbl_LANRERO_XXX_CARI_ODEMELERI> lazy = new Lazy<tbl_LANRERO_XXX_CARI_ODEMELERI>(() => { return new tbl_LANRERO_XXX_CARI_ODEMELERI(); });

    public tbl_LANRERO_XXX_CARI_ODEMELERI() { }
    public void TabloKontrol(string frmNo)
    {
      string tabloAdi = "LANRERO_" + frmNo + "_CARI_ODEMELERI";
      // TUTAR is decimal(18,2), allowing 16 digits before the point and 2 after, so 1234.567 is
      // stored as 1234.57. TARIH holds only a date, with SAAT as a separate int.
      clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm()
      {
        tabloAdi = tabloAdi,
        createSorgu = @"CREATE TABLE [dbo].[LANRERO_XXX_CARI_ODEMELERI](
	[ID] [int] IDENTITY(1,1) NOT NULL,
	[CARI_ID] [int] NULL,
	[TARIH] [date] NULL,
	[SAAT] [int] NULL,
	[ODEME_TIPI] [int] NULL,
	[TUTAR] [decimal](18, 2) NULL,
 CONSTRAINT [PK_LANRERO_XXX_CARI_ODEMELERI] PRIMARY KEY CLUSTERED 
(
	[ID] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]".Replace("XXX", frmNo)
      });
    }
  }
}
