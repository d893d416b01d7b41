/*
 * Declares a table that pairs ISLETME_ID with ODEME_TIP_ID. TabloKontrol sends its CREATE TABLE
 * statement to clsTabloIslemleri.TabloEkle, on the single Lazy-built object returned by instance.
 */
using System;


namespace DRATERA.YonetimPaneli.DatabaseDB.NormalTablolar.Tables
{
    public class tbl_LANRERO_ISLETME_ODEME_TIPLERI_ILISKI : nrmTbl
    {
        #region Constructor
        static Lazy<tbl_LANRERO_ISLETME_ODEME_TIPLERI_ILISKI> lazy =
        new Lazy<tbl_LANRERO_ISLETME_ODEME_TIPLERI_ILISKI>
            (() => new tbl_LANRERO_ISLETME_ODEME_TIPLERI_ILISKI());

        public static tbl_LANRERO_ISLETME_ODEME_TIPLERI_ILISKI instance { get { return lazy.Value; } }

        public tbl_LANRERO_ISLETME_ODEME_TIPLERI_ILISKI() { }
        #endregion

        public void TabloKontrol()
        {
            string tablodAdi = "LANRERO_ISLETME_ODEME_TIPLERI_ILISKI";

            // Both ID columns are nullable and have no unique or foreign key constraint, so the
            // same pair can be stored twice, or with either side NULL.
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm
            {
                tabloAdi = tablodAdi,
                createSorgu = "CREATE TABLE [dbo].[LANRERO_ISLETME_ODEME_TIPLERI_ILISKI]" +
                               "([ID] [int] IDENTITY(1,1) NOT NULL,[ISLETME_ID] [int] NULL,[ODEME_TIP_ID] [int] NULL," +
                               " CONSTRAINT [PK_LANRERO_ISLETME_ODEME_TIPLERI_ILISKI] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]"
            });
        }
    }
}
