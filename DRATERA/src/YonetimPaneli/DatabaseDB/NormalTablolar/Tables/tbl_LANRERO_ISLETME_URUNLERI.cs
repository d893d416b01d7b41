/*
 * Declares a table with KATEGORI_ID, ITEM_ID, RECETE_ID and the flags RECETESIZ, ANLIK_RECETE,
 * TOPLU_RECETE and ADETLI_DOKME, then adds MUTFAK through KolonEkle after TabloEkle. TabloKontrol
 * runs on the single object that Lazy builds for instance.
 */
using System;

namespace DRATERA.YonetimPaneli.DatabaseDB.NormalTablolar.Tables
{
    public class tbl_LANRERO_ISLETME_URUNLERI : nrmTbl
    {
        #region Constructor
        static Lazy<tbl_LANRERO_ISLETME_URUNLERI> lazy =
        new Lazy<tbl_LANRERO_ISLETME_URUNLERI>
            (() => new tbl_LANRERO_ISLETME_URUNLERI());

        public static tbl_LANRERO_ISLETME_URUNLERI instance { get { return lazy.Value; } }

        public tbl_LANRERO_ISLETME_URUNLERI() { }
        #endregion

        public void TabloKontrol()
        {
            string tablodAdi = "LANRERO_ISLETME_URUNLERI";

            // RECETESIZ is the only flag declared NOT NULL, with default 0. The other three flags
            // accept NULL, so a row can hold NULL, 0 or 1 in them.
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm
            {
                tabloAdi = tablodAdi,
                createSorgu = "CREATE TABLE [dbo].[LANRERO_ISLETME_URUNLERI]([ID] [int] IDENTITY(1,1) NOT NULL,[KATEGORI_ID] [int] NULL,[ITEM_ID] [int] NULL,[RECETESIZ] [bit] NOT NULL DEFAULT(0),[ANLIK_RECETE] [bit] NULL,[TOPLU_RECETE] [bit] NULL,[RECETE_ID] [int] NULL," +
                "[ADETLI_DOKME] [bit] NULL,CONSTRAINT [PK_LANRERO_ISLETME_URUNLERI] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]"
            });

            // NOT NULL with default 0, so existing rows and inserts that omit MUTFAK get 0.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm
            {
                tabloAdi = tablodAdi,
                kolonAdi = "MUTFAK",
                createSorgu = "ALTER TABLE LANRERO_ISLETME_URUNLERI ADD MUTFAK BIT NOT NULL DEFAULT(0)"
            });
        }
    }
}
