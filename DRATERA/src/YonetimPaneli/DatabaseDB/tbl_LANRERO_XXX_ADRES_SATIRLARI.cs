/*
 * Defines, for one company number, the LANRERO_<no>_ADRES_SATIRLARI table. It holds a CREATE TABLE
 * statement and four ALTER statements that add SAYIM_ID, DURUM, SKT and GUI. TabloKontrol builds
 * the table name by concatenation and builds the SQL by replacing every XXX with frmNo. It hands
 * the CREATE statement to TabloEkle first, so the later KolonEkle calls name a table that has
 * already been passed along.
 */
using System;

namespace DRATERA.YonetimPaneli.DatabaseDB
{
  public class tbl_LANRERO_XXX_ADRES_SATIRLARI : frmTbl
  {
    /// <summary>
    /// Lazy&lt;T&gt; built with only a factory uses its thread-safe default, so concurrent first
    /// reads run the factory once and every read returns that object; the public constructor can
    /// still make separate instances.
    /// </summary>
    public static tbl_LANRERO_XXX_ADRES_SATIRLARI instance { get { return lazy.Value; } }
    private static Lazy<tbl_LANRERO_XXX_ADRES_SATIRLARI> lazy = new Lazy<tbl_LANRERO_XXX_ADRES_SATIRLARI>(() => { return new tbl_LANRERO_XXX_ADRES_SATIRLARI(); });

    public tbl_LANRERO_XXX_ADRES_SATIRLARI() { }
    public void TabloKontrol(string frmNo)
    {
      // For frmNo "125" this gives LANRERO_125_ADRES_SATIRLARI, the same text Replace produces
      // from the CREATE statement; the two must agree.
      string tabloAdi = "LANRERO_" + frmNo + "_ADRES_SATIRLARI";
      // Replace swaps every XXX, including the one in the constraint name, so each company's table
      // gets its own key name such as PK_LANRERO_125_ADRES_SATIRLARI.
      clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm()
      {
        tabloAdi = tabloAdi,
        createSorgu = @"CREATE TABLE [dbo].[LANRERO_XXX_ADRES_SATIRLARI](
	                        [ID] [int] IDENTITY(1,1) NOT NULL,
	                        [ADRESID] [int] NULL,
	                        [KISA_ACIKLAMA] [nvarchar](500) NULL,
	                        [UZUN_ACIKLAMA] [nvarchar](500) NULL,
	                        [MIKTAR] [float] NULL,
	                        [ITEM_ID] [int] NULL,
	                        [BIRIM_ID] [int] NULL,
	                        [AMBAR_ID] [int] NULL,
	                        [G_C] [bit] NULL,
	                        [TIP] [int] NOT NULL  DEFAULT ((0)),
	                        [CARPAN_1] [float] NULL,
	                        [CARPAN_2] [float] NULL,
	                        [PERSONEL] [int] NULL,
	                        [TARIH] [datetime] NULL,
	                        [FSATIR_ID] [int] NOT NULL  DEFAULT ((0)),
	                        [SIPARIS_SID] [int] NOT NULL DEFAULT ((0)),
	                        [LOT_ID] [int] NOT NULL  DEFAULT ((0)),
	                        [LOT_NO] [nvarchar](50) NULL,
	                        [TALEP_ID] [int] NOT NULL  DEFAULT ((0)),
                         CONSTRAINT [PK_LANRERO_XXX_ADRES_SATIRLARI] PRIMARY KEY CLUSTERED 
                        (
	                        [ID] ASC
                        )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                        ) ON [PRIMARY]".Replace("XXX", frmNo)
      });

      // NOT NULL with DEFAULT(0) lets SQL Server add the column to a table that already has rows;
      // those rows receive 0. DURUM below follows the same rule.
      clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
      {
        tabloAdi = tabloAdi,
        kolonAdi = "SAYIM_ID",
        createSorgu = "ALTER TABLE LANRERO_XXX_ADRES_SATIRLARI ADD SAYIM_ID INT NOT NULL DEFAULT(0)".Replace("XXX", frmNo),

      });

      clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
      {
        tabloAdi = tabloAdi,
        kolonAdi = "DURUM",
        createSorgu = "ALTER TABLE LANRERO_XXX_ADRES_SATIRLARI ADD DURUM INT NOT NULL DEFAULT(0)".Replace("XXX", frmNo),

      });


      // SKT is nullable with no default, so rows that exist when it is added hold NULL.
      clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
      {
        tabloAdi = tabloAdi,
        kolonAdi = "SKT",
        createSorgu = "ALTER TABLE LANRERO_XXX_ADRES_SATIRLARI ADD SKT DATETIME NULL".Replace("XXX", frmNo),

      });

      // NEWID() yields a uniqueidentifier whose 36-character text form fits in NVARCHAR(50); rows
      // inserted without GUI get a generated value instead of failing the NOT NULL rule.
      clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
      {
        tabloAdi = tabloAdi,
        kolonAdi = "GUI",
        createSorgu = "ALTER TABLE LANRERO_XXX_ADRES_SATIRLARI ADD GUI NVARCHAR(50) DEFAULT(NEWID()) NOT NULL".Replace("XXX", frmNo)
      });

    }
  }
}
