/*
 * Sets up, per company number, the LANRERO_<no>_CountH table. A CREATE TABLE gives it FicheNo,
 * Date_ and DepotID, and six ALTER statements follow: DURUMU, KAPATAN, KAPATMA_ZAMANI, GERI_ACAN,
 * GERI_ACMA_ZAMANI and AKTARILDI. TabloEkle runs first, and the same tabloAdi goes with every
 * KolonEkle call.
 */
using System;

namespace DRATERA.YonetimPaneli.DatabaseDB
{
  public class tbl_LANRERO_XXX_CountH : frmTbl
  {
    public static tbl_LANRERO_XXX_CountH instance { get { return lazy.Value; } }
    private static Lazy<tbl_LANRERO_XXX_CountH> lazy = new Lazy<tbl_LANRERO_XXX_CountH>(() => { return new tbl_LANRERO_XXX_CountH(); });

    public tbl_LANRERO_XXX_CountH() { }
    public void TabloKontrol(string frmNo)
    {
      // The name keeps the mixed-case CountH of the CREATE statement, so frmNo "002" gives
      // LANRERO_002_CountH.
      string tabloAdi = "LANRERO_" + frmNo + "_CountH";

      clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm()
      {
        tabloAdi = tabloAdi,
        createSorgu = @"CREATE TABLE [dbo].[LANRERO_XXX_CountH](
	                      [ID] [int] IDENTITY(1,1) NOT NULL,
	                      [FicheNo] [nvarchar](50) NULL,
	                      [Date_] [date] NULL,
	                      [DepotID] [int] NULL,
                       CONSTRAINT [PK_LANRERO_XXX_CountH] PRIMARY KEY CLUSTERED 
                      (
                      	[ID] ASC
                      )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                      ) ON [PRIMARY]".Replace("XXX", frmNo)
      });

      // The ALTER statements spell the table LANRERO_XXX_COUNTH. They reach the table created as
      // CountH only where the database collation is case-insensitive.
      clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
      {
        tabloAdi = tabloAdi,
        kolonAdi = "DURUMU",
        createSorgu = "ALTER TABLE LANRERO_XXX_COUNTH ADD DURUMU INT NOT NULL DEFAULT(0)".Replace("XXX", frmNo),

      });

      // KAPATAN, GERI_ACAN and AKTARILDI are NOT NULL with default 0 like DURUMU, so rows existing
      // when they are added take 0.
      clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
      {
        tabloAdi = tabloAdi,
        kolonAdi = "KAPATAN",
        createSorgu = "ALTER TABLE LANRERO_XXX_COUNTH ADD KAPATAN INT NOT NULL DEFAULT(0)".Replace("XXX", frmNo),

      });

      // KAPATMA_ZAMANI and GERI_ACMA_ZAMANI are nullable with no default and start as NULL.
      clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
      {
        tabloAdi = tabloAdi,
        kolonAdi = "KAPATMA_ZAMANI",
        createSorgu = "ALTER TABLE LANRERO_XXX_COUNTH ADD KAPATMA_ZAMANI DATETIME NULL".Replace("XXX", frmNo),

      });

      clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
      {
        tabloAdi = tabloAdi,
        kolonAdi = "GERI_ACAN",
        createSorgu = "ALTER TABLE LANRERO_XXX_COUNTH ADD GERI_ACAN INT NOT NULL DEFAULT(0)".Replace("XXX", frmNo),

      });

      clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
      {
        tabloAdi = tabloAdi,
        kolonAdi = "GERI_ACMA_ZAMANI",
        createSorgu = "ALTER TABLE LANRERO_XXX_COUNTH ADD GERI_ACMA_ZAMANI DATETIME NULL".Replace("XXX", frmNo),
      });
      clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
      {
        tabloAdi = tabloAdi,
        kolonAdi = "AKTARILDI",
        createSorgu = "ALTER TABLE LANRERO_XXX_COUNTH ADD AKTARILDI INT NOT NULL DEFAULT(0)".Replace("XXX", frmNo),

      });
    }
  }
}
