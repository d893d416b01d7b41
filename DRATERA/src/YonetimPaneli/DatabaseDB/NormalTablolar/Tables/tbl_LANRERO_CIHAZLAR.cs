/*
 * Declares the device table: TabloKontrol passes the table name and its CREATE TABLE statement to
 * clsTabloIslemleri.TabloEkle and writes no rows.
 */
using System;

namespace DRATERA.YonetimPaneli.DatabaseDB.NormalTablolar.Tables
{
    /// <summary>
    /// Device codes with their descriptions.
    /// </summary>
    public class tbl_LANRERO_CIHAZLAR : nrmTbl
    {
        /// <summary>
        /// Lazy builds the object on the first read of instance, once even when threads race, and
        /// instance hands back that same object afterwards.
        /// </summary>
        private static readonly Lazy<tbl_LANRERO_CIHAZLAR> lazy = new Lazy<tbl_LANRERO_CIHAZLAR>(() => new tbl_LANRERO_CIHAZLAR());
        public static tbl_LANRERO_CIHAZLAR instance { get { return lazy.Value; } }

        public void TabloKontrol()
        {
            // KODU is capped at 50 characters and ACIKLAMASI at 250. Neither column is unique.
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm()
            {
                tabloAdi = "LANRERO_CIHAZLAR",
                createSorgu = "CREATE TABLE [dbo].[LANRERO_CIHAZLAR]([ID] [int] IDENTITY(1,1) NOT NULL," +
                "[KODU] [nvarchar](50) NULL,[ACIKLAMASI] [nvarchar](250) NULL," +
                "CONSTRAINT [PK_LANRERO_CIHAZLAR] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]"
            });
        }
    }
}
