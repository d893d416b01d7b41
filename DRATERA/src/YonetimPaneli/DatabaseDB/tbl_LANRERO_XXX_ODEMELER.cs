/*
 * Sets up the per-company payments table. TabloKontrol derives the table name from the company
 * number and hands it, with one CREATE TABLE text, to the shared clsTabloIslemleri helper. No
 * KolonEkle call follows, so every column must appear in that CREATE text.
 */
using DRATERA.YonetimPaneli.DatabaseDB;
using System;
using MyLibrary;
namespace DRATERA.YonetimPaneli.DatabaseDB
{
   public class tbl_LANRERO_XXX_ODEMELER:frmTbl
    {
        
        private static Lazy<tbl_LANRERO_XXX_ODEMELER> lazy = new Lazy<tbl_LANRERO_XXX_ODEMELER>(
        () => new tbl_LANRERO_XXX_ODEMELER());

        /// <summary>
        /// Each read returns the same lazily built object, and the first read runs the factory.
        /// </summary>
        public static tbl_LANRERO_XXX_ODEMELER instance { get { return lazy.Value; } }

        
        public tbl_LANRERO_XXX_ODEMELER() : base()
        {
        }



        public void TabloKontrol(string frmNo)
        {
            #region Tablo Kontrolü


            // e.g. frmNo "001" gives LANRERO_001_ODEMELER. The CREATE text below repeats this
            // name and must match it.
            string tablo_adi = ("LANRERO_" + frmNo + "_ODEMELER");

            clsTabloIslemleri _TabloIslemleri = clsTabloIslemleri.instance;
            clsTabloIslemleri.tabloPrm pmTablo = new clsTabloIslemleri.tabloPrm();
            pmTablo.tabloAdi = tablo_adi;
            // SQL Server computes TL_TUTAR as KUR*ISLEM_TUTAR, so it is never written directly.
            // For example, KUR 32.5 and ISLEM_TUTAR 100 give 3250, and if either is NULL the
            // result is NULL. DURUM is NOT NULL with default 0, so inserts may leave it out.
            pmTablo.createSorgu = "CREATE TABLE [dbo].[LANRERO_" + frmNo + "_ODEMELER]([ID] [int] IDENTITY(1,1) NOT NULL,[SIP_ID] [int] NULL,[TYPE_] [int] NULL,[CINSI] [nvarchar](50) NULL,[ISLEM_TUTAR] [float] NULL,[DOVIZ_ID] [int] NULL," +
                "[BANKA_ID] [int] NULL,[HESAP_ID] [int] NULL,[DOVIZ] [nvarchar](10) NULL,[KUR] [float] NULL,[TL_TUTAR]  AS ([KUR]*[ISLEM_TUTAR]),[DURUM] [int] NOT NULL DEFAULT(0),[CEK_NO] [nvarchar](50) NULL," +
                "[VADE_TARIHI] [datetime] NULL,[ACIKLAMA] [nvarchar](500) NULL,[KASA_ID] [int] NULL,CONSTRAINT [PK_LANRERO_" + frmNo + "_ODEMELER] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]";
            _TabloIslemleri.TabloEkle(pmTablo);

            #endregion


        }
    }
}
