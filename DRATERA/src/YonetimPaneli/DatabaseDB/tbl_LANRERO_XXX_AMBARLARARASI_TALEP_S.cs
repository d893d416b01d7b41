/*
 * Sets up, per company number, the LANRERO_<no>_AMBARLARARASI_TALEP_S table. TabloEkle receives a
 * CREATE TABLE for the base columns, and then four ALTER statements go to KolonEkle with the same
 * tabloAdi: SIPARIS_NO, KARSILANAMADI, SIPARIS_B_ID and SIPARIS_S_ID.
 */
using System;

namespace DRATERA.YonetimPaneli.DatabaseDB
{
  public class tbl_LANRERO_XXX_AMBARLARARASI_TALEP_S : frmTbl
  {
    public static tbl_LANRERO_XXX_AMBARLARARASI_TALEP_S instance { get { return lazy.Value; } }
    private static Lazy<tbl_LANRERO_XXX_AMBARLARARASI_TALEP_S> lazy = new Lazy<tbl_LANRERO_XXX_AMBARLARARASI_TALEP_S>(() => { return new tbl_LANRERO_XXX_AMBARLARARASI_TALEP_S(); });

    public tbl_LANRERO_XXX_AMBARLARARASI_TALEP_S() { }
    public void TabloKontrol(string frmNo)
    {
      // frmNo "003" yields LANRERO_003_AMBARLARARASI_TALEP_S, the same text the replaced
      // statements name.
      string tabloAdi = "LANRERO_" + frmNo + "_AMBARLARARASI_TALEP_S";
      // ISTENEN_MIKTAR and YUKLENEN_MIKTAR are NOT NULL with default 0, so a row inserted with
      // only the requested amount starts with YUKLENEN_MIKTAR at 0. The remaining columns besides
      // ID accept NULL.
      clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm()
      {
        tabloAdi = tabloAdi,
        createSorgu = @"CREATE TABLE [dbo].[LANRERO_XXX_AMBARLARARASI_TALEP_S](
	[ID] [int] IDENTITY(1,1) NOT NULL,
	[BASLIK_ID] [int] NULL,
	[ITEM_ID] [int] NULL,
	[BIRIM_ID] [int] NULL,
	[ISTENEN_MIKTAR] [float] NOT NULL DEFAULT ((0)),
	[YUKLENEN_MIKTAR] [float] NOT NULL DEFAULT ((0)),
	[SATIR_NO] [int] NULL,
	[CARPAN1] [float] NULL,
	[CARPAN2] [float] NULL,
	[AMBAR_ID1] [int] NULL,
	[AMBAR_ID2] [int] NULL,
 CONSTRAINT [PK_LANRERO_XXX_AMBARLARARASI_TALEP_S] PRIMARY KEY CLUSTERED 
(
	[ID] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]".Replace("XXX", frmNo)
      });

      // SIPARIS_NO defaults to N'' and the three INT columns below default to 0; the defaults let
      // each ALTER run on a table with rows and fill those rows.
      clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
      {
        tabloAdi = tabloAdi,
        kolonAdi = "SIPARIS_NO",
        createSorgu = "ALTER TABLE LANRERO_XXX_AMBARLARARASI_TALEP_S ADD SIPARIS_NO NVARCHAR(50) NOT NULL DEFAULT (N'')".Replace("XXX", frmNo)
      });

      clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
      {
        tabloAdi = tabloAdi,
        kolonAdi = "KARSILANAMADI",
        createSorgu = "ALTER TABLE LANRERO_XXX_AMBARLARARASI_TALEP_S ADD KARSILANAMADI INT NOT NULL DEFAULT (0)".Replace("XXX", frmNo)
      });

      clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
      {
        tabloAdi = tabloAdi,
        kolonAdi = "SIPARIS_B_ID",
        createSorgu = "ALTER TABLE LANRERO_XXX_AMBARLARARASI_TALEP_S ADD SIPARIS_B_ID INT NOT NULL DEFAULT (0)".Replace("XXX", frmNo)
      });

      clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
      {
        tabloAdi = tabloAdi,
        kolonAdi = "SIPARIS_S_ID",
        createSorgu = "ALTER TABLE LANRERO_XXX_AMBARLARARASI_TALEP_S ADD SIPARIS_S_ID INT NOT NULL DEFAULT (0)".Replace("XXX", frmNo)
      });
    }
  }
}
