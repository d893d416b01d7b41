/*
 * Makes sure the LANRERO_ALANLAR table and its later columns exist by handing SQL Server DDL to
 * clsTabloIslemleri. TabloKontrol passes the CREATE TABLE statement to TabloEkle first, then three
 * ALTER statements to KolonEkle with their column names, so the table step runs before the ALTERs
 * that target it.
 */
namespace DRATERA.YonetimPaneli.DatabaseDB.NormalTablolar.Tables
{
    using MyLibrary;
    using System;
    using static clsTabloIslemleri;

    public class tbl_LANRERO_ALANLAR : nrmTbl
    {
        /// <summary>
        /// Lazy builds one object on the first read of instance and is thread-safe by default,
        /// though the public constructor can still make others.
        /// </summary>
        private static Lazy<tbl_LANRERO_ALANLAR> lazy = new Lazy<tbl_LANRERO_ALANLAR>(() => new tbl_LANRERO_ALANLAR());
        public static tbl_LANRERO_ALANLAR instance => lazy.Value;
        public tbl_LANRERO_ALANLAR()
        {
        }
        public void TabloKontrol()
        {
            string tablodAdi = "LANRERO_ALANLAR";
            // IDENTITY(1,1) starts ID at 1 and adds 1 per inserted row, so inserts leave ID out.
            clsTabloIslemleri.instance.TabloEkle(new tabloPrm { tabloAdi = tablodAdi, createSorgu = "CREATE TABLE [dbo].[LANRERO_ALANLAR](" +
                "[ID] [int] IDENTITY(1,1) NOT NULL," +
                "[KODU] [nvarchar](16) NULL," +
                "[ACIKLAMASI] [nvarchar](50) NULL," +
                "[KULLANICI_ID] [int] NULL," +
                "[FIRMA_ID] [int] NULL," +
                "[AMBAR_ID] [int] NULL," +
                "CONSTRAINT [PK_LANRERO_ALANLAR] PRIMARY KEY CLUSTERED " +
                "([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]" });
            // With NOT NULL and a default, rows already in the table get 0 when the column is
            // added, and later inserts that omit it also get 0.
            clsTabloIslemleri.instance.KolonEkle(new kolonPrm { tabloAdi = tablodAdi, kolonAdi = "DURUMU", createSorgu = "ALTER TABLE LANRERO_ALANLAR ADD DURUMU BIT NOT NULL DEFAULT (0)" });
            clsTabloIslemleri.instance.KolonEkle(new kolonPrm { tabloAdi = tablodAdi, kolonAdi = "ISLETME", createSorgu = "ALTER TABLE LANRERO_ALANLAR ADD ISLETME BIT NOT NULL DEFAULT (0)" });
            clsTabloIslemleri.instance.KolonEkle(new kolonPrm { tabloAdi = tablodAdi, kolonAdi = "SUBE_ID", createSorgu = "ALTER TABLE LANRERO_ALANLAR ADD SUBE_ID INT NOT NULL DEFAULT (0)" });
        }
    }
}
