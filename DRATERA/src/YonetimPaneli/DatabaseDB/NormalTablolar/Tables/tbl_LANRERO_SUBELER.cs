/*
 * Registers the LANRERO_SUBELER table and three later columns. TabloKontrol on the lazily created
 * shared instance passes the CREATE TABLE statement to TabloEkle first. It then passes one ALTER
 * TABLE ADD statement per column to KolonEkle, each with a kolonAciklamasi text as well. The order
 * matters because each ALTER needs the table to exist.
 */
using System;

namespace DRATERA.YonetimPaneli.DatabaseDB.NormalTablolar.Tables
{
    public class tbl_LANRERO_SUBELER : nrmTbl
    {
        public static tbl_LANRERO_SUBELER instance
        {
            get
            {
                return lazy.Value;
            }
        }
        private static Lazy<tbl_LANRERO_SUBELER> lazy =
       new Lazy<tbl_LANRERO_SUBELER>(() => new tbl_LANRERO_SUBELER());

        public tbl_LANRERO_SUBELER()
        {
        }

        public void TabloKontrol()
        {
            {
                string tabloadi = "LANRERO_SUBELER";
                // LOGO_KODU is the only NOT NULL column apart from ID and carries an unnamed
                // default, so SQL Server generates the constraint name. The other columns,
                // including the 500-character ADRES, are nullable.
                clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm { tabloAdi = tabloadi, createSorgu = @"CREATE TABLE [dbo].[LANRERO_SUBELER]([ID] [int] IDENTITY(1,1) NOT NULL,[FIRMA_ID] [int] NULL,[KODU] [nvarchar](50) NULL,[ACIKLAMASI] [nvarchar](50) NULL,[ULKE_ID] [int] NULL,[SEHIR_ID] [int] NULL,[ILCE_ID] [int] NULL,[ADRES] [nvarchar](500) NULL, LOGO_KODU [nvarchar](50) NOT NULL DEFAULT(N''),CONSTRAINT [PK_LANRERO_SUBELER] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]" });
                // ISLETME_DEFAULT, ISLETME and ISLETME_ACIKLAMASI are all NOT NULL with defaults.
                // Existing rows are filled with the default when each column is added, and no NULL
                // can appear.
                clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm { tabloAdi = tabloadi, kolonAdi = "ISLETME_DEFAULT", createSorgu = "ALTER TABLE LANRERO_SUBELER ADD ISLETME_DEFAULT INT NOT NULL DEFAULT(0)", kolonAciklamasi = "İŞLETMENİN VARSAYILAN AMBARI" });
                clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm { tabloAdi = tabloadi, kolonAdi = "ISLETME", createSorgu = "ALTER TABLE LANRERO_SUBELER ADD ISLETME BIT NOT NULL DEFAULT(0)", kolonAciklamasi = "ŞUBENİN İŞLETME OLUP OLMADIĞINI TUTUYOR" });
                // ISLETME_ACIKLAMASI allows up to 250 characters. Like the two columns before it,
                // it names the table literally rather than through tabloadi.
                clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm { tabloAdi = tabloadi, kolonAdi = "ISLETME_ACIKLAMASI", createSorgu = "ALTER TABLE LANRERO_SUBELER ADD ISLETME_ACIKLAMASI NVARCHAR(250) NOT NULL DEFAULT(N'')", kolonAciklamasi = "ŞUBENİN İŞLETME ADINI TUTUYOR" });
            }
        }
    }
}
