/*
 * Declares the table that links bins to customers: TabloKontrol passes the table name and its
 * CREATE TABLE statement to clsTabloIslemleri.TabloEkle and adds no rows.
 */
using System;

namespace DRATERA.YonetimPaneli.DatabaseDB.NormalTablolar.Tables
{
    /// <summary>
    /// Customers assigned to a bin. FIRMA_ID names the company whose customer table CARI_ID
    /// points into.
    /// </summary>
    public class tbl_LANRERO_BOLUM_CARILERI : nrmTbl
    {
        /// <summary>
        /// Lazy builds the object on the first read of instance, once even under concurrent reads,
        /// and instance returns that object from then on.
        /// </summary>
        private static readonly Lazy<tbl_LANRERO_BOLUM_CARILERI> lazy = new Lazy<tbl_LANRERO_BOLUM_CARILERI>(() => new tbl_LANRERO_BOLUM_CARILERI());
        public static tbl_LANRERO_BOLUM_CARILERI instance { get { return lazy.Value; } }

        public void TabloKontrol()
        {
            // BOLUM_ID, FIRMA_ID and CARI_ID are plain nullable ints with no foreign keys.
            // CARI_ID's target table depends on FIRMA_ID, and one foreign key cannot point at a
            // table chosen per row.
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm()
            {
                tabloAdi = "LANRERO_BOLUM_CARILERI",
                createSorgu = "CREATE TABLE [dbo].[LANRERO_BOLUM_CARILERI]([ID] [int] IDENTITY(1,1) NOT NULL," +
                "[BOLUM_ID] [int] NULL,[FIRMA_ID] [int] NULL,[CARI_ID] [int] NULL," +
                "CONSTRAINT [PK_LANRERO_BOLUM_CARILERI] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]"
            });
        }
    }
}
