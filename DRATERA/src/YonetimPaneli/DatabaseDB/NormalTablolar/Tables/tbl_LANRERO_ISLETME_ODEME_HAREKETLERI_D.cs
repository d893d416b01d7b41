/*
 * Declares a table of BASLIK_ID, URUN_ID, MIKTAR, BIRIM_FIYAT and TUTAR, then adds GUI and KDV
 * through KolonEkle after the TabloEkle call. TabloKontrol makes these three helper calls in
 * order, on the single object that instance returns, which Lazy builds.
 */
using System;

namespace DRATERA.YonetimPaneli.DatabaseDB.NormalTablolar.Tables
{
    public class tbl_LANRERO_ISLETME_ODEME_HAREKETLERI_D : nrmTbl
    {
        #region Constructor
        static Lazy<tbl_LANRERO_ISLETME_ODEME_HAREKETLERI_D> lazy =
        new Lazy<tbl_LANRERO_ISLETME_ODEME_HAREKETLERI_D>
            (() => new tbl_LANRERO_ISLETME_ODEME_HAREKETLERI_D());

        public static tbl_LANRERO_ISLETME_ODEME_HAREKETLERI_D instance { get { return lazy.Value; } }

        public tbl_LANRERO_ISLETME_ODEME_HAREKETLERI_D() { }
        #endregion

        public void TabloKontrol()
        {
            string tablodAdi = "LANRERO_ISLETME_ODEME_HAREKETLERI_D";

            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm
            {
                tabloAdi = tablodAdi,
                createSorgu = "CREATE TABLE [dbo].[LANRERO_ISLETME_ODEME_HAREKETLERI_D](" +
                "[ID] [int] IDENTITY(1,1) NOT NULL," +
                "[BASLIK_ID] [int] NULL," +
                "[URUN_ID] [int] NULL," +
                "[MIKTAR] [decimal](18, 2) NULL," +
                "[BIRIM_FIYAT] [decimal](18, 2) NULL," +
                "[TUTAR] [decimal](18, 2) NULL," +
                "CONSTRAINT [PK_LANRERO_ISLETME_ODEME_HAREKET_D] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (" +
                "PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY])"
            });

            // NEWID() yields a uniqueidentifier that converts implicitly to a 36-character string,
            // which fits in NVARCHAR(50). Because the column is NOT NULL, it needs this default so
            // that rows already in the table can take it.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm
            {
                tabloAdi = tablodAdi,
                kolonAdi = "GUI",
                createSorgu = "ALTER TABLE LANRERO_ISLETME_ODEME_HAREKETLERI_D ADD GUI NVARCHAR(50) NOT NULL DEFAULT NEWID()"
            });

            // Rows that omit KDV get 18. It is a two-decimal number kept alongside TUTAR, and
            // nothing here derives one from the other.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm
            {
                tabloAdi = tablodAdi,
                kolonAdi = "KDV",
                createSorgu = "ALTER TABLE LANRERO_ISLETME_ODEME_HAREKETLERI_D ADD KDV DECIMAL(18,2) NOT NULL DEFAULT(18)"
            });
        }
    }
}
