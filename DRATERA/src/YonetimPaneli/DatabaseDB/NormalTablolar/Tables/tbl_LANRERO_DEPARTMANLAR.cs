/*
 * Declares the department table: TabloKontrol passes the table name and its CREATE TABLE statement
 * to clsTabloIslemleri.TabloEkle and does nothing more.
 */
using System;

namespace DRATERA.YonetimPaneli.DatabaseDB.NormalTablolar.Tables
{
    /// <summary>
    /// Departments that users belong to through DEPARTMANID.
    /// </summary>
    public class tbl_LANRERO_DEPARTMANLAR : nrmTbl
    {
        /// <summary>
        /// Lazy builds the object on the first read of instance, once even under concurrent reads,
        /// and instance returns that object afterwards.
        /// </summary>
        private static readonly Lazy<tbl_LANRERO_DEPARTMANLAR> lazy = new Lazy<tbl_LANRERO_DEPARTMANLAR>(() => new tbl_LANRERO_DEPARTMANLAR());
        public static tbl_LANRERO_DEPARTMANLAR instance { get { return lazy.Value; } }

        public void TabloKontrol()
        {
            // The identity ID is the value users store in DEPARTMANID. KODU has no unique
            // constraint, so codes can repeat.
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm()
            {
                tabloAdi = "LANRERO_DEPARTMANLAR",
                createSorgu = "CREATE TABLE [dbo].[LANRERO_DEPARTMANLAR]([ID] [int] IDENTITY(1,1) NOT NULL," +
                "[KODU] [nvarchar](50) NULL,[ACIKLAMASI] [nvarchar](250) NULL," +
                "CONSTRAINT [PK_LANRERO_DEPARTMANLAR] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]"
            });
        }
    }
}
