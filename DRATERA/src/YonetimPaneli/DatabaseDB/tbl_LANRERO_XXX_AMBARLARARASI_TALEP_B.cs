/*
 * Sets up, per company number, the LANRERO_<no>_AMBARLARARASI_TALEP_B table. It uses one CREATE
 * TABLE statement followed by thirteen ALTER statements. Each ALTER goes to KolonEkle with the
 * same tabloAdi and the column named in that statement. TabloEkle runs first, so every ALTER names
 * a table that has already been handled. The shared object comes from instance, as in the other
 * table classes here.
 */
using System;

namespace DRATERA.YonetimPaneli.DatabaseDB
{
  public class tbl_LANRERO_XXX_AMBARLARARASI_TALEP_B : frmTbl
  {
    /// <summary>
    /// Lazy's thread-safe default creates this object once per process, whichever thread reads
    /// instance first.
    /// </summary>
    public static tbl_LANRERO_XXX_AMBARLARARASI_TALEP_B instance { get { return lazy.Value; } }
    private static Lazy<tbl_LANRERO_XXX_AMBARLARARASI_TALEP_B> lazy = new Lazy<tbl_LANRERO_XXX_AMBARLARARASI_TALEP_B>(() => { return new tbl_LANRERO_XXX_AMBARLARARASI_TALEP_B(); });

    public tbl_LANRERO_XXX_AMBARLARARASI_TALEP_B() { }
    public void TabloKontrol(string frmNo)
    {
      // Example: frmNo "007" gives LANRERO_007_AMBARLARARASI_TALEP_B, matching the CREATE and
      // ALTER texts after XXX is replaced.
      string tabloAdi = "LANRERO_" + frmNo + "_AMBARLARARASI_TALEP_B";
      // TALEP_ONAY_DURUMU and TALEP_TOPLANMA_DURUMU are NOT NULL with default 0, so a header
      // inserted without them starts at 0. TALEP_RED_ACIKLAMA likewise falls back to its N''
      // default instead of rejecting the insert.
      clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm()
      {
        tabloAdi = tabloAdi,
        createSorgu = @"CREATE TABLE [dbo].[LANRERO_XXX_AMBARLARARASI_TALEP_B](
	                    [ID] [int] IDENTITY(1, 1) NOT NULL,
	                    [FIS_NO] [nvarchar](50) NULL,
	                    [BELGE_NO] [nvarchar](70) NULL,
	                    [ACIKLAMASI] [nvarchar](500) NULL,
	                    [TARIH] [datetime] NULL,
	                    [AMBAR_ID1] [int] NULL,
	                    [AMBAR_ID2] [int] NULL,
	                    [TESLIM_TARIHI] [datetime] NULL,
	                    [EKLEYEN_ID] [int] NULL,
	                    [EKLEYEN_TARIHI] [datetime] NULL,
	                    [GUNCELLEYEN_ID] [int] NULL,
	                    [GUNCELLEME_TARIHI] [datetime] NULL,
	                    [TALEP_ONAY_DURUMU] [int] NOT NULL  DEFAULT ((0)),
	                    [TALEP_ONAY_KISISI] [int] NULL,
	                    [TALEP_ONAY_ZAMANI] [datetime] NULL,
	                    [TALEP_RED_ACIKLAMA] [nvarchar](200) NOT NULL DEFAULT(N''),
	                    [TALEP_TOPLANMA_DURUMU] [int] NOT NULL DEFAULT ((0)),
                     CONSTRAINT [PK_LANRERO_XXX_AMBARLARARASI_TALEP_B] PRIMARY KEY CLUSTERED 
                    (
	                    [ID] ASC
                    )WITH (PAD_INDEX = OFF, 
                           STATISTICS_NORECOMPUTE = OFF, 
                           IGNORE_DUP_KEY = OFF, 
                           ALLOW_ROW_LOCKS = ON, 
                           ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                    ) ON [PRIMARY]".Replace("XXX", frmNo)
      });


      // TALEP_TOPLANMA_DURUMU is already in the CREATE statement above. This ALTER gives it the
      // same INT NOT NULL DEFAULT 0 definition, so the column has one shape whichever statement
      // made it.
      clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
      {
        tabloAdi = tabloAdi,
        kolonAdi = "TALEP_TOPLANMA_DURUMU",
        createSorgu = "ALTER TABLE LANRERO_XXX_AMBARLARARASI_TALEP_B ADD TALEP_TOPLANMA_DURUMU INT NOT NULL DEFAULT ((0))".Replace("XXX", frmNo)
      });

      // Each NOT NULL ALTER here carries a default, which SQL Server needs to add the column to a
      // table that already holds rows; those rows take the default, here 0.
      clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
      {
        tabloAdi = tabloAdi,
        kolonAdi = "TRANSFER_YONU",
        createSorgu = "ALTER TABLE LANRERO_XXX_AMBARLARARASI_TALEP_B ADD TRANSFER_YONU INT NOT NULL DEFAULT ((0))".Replace("XXX", frmNo)
      });

      clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
      {
        tabloAdi = tabloAdi,
        kolonAdi = "KARSILANAMADI",
        createSorgu = "ALTER TABLE LANRERO_XXX_AMBARLARARASI_TALEP_B ADD KARSILANAMADI INT NOT NULL DEFAULT ((0))".Replace("XXX", frmNo)
      });

      clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
      {
        tabloAdi = tabloAdi,
        kolonAdi = "TalepKapali",
        createSorgu = "ALTER TABLE LANRERO_XXX_AMBARLARARASI_TALEP_B ADD TalepKapali INT NOT NULL DEFAULT ((0))".Replace("XXX", frmNo)
      });

      // TALEBIKAPATAN, TALEP_KAPATILMA_TARIH, IPTAL_EDEN_ID, IPTAL_ZAMANI and IPTAL_NEDENI are
      // nullable with no default, so existing rows get NULL in them.
      clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
      {
        tabloAdi = tabloAdi,
        kolonAdi = "TALEBIKAPATAN",
        createSorgu = "ALTER TABLE LANRERO_XXX_AMBARLARARASI_TALEP_B ADD TALEBIKAPATAN INT NULL".Replace("XXX", frmNo)
      });

      clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
      {
        tabloAdi = tabloAdi,
        kolonAdi = "TALEP_KAPATILMA_TARIH",
        createSorgu = "ALTER TABLE LANRERO_XXX_AMBARLARARASI_TALEP_B ADD TALEP_KAPATILMA_TARIH datetime null".Replace("XXX", frmNo)
      });


      clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
      {
        tabloAdi = tabloAdi,
        kolonAdi = "IPTAL_EDEN_ID",
        createSorgu = "ALTER TABLE LANRERO_XXX_AMBARLARARASI_TALEP_B ADD IPTAL_EDEN_ID INT null".Replace("XXX", frmNo)
      });

      clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
      {
        tabloAdi = tabloAdi,
        kolonAdi = "IPTAL_ZAMANI",
        createSorgu = "ALTER TABLE LANRERO_XXX_AMBARLARARASI_TALEP_B ADD IPTAL_ZAMANI datetime NULL".Replace("XXX", frmNo)
      });

      clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
      {
        tabloAdi = tabloAdi,
        kolonAdi = "IPTAL_NEDENI",
        createSorgu = "ALTER TABLE LANRERO_XXX_AMBARLARARASI_TALEP_B ADD IPTAL_NEDENI NVARCHAR(500) NULL".Replace("XXX", frmNo)
      });

      clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
      {
        tabloAdi = tabloAdi,
        kolonAdi = "TALEP_GONDERILME_DURUMU",
        createSorgu = "ALTER TABLE LANRERO_XXX_AMBARLARARASI_TALEP_B ADD TALEP_GONDERILME_DURUMU INT NOT NULL DEFAULT(0)".Replace("XXX", frmNo)
      });

      // Unlike the other INT flags this BIT defaults to 1, so every existing row and any new row
      // inserted without it has the value 1.
      clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
      {
        tabloAdi = tabloAdi,
        kolonAdi = "FAZLA_GONDERIMI_ENGELLE",
        createSorgu = "ALTER TABLE LANRERO_XXX_AMBARLARARASI_TALEP_B ADD FAZLA_GONDERIMI_ENGELLE BIT NOT NULL DEFAULT(1)".Replace("XXX", frmNo)
      });

      // kolonAciklamasi passes a Turkish description along with the column. Only this column and
      // the next one set it.
      clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
      {
        tabloAdi = tabloAdi,
        kolonAdi = "URETIMDEN_GONDERILDI",
        createSorgu = "ALTER TABLE LANRERO_XXX_AMBARLARARASI_TALEP_B ADD URETIMDEN_GONDERILDI INT NOT NULL DEFAULT(0)".Replace("XXX", frmNo),
        kolonAciklamasi = @"Eğer üretimden gönderilmişse terminal kaydı sırasında direk kabul bacağı oluşturulacak."
      });


      // NOT NULL with default 0 means rows inserted without URETIMDEN_PERSONELI hold 0 here, never
      // NULL.
      clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
      {
        tabloAdi = tabloAdi,
        kolonAdi = "URETIMDEN_PERSONELI",
        createSorgu = "ALTER TABLE LANRERO_XXX_AMBARLARARASI_TALEP_B ADD URETIMDEN_PERSONELI INT NOT NULL DEFAULT(0)".Replace("XXX", frmNo),
        kolonAciklamasi = @"Eğer üretimden gönderilmişse kaydı yapan personel."

      });

    }
  }
}
