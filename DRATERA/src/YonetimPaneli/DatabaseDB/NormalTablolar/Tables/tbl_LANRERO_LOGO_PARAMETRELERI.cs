/*
 * Registers the LANRERO_LOGO_PARAMETRELERI table and two later columns. Unlike most sibling
 * classes, this one has no access modifier, so it is internal to its assembly. TabloKontrol passes
 * the CREATE TABLE statement to TabloEkle first, then one ALTER TABLE ADD statement per column to
 * KolonEkle, so the columns are added to a table that exists.
 */
using System;

namespace DRATERA.YonetimPaneli.DatabaseDB.NormalTablolar.Tables
{
    class tbl_LANRERO_LOGO_PARAMETRELERI : nrmTbl
    {
        public static tbl_LANRERO_LOGO_PARAMETRELERI instance
        {
            get
            {
                return lazy.Value;
            }
        }
        private static Lazy<tbl_LANRERO_LOGO_PARAMETRELERI> lazy =
       new Lazy<tbl_LANRERO_LOGO_PARAMETRELERI>(() => new tbl_LANRERO_LOGO_PARAMETRELERI());

        public tbl_LANRERO_LOGO_PARAMETRELERI()
        {
        }

        public void TabloKontrol()
        {
            string tabloadi = "LANRERO_LOGO_PARAMETRELERI";
            
            // LOGO_CNN uses Turkish_CI_AS collation, so comparisons on it are case-insensitive
            // under Turkish rules. The other text columns take the database default collation.
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm { tabloAdi = tabloadi, createSorgu = @"CREATE TABLE [dbo].[LANRERO_LOGO_PARAMETRELERI]([ID] [int] IDENTITY(1,1) NOT NULL,[KULLANICI] [nvarchar](500) NULL,[SIFRESI] [nvarchar](500) NULL,[KONTROL_PERIYODU] [int] NULL, [LOGO_CNN] [nvarchar] (500) COLLATE Turkish_CI_AS NULL, CONSTRAINT [PK_LANRERO_LOGO_PARAMETRELERI] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]" });

            // FIRMA_NO is NOT NULL with default '001', so existing rows and inserts that omit it
            // get '001'. The column allows at most three characters.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm { tabloAdi = tabloadi, kolonAdi = "FIRMA_NO", createSorgu = "ALTER TABLE LANRERO_LOGO_PARAMETRELERI ADD FIRMA_NO NVARCHAR(3) NOT NULL DEFAULT('001')" });
            // LOGO_KAYDI is a NOT NULL bit that defaults to 0 for existing and new rows.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm { tabloAdi = tabloadi, kolonAdi = "LOGO_KAYDI", createSorgu = "ALTER TABLE LANRERO_LOGO_PARAMETRELERI ADD LOGO_KAYDI BIT NOT NULL DEFAULT(0)" });
        }
    }
}
