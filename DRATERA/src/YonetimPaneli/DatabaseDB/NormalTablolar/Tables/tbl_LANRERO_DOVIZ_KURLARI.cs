/*
 * Declares the exchange rate table: TabloKontrol passes the table name and its CREATE TABLE
 * statement to clsTabloIslemleri.TabloEkle, and other code fills the rows.
 */
using System;

namespace DRATERA.YonetimPaneli.DatabaseDB.NormalTablolar.Tables
{
    /// <summary>
    /// Daily exchange rates, one row per currency per day; Date_ holds the date part only.
    /// </summary>
    public class tbl_LANRERO_DOVIZ_KURLARI : nrmTbl
    {
        /// <summary>
        /// Lazy builds the object on the first read of instance, once even when threads race, and
        /// instance returns that same object afterwards.
        /// </summary>
        private static readonly Lazy<tbl_LANRERO_DOVIZ_KURLARI> lazy = new Lazy<tbl_LANRERO_DOVIZ_KURLARI>(() => new tbl_LANRERO_DOVIZ_KURLARI());
        public static tbl_LANRERO_DOVIZ_KURLARI instance { get { return lazy.Value; } }

        public void TabloKontrol()
        {
            // The four rate columns are SQL float, an approximate double-precision type. No unique
            // key covers Date_ and CurrencyName, so the table itself does not prevent a second row
            // for the same currency and day.
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm()
            {
                tabloAdi = "LANRERO_DOVIZ_KURLARI",
                createSorgu = "CREATE TABLE [dbo].[LANRERO_DOVIZ_KURLARI]([ID] [int] IDENTITY(1,1) NOT NULL," +
                "[Date_] [datetime] NULL,[CurrencyName] [nvarchar](10) NULL,[ForexBuying] [float] NULL," +
                "[ForexSelling] [float] NULL,[BanknoteBuying] [float] NULL,[BanknoteSelling] [float] NULL," +
                "CONSTRAINT [PK_LANRERO_DOVIZ_KURLARI] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]"
            });
        }
    }
}
