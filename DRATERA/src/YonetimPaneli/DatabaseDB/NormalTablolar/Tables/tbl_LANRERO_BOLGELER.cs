/*
 * Declares the region table: TabloKontrol passes the table name and its CREATE TABLE statement to
 * clsTabloIslemleri.TabloEkle and does nothing more.
 */
using System;

namespace DRATERA.YonetimPaneli.DatabaseDB.NormalTablolar.Tables
{
    /// <summary>
    /// Region codes that customers and shipment addresses point to through BOLGE_ID.
    /// </summary>
    public class tbl_LANRERO_BOLGELER : nrmTbl
    {
        /// <summary>
        /// Lazy builds the object on the first read of instance, only once even when threads race,
        /// and instance returns that same object on every later read.
        /// </summary>
        private static readonly Lazy<tbl_LANRERO_BOLGELER> lazy = new Lazy<tbl_LANRERO_BOLGELER>(() => new tbl_LANRERO_BOLGELER());
        public static tbl_LANRERO_BOLGELER instance { get { return lazy.Value; } }

        public void TabloKontrol()
        {
            // ID is an identity starting at 1 and is the clustered key. KODU has no unique
            // constraint, so two regions can share a code.
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm()
            {
                tabloAdi = "LANRERO_BOLGELER",
                createSorgu = "CREATE TABLE [dbo].[LANRERO_BOLGELER]([ID] [int] IDENTITY(1,1) NOT NULL," +
                "[KODU] [nvarchar](50) NULL,[ACIKLAMASI] [nvarchar](250) NULL," +
                "CONSTRAINT [PK_LANRERO_BOLGELER] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]"
            });
        }
    }
}
