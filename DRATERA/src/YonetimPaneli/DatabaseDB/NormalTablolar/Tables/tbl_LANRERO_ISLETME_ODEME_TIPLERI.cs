/*
 * Declares a table of ACIKLAMASI text with a DURUM flag that defaults to 1, then adds ODEME_TIP
 * through KolonEkle. That KolonEkle call is the only one in this document that also passes a
 * kolonAciklamasi text. TabloKontrol is reached through the Lazy-built instance.
 */
using System;

namespace DRATERA.YonetimPaneli.DatabaseDB.NormalTablolar.Tables
{
    public class tbl_LANRERO_ISLETME_ODEME_TIPLERI : nrmTbl
    {
        #region Constructor
        static Lazy<tbl_LANRERO_ISLETME_ODEME_TIPLERI> lazy =
        new Lazy<tbl_LANRERO_ISLETME_ODEME_TIPLERI>
            (() => new tbl_LANRERO_ISLETME_ODEME_TIPLERI());

        public static tbl_LANRERO_ISLETME_ODEME_TIPLERI instance { get { return lazy.Value; } }

        public tbl_LANRERO_ISLETME_ODEME_TIPLERI() { }
        #endregion

        public void TabloKontrol()
        {
            string tablodAdi = "LANRERO_ISLETME_ODEME_TIPLERI";

            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm
            {
                tabloAdi = tablodAdi,
                createSorgu = "CREATE TABLE [dbo].[LANRERO_ISLETME_ODEME_TIPLERI]([ID] [int] IDENTITY(1,1) NOT NULL,[ACIKLAMASI] [nvarchar](100) NULL,[DURUM] [bit] NOT NULL DEFAULT ((1))," +
                               " CONSTRAINT [PK_LANRERO_ISLETME_ODEME_TIPLERI] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY])"
            });

            // ODEME_TIP is nullable and the ALTER lacks WITH VALUES, so rows already in the table
            // get NULL. Only later inserts that omit the column receive 0.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm
            {
                tabloAdi = tablodAdi,
                kolonAdi = "ODEME_TIP",
                kolonAciklamasi = "Eklenen ödemenin hangi tipte olduğu belirtir",
                createSorgu = "ALTER TABLE LANRERO_ISLETME_ODEME_TIPLERI ADD ODEME_TIP INT DEFAULT(0)"
            });
        }
    }
}
