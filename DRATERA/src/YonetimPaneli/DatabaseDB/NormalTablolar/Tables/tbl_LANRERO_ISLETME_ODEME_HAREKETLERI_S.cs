/*
 * Declares a table of BASLIK_ID, TIP_ID and TUTAR, then adds DV_TUTAR, KUR_ADI and KUR_ORAN one at
 * a time through KolonEkle. TabloKontrol makes the TabloEkle call before the three column calls,
 * on the single Lazy-built object that instance returns.
 */
using System;


namespace DRATERA.YonetimPaneli.DatabaseDB.NormalTablolar.Tables
{
    public class tbl_LANRERO_ISLETME_ODEME_HAREKETLERI_S : nrmTbl
    {
        #region Constructor
        static Lazy<tbl_LANRERO_ISLETME_ODEME_HAREKETLERI_S> lazy =
        new Lazy<tbl_LANRERO_ISLETME_ODEME_HAREKETLERI_S>
            (() => new tbl_LANRERO_ISLETME_ODEME_HAREKETLERI_S());

        public static tbl_LANRERO_ISLETME_ODEME_HAREKETLERI_S instance { get { return lazy.Value; } }

        public tbl_LANRERO_ISLETME_ODEME_HAREKETLERI_S() { }
        #endregion

        public void TabloKontrol()
        {
            string tablodAdi = "LANRERO_ISLETME_ODEME_HAREKETLERI_S";

            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm
            {
                tabloAdi = tablodAdi,
                createSorgu = "CREATE TABLE [dbo].[LANRERO_ISLETME_ODEME_HAREKETLERI_S]([ID] [int] IDENTITY(1,1) NOT NULL,[BASLIK_ID] [int] NULL,[TIP_ID] [int] NULL,[TUTAR] [decimal](18, 2) NULL," +
                "CONSTRAINT [PK_LANRERO_ISLETME_ODEME_HAREKETLERI_S] PRIMARY KEY CLUSTERED ([ID] ASC)WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY])"
            });

            // Each column added here is NOT NULL with a default, which SQL Server requires when
            // adding a column to a table that already has rows. Those rows take the default, so
            // DV_TUTAR starts at 0.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm
            {
                tabloAdi = tablodAdi,
                kolonAdi = "DV_TUTAR",
                createSorgu = "ALTER TABLE LANRERO_ISLETME_ODEME_HAREKETLERI_S ADD DV_TUTAR DECIMAL(18, 2) NOT NULL DEFAULT(0)"
            });
            // Existing rows, and inserts that omit it, get an empty KUR_ADI; it holds at most five
            // characters.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm
            {
                tabloAdi = tablodAdi,
                kolonAdi = "KUR_ADI",
                createSorgu = "ALTER TABLE LANRERO_ISLETME_ODEME_HAREKETLERI_S ADD KUR_ADI NVARCHAR(5) NOT NULL DEFAULT(N'')"
            });

            // Defaults to 1 with six decimal places, the same precision KUR_ORAN has in the
            // KASA_ISLEMI table. A rate of 1 leaves an amount unchanged when multiplied by it.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm
            {
                tabloAdi = tablodAdi,
                kolonAdi = "KUR_ORAN",
                createSorgu = "ALTER TABLE LANRERO_ISLETME_ODEME_HAREKETLERI_S ADD KUR_ORAN DECIMAL(18, 6) NOT NULL DEFAULT(1)"
            });
        }
    }
}
