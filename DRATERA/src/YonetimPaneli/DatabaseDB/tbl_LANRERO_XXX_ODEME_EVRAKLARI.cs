using System;

namespace DRATERA.YonetimPaneli.DatabaseDB
{
  /// <summary>
  /// Creates the per-company payment documents table on demand. The table name and its primary key
  /// constraint both carry the company number in place of XXX.
  /// </summary>
  public class tbl_LANRERO_XXX_ODEME_EVRAKLARI : frmTbl
  {
    public static tbl_LANRERO_XXX_ODEME_EVRAKLARI instance { get { return lazy.Value; } }
    private static Lazy<tbl_LANRERO_XXX_ODEME_EVRAKLARI> lazy = new Lazy<tbl_LANRERO_XXX_ODEME_EVRAKLARI>(() => { return new tbl_LANRERO_XXX_ODEME_EVRAKLARI(); });

    public tbl_LANRERO_XXX_ODEME_EVRAKLARI() { }
    public void TabloKontrol(string frmNo)
    {
      // The name passed to TabloEkle has to match the name in the CREATE statement after XXX is
      // replaced. For company 001 both read LANRERO_001_ODEME_EVRAKLARI.
      string tabloAdi = "LANRERO_" + frmNo + "_ODEME_EVRAKLARI";
      clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm()
      {
        tabloAdi = tabloAdi,
        createSorgu = @"CREATE TABLE [dbo].[LANRERO_XXX_ODEME_EVRAKLARI]
(
	[ID] [int] IDENTITY(1,1) NOT NULL,
	[ODEME_ID] [int] NOT NULL,
	[DATA] [nvarchar](max) NOT NULL,
 CONSTRAINT [PK_LANRERO_XXX_ODEME_EVRAKLARI] PRIMARY KEY CLUSTERED 
(
	[ID] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]".Replace("XXX", frmNo)
      });
    }
  }
}
