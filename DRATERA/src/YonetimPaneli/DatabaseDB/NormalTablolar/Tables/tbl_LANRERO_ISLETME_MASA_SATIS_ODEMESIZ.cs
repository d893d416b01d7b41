/*
 * Declares a table whose rows carry CARI_ID, MASA_SATIS_B_ID, an integer ODEME, ODEME_ZAMANI, an
 * ODENECEK amount and a CH_FATURA flag. TabloKontrol hands the CREATE TABLE statement to
 * clsTabloIslemleri.TabloEkle in one call, on the Lazy-built object returned by instance.
 */
using System;

namespace DRATERA.YonetimPaneli.DatabaseDB.NormalTablolar.Tables
{
    public class tbl_LANRERO_ISLETME_MASA_SATIS_ODEMESIZ : nrmTbl
    {
        #region Constructor
        static Lazy<tbl_LANRERO_ISLETME_MASA_SATIS_ODEMESIZ> lazy =
        new Lazy<tbl_LANRERO_ISLETME_MASA_SATIS_ODEMESIZ>
            (() => new tbl_LANRERO_ISLETME_MASA_SATIS_ODEMESIZ());

        public static tbl_LANRERO_ISLETME_MASA_SATIS_ODEMESIZ instance { get { return lazy.Value; } }

        public tbl_LANRERO_ISLETME_MASA_SATIS_ODEMESIZ() { }
        #endregion

        public void TabloKontrol()
        {
            string tablodAdi = "LANRERO_ISLETME_MASA_SATIS_ODEMESIZ";

            // The SQL is two concatenated literals. The first ends in ", " so that ODENECEK
            // follows a separator; without that trailing comma the statement would not parse.
            // ODENECEK holds two decimal places.
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm
            {
                tabloAdi = tablodAdi,
                createSorgu = "CREATE TABLE [dbo].[LANRERO_ISLETME_MASA_SATIS_ODEMESIZ]([ID] [int] IDENTITY(1,1) NOT NULL,[CARI_ID] [int] NULL,[TARIH] [datetime] NULL,[MASA_SATIS_B_ID] [int] NULL,[ODEME] [int] NULL,[ODEME_ZAMANI] [datetime] NULL,[FIRMA_ID] [int] NULL,[SUBE_ID] [int] NULL, " +
                "[ODENECEK] [DECIMAL](18, 2) NULL,[CH_FATURA] [bit] NULL,CONSTRAINT [PK_LANRERO_ISLETME_MASA_SATIS_ODEMESIZ] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]"
            });
        }
    }
}
