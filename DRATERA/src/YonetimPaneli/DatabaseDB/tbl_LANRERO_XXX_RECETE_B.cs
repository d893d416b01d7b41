/*
 * Sets up the per-company recipe header table. TabloKontrol builds the name from the company
 * number and passes a CREATE TABLE text to clsTabloIslemleri.TabloEkle. It then passes three ALTER
 * texts to KolonEkle, for DURUMU, BIRIM_URETIM_SURESI and ISTASYON_ID. The CREATE step must come
 * first because each ALTER names that table. Each kolonPrm carries the table name, the column name
 * and the ALTER text together, so all three must agree.
 */
using DRATERA.YonetimPaneli.DatabaseDB;
using System;
using MyLibrary;
namespace DRATERA.YonetimPaneli.DatabaseDB
{
   public class tbl_LANRERO_XXX_RECETE_B:frmTbl
    {
        
        private static Lazy<tbl_LANRERO_XXX_RECETE_B> lazy = new Lazy<tbl_LANRERO_XXX_RECETE_B>(
        () => new tbl_LANRERO_XXX_RECETE_B());

        /// <summary>
        /// Returns one lazily built object that every caller of this property shares.
        /// </summary>
        public static tbl_LANRERO_XXX_RECETE_B instance { get { return lazy.Value; } }

        public tbl_LANRERO_XXX_RECETE_B() : base()
        {
           
        }

      
    

        public void TabloKontrol(string frmNo)
        {
            #region Tablo Kontrolü


            // e.g. frmNo "001" gives LANRERO_001_RECETE_B. kolonPrm.tabloAdi and every ALTER text
            // below must use this same name.
            string tablo_adi = ("LANRERO_" + frmNo + "_RECETE_B");

            clsTabloIslemleri _TabloIslemleri = clsTabloIslemleri.instance;
            clsTabloIslemleri.tabloPrm pmTablo = new clsTabloIslemleri.tabloPrm();
            pmTablo.tabloAdi = tablo_adi;
            pmTablo.createSorgu = "CREATE TABLE [dbo].[LANRERO_" + frmNo + "_RECETE_B]([ID] [int] IDENTITY(1,1) NOT NULL,[KODU] [nvarchar](50) NULL,[ACIKLAMASI] [nvarchar](50) NULL,[URUN_ID] [int] NULL,[BIRIM_ID] [int] NULL,[MIKTAR] [float] NULL,[KULLANICI_ID] [int] NULL,[CREATE_DATE] [datetime] NULL,[CREATE_TIME] [int] NULL,[FIRE_USTE_MI] [bit] NULL,[GIRIS_AMBARI] [int] NULL,"+
                "CONSTRAINT [PK_LANRERO_" + frmNo + "_RECETE_B] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]";
            _TabloIslemleri.TabloEkle(pmTablo);
            

            // DURUMU is nullable, so SQL Server leaves it NULL in rows that already exist. It uses
            // 0 only for later inserts that leave the column out.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm { tabloAdi = tablo_adi, kolonAdi = "DURUMU", createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_RECETE_B ADD DURUMU INT DEFAULT(0)" });
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm { tabloAdi = tablo_adi, kolonAdi = "BIRIM_URETIM_SURESI", createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_RECETE_B ADD BIRIM_URETIM_SURESI FLOAT DEFAULT(0)" });
            // ISTASYON_ID is NOT NULL, so when the column is added SQL Server fills existing rows
            // with the default 0.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm { tabloAdi = tablo_adi, kolonAdi = "ISTASYON_ID", createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_RECETE_B ADD ISTASYON_ID INT NOT NULL DEFAULT(0)" });
            #endregion


        }
    }
}
