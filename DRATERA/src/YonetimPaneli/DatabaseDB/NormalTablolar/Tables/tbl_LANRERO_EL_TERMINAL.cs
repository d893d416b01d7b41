/*
 * Declares the hand terminal table: TabloKontrol passes the table name and its CREATE TABLE
 * statement to clsTabloIslemleri.TabloEkle and writes no rows.
 */
using System;

namespace DRATERA.YonetimPaneli.DatabaseDB.NormalTablolar.Tables
{
    /// <summary>
    /// Hand terminal codes with their descriptions.
    /// </summary>
    public class tbl_LANRERO_EL_TERMINAL : nrmTbl
    {
        /// <summary>
        /// Lazy builds the object on the first read of instance, once even under concurrent reads,
        /// and instance returns that object afterwards.
        /// </summary>
        private static readonly Lazy<tbl_LANRERO_EL_TERMINAL> lazy = new Lazy<tbl_LANRERO_EL_TERMINAL>(() => new tbl_LANRERO_EL_TERMINAL());
        public static tbl_LANRERO_EL_TERMINAL instance { get { return lazy.Value; } }

        public void TabloKontrol()
        {
            // KODU is capped at 50 characters and ACIKLAMASI at 250. Neither column is unique, and
            // the clustered key is the identity ID.
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm()
            {
                tabloAdi = "LANRERO_EL_TERMINAL",
                createSorgu = "CREATE TABLE [dbo].[LANRERO_EL_TERMINAL]([ID] [int] IDENTITY(1,1) NOT NULL," +
                "[KODU] [nvarchar](50) NULL,[ACIKLAMASI] [nvarchar](250) NULL," +
                "CONSTRAINT [PK_LANRERO_EL_TERMINAL] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]"
            });
        }
    }
}
