/*
 * Declares a table with ISLETME_ID, a 50-character GUI, URUN_ID and a two-decimal GRAMAJ, then
 * adds SATIR_TIP through KolonEkle after TabloEkle. TabloKontrol runs on the one Lazy-built object
 * returned by instance.
 */
using System;

namespace DRATERA.YonetimPaneli.DatabaseDB.NormalTablolar.Tables
{
    public class tbl_LANRERO_ISLETME_PAKET_URUN : nrmTbl
    {
        #region Constructor
        static Lazy<tbl_LANRERO_ISLETME_PAKET_URUN> lazy =
        new Lazy<tbl_LANRERO_ISLETME_PAKET_URUN>
            (() => new tbl_LANRERO_ISLETME_PAKET_URUN());

        public static tbl_LANRERO_ISLETME_PAKET_URUN instance { get { return lazy.Value; } }

        public tbl_LANRERO_ISLETME_PAKET_URUN() { }
        #endregion

        public void TabloKontrol()
        {
            string tablodAdi = "LANRERO_ISLETME_PAKET_URUN";

            // Unlike GUI in the ODEME_HAREKETLERI_D table, GUI here is nullable with no default,
            // so it only has a value when an insert supplies one.
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm
            {
                tabloAdi = tablodAdi,
                createSorgu = "CREATE TABLE [dbo].[LANRERO_ISLETME_PAKET_URUN](" +
                "[ID] [int] IDENTITY(1,1) NOT NULL, " +
                "[ISLETME_ID] [int] NULL, " +
                "[GUI] [nvarchar](50) NULL, " +
                "[URUN_ID] [int] NULL, " +
                "[GRAMAJ] [decimal](18, 2) NULL," +
                " CONSTRAINT [PK_LANRERO_ISLETME_PAKET_URUN] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]"
            });

            // NOT NULL with default 0, so rows present when the column is added, and inserts that
            // omit it, get 0.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm
            {
                tabloAdi = tablodAdi,
                kolonAdi = "SATIR_TIP",
                createSorgu = "ALTER TABLE LANRERO_ISLETME_PAKET_URUN ADD SATIR_TIP INT NOT NULL DEFAULT (0)"
            });

        }
    }
}
