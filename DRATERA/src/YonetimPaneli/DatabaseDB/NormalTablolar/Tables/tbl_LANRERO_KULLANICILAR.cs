/*
 * Registers the LANRERO_KULLANICILAR table and two later columns. TabloKontrol, on the lazily
 * created shared instance, first passes the CREATE TABLE statement to TabloEkle. It then passes
 * one ALTER TABLE ADD statement per extra column to KolonEkle. The table step comes first so that
 * the ALTER statements target a table that exists.
 */
using System;

namespace DRATERA.YonetimPaneli.DatabaseDB.NormalTablolar.Tables
{
    public class tbl_LANRERO_KULLANICILAR : nrmTbl
    {
        public static tbl_LANRERO_KULLANICILAR instance
        {
            get
            {
                return lazy.Value;
            }
        }
        private static Lazy<tbl_LANRERO_KULLANICILAR> lazy =
       new Lazy<tbl_LANRERO_KULLANICILAR>(() => new tbl_LANRERO_KULLANICILAR());

        public tbl_LANRERO_KULLANICILAR()
        {
        }

        public void TabloKontrol()
        {
            string tabloadi = "LANRERO_KULLANICILAR";
            
            
            // ADMIN_ and ANA_SAYFA are NOT NULL with named default constraints of 0, so an INSERT
            // that omits them stores 0. The other columns are nullable.
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm { tabloAdi = tabloadi, createSorgu = @"CREATE TABLE [dbo].[LANRERO_KULLANICILAR]([ID] [int] IDENTITY(1,1) NOT NULL,[TURU] [int] NULL,[UNVAN] [nvarchar](250) NULL,[KULLANICI_ADI] [nvarchar](250) NULL,[SIFRESI] [nvarchar](250) NULL,[DURUMU] [bit] NULL,[SKINS] [nvarchar](50) NULL,[FIRMA_ID] [int] NULL,[SUBE_ID] [int] NULL,[ADMIN_] [bit] NOT NULL CONSTRAINT [DF_LANRERO_KULLANICILAR_ADMIN_]  DEFAULT ((0)),[DEPO_ID] [int] NULL,[DEPARTMANID] [int] NULL,[WEBYETKISI] [int] NULL,[MAIL_ADRESI] [nvarchar](50) NULL,[ANA_SAYFA] [int] NOT NULL CONSTRAINT [DF_LANRERO_KULLANICILAR_ANA_SAYFA]  DEFAULT ((0)),CONSTRAINT [PK_LANRERO_KULLANICILAR] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]" });
            // The ALTER statements name the table literally instead of using tabloadi, so renaming
            // the table means editing these strings as well. Adding a NOT NULL column with DEFAULT
            // (0) fills every existing row with 0.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm { tabloAdi = tabloadi, kolonAdi = "AMBAR_DEGISTIREBILIR", createSorgu = "ALTER TABLE LANRERO_KULLANICILAR ADD AMBAR_DEGISTIREBILIR BIT NOT NULL DEFAULT (0)" });
            // AVATAR is nullable nvarchar(MAX), so existing rows get NULL rather than a default
            // value.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm { tabloAdi = tabloadi, kolonAdi = "AVATAR", createSorgu = "ALTER TABLE LANRERO_KULLANICILAR ADD AVATAR [nvarchar](MAX) NULL" });
        }
    }
}
