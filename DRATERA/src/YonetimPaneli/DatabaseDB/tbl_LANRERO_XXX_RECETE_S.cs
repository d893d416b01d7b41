/*
 * Sets up the per-company recipe line table. TabloKontrol makes it through
 * clsTabloIslemleri.TabloEkle from one CREATE TABLE text. It then passes three ALTER texts to
 * KolonEkle, for STOK_HAREKETI, ALTERNATIF_ITEM_ID and ALTERNATIF_BIRIM_ID. The ALTER steps follow
 * the create because they name the table it makes.
 */
using DRATERA.YonetimPaneli.DatabaseDB;
using System;
using MyLibrary;
namespace DRATERA.YonetimPaneli.DatabaseDB
{
   public class tbl_LANRERO_XXX_RECETE_S:frmTbl
    {
        
        private static Lazy<tbl_LANRERO_XXX_RECETE_S> lazy = new Lazy<tbl_LANRERO_XXX_RECETE_S>(
        () => new tbl_LANRERO_XXX_RECETE_S());

        /// <summary>
        /// Every read shares one object, which the Lazy factory builds on first access.
        /// </summary>
        public static tbl_LANRERO_XXX_RECETE_S instance { get { return lazy.Value; } }

        public tbl_LANRERO_XXX_RECETE_S() : base()
        {
           
        }

      
    

        public void TabloKontrol(string frmNo)
        {
            #region Tablo Kontrolü


            // e.g. frmNo "001" gives LANRERO_001_RECETE_S. The CREATE and ALTER texts repeat this
            // name.
            string tablo_adi = ("LANRERO_" + frmNo + "_RECETE_S");

            clsTabloIslemleri _TabloIslemleri = clsTabloIslemleri.instance;
            clsTabloIslemleri.tabloPrm pmTablo = new clsTabloIslemleri.tabloPrm();
            pmTablo.tabloAdi = tablo_adi;
            // Apart from the identity key ID, every column here is nullable, so a row may be
            // inserted with only the fields it needs.
            pmTablo.createSorgu = "CREATE TABLE [dbo].[LANRERO_" + frmNo + "_RECETE_S]([ID] [int] IDENTITY(1,1) NOT NULL,[BID] [int] NULL,[URUN_ID] [int] NULL,[BIRIM_ID] [int] NULL,[MIKTAR] [float] NULL,[FIRE_ORANI] [float] NULL,[FIRE_MIKTAR] [float] NULL,[CIKIS_AMBARI] [int] NULL,"+
                "CONSTRAINT [PK_LANRERO_" + frmNo + "_RECETE_S] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]";
            _TabloIslemleri.TabloEkle(pmTablo);

            // All three added columns are NOT NULL DEFAULT (0). SQL Server therefore fills rows
            // that already exist with 0, which is false for the BIT column, and inserts that leave
            // them out also get 0.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm { tabloAdi = tablo_adi, kolonAdi = "STOK_HAREKETI", createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_RECETE_S ADD STOK_HAREKETI BIT NOT NULL DEFAULT (0)" });
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm { tabloAdi = tablo_adi, kolonAdi = "ALTERNATIF_ITEM_ID", createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_RECETE_S ADD ALTERNATIF_ITEM_ID INT NOT NULL DEFAULT (0)" });
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm { tabloAdi = tablo_adi, kolonAdi = "ALTERNATIF_BIRIM_ID", createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_RECETE_S ADD ALTERNATIF_BIRIM_ID INT NOT NULL DEFAULT (0)" });


            #endregion


        }
    }
}
