/*
 * Declares the currency type table: TabloKontrol passes the table name and its CREATE TABLE
 * statement to clsTabloIslemleri.TabloEkle and adds no rows.
 */
using System;

namespace DRATERA.YonetimPaneli.DatabaseDB.NormalTablolar.Tables
{
    /// <summary>
    /// Currency types (KODU, ACIKLAMASI) that firms, accounts and payments point to by ID.
    /// </summary>
    public class tbl_LANRERO_DOVIZ_TURU : nrmTbl
    {
        /// <summary>
        /// Lazy builds the object on the first read of instance, once even under concurrent reads,
        /// and instance returns that object from then on.
        /// </summary>
        private static readonly Lazy<tbl_LANRERO_DOVIZ_TURU> lazy = new Lazy<tbl_LANRERO_DOVIZ_TURU>(() => new tbl_LANRERO_DOVIZ_TURU());
        public static tbl_LANRERO_DOVIZ_TURU instance { get { return lazy.Value; } }

        public void TabloKontrol()
        {
            // KODU holds at most 10 characters. Other tables store the identity ID, so changing a
            // row's KODU keeps its links.
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm()
            {
                tabloAdi = "LANRERO_DOVIZ_TURU",
                createSorgu = "CREATE TABLE [dbo].[LANRERO_DOVIZ_TURU]([ID] [int] IDENTITY(1,1) NOT NULL," +
                "[KODU] [nvarchar](10) NULL,[ACIKLAMASI] [nvarchar](100) NULL," +
                "CONSTRAINT [PK_LANRERO_DOVIZ_TURU] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]"
            });
        }
    }
}
