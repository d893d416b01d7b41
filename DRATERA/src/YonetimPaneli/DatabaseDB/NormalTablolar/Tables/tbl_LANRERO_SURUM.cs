/*
 * Declares the version table: TabloKontrol passes the table name and its CREATE TABLE statement to
 * clsTabloIslemleri.TabloEkle and adds no rows.
 */
using System;

namespace DRATERA.YonetimPaneli.DatabaseDB.NormalTablolar.Tables
{
    /// <summary>
    /// The program version the version check last completed with (one row).
    /// </summary>
    public class tbl_LANRERO_SURUM : nrmTbl
    {
        /// <summary>
        /// Lazy builds the object on the first read of instance, once even under concurrent reads,
        /// and instance returns that object afterwards.
        /// </summary>
        private static readonly Lazy<tbl_LANRERO_SURUM> lazy = new Lazy<tbl_LANRERO_SURUM>(() => new tbl_LANRERO_SURUM());
        public static tbl_LANRERO_SURUM instance { get { return lazy.Value; } }

        public void TabloKontrol()
        {
            // SURUM is text of up to 50 characters. Nothing in the schema limits the table to one
            // row.
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm()
            {
                tabloAdi = "LANRERO_SURUM",
                createSorgu = "CREATE TABLE [dbo].[LANRERO_SURUM]([ID] [int] IDENTITY(1,1) NOT NULL," +
                "[SURUM] [nvarchar](50) NULL," +
                "CONSTRAINT [PK_LANRERO_SURUM] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]"
            });
        }
    }
}
