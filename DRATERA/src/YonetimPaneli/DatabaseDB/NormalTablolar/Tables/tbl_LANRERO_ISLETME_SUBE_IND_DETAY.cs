/*
 * Declares a table with IND_ID, URUN_ID, a two-decimal IND_ORAN, SUBE_ID and the dates TAR1 and
 * TAR2. TabloKontrol sends it as one CREATE TABLE statement to clsTabloIslemleri.TabloEkle, on the
 * Lazy-built instance.
 */
using System;

namespace DRATERA.YonetimPaneli.DatabaseDB.NormalTablolar.Tables
{
    public class tbl_LANRERO_ISLETME_SUBE_IND_DETAY : nrmTbl
    {
        #region Constructor
        static Lazy<tbl_LANRERO_ISLETME_SUBE_IND_DETAY> lazy =
        new Lazy<tbl_LANRERO_ISLETME_SUBE_IND_DETAY>
            (() => new tbl_LANRERO_ISLETME_SUBE_IND_DETAY());

        public static tbl_LANRERO_ISLETME_SUBE_IND_DETAY instance { get { return lazy.Value; } }

        public tbl_LANRERO_ISLETME_SUBE_IND_DETAY() { }
        #endregion

        public void TabloKontrol()
        {
            string tablodAdi = "LANRERO_ISLETME_SUBE_IND_DETAY";

            // IND_ID is a plain nullable integer with no foreign key to the SUBE_IND table.
            // IND_ORAN keeps two decimals, so 12.345 is stored as 12.35.
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm
            {
                tabloAdi = tablodAdi,
                createSorgu = "CREATE TABLE [dbo].[LANRERO_ISLETME_SUBE_IND_DETAY]([ID] [int] IDENTITY(1,1) NOT NULL,[IND_ID] [int] NULL,[URUN_ID] [int] NULL,[IND_ORAN] [decimal](18, 2) NULL,[SUBE_ID] [int] NULL,[TAR1] [datetime] NULL,[TAR2] [datetime] NULL,CONSTRAINT [PK_LANRERO_ISLETME_SUBE_IND_DETAY] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]"
            });
        }
    }
}
