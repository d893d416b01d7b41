/*
 * Declares a table with ILK_TARIH, SON_TARIH, SUBE_ID, an integer DURUM, and the pairs
 * EKLEYEN/EKLENME and GUNCELLEYEN/GUNCELLEME. TabloKontrol passes the CREATE TABLE statement to
 * clsTabloIslemleri.TabloEkle, on the Lazy-built instance.
 */
using System;

namespace DRATERA.YonetimPaneli.DatabaseDB.NormalTablolar.Tables
{
    public class tbl_LANRERO_ISLETME_SUBE_IND : nrmTbl
    {
        #region Constructor
        static Lazy<tbl_LANRERO_ISLETME_SUBE_IND> lazy =
        new Lazy<tbl_LANRERO_ISLETME_SUBE_IND>
            (() => new tbl_LANRERO_ISLETME_SUBE_IND());

        public static tbl_LANRERO_ISLETME_SUBE_IND instance { get { return lazy.Value; } }

        public tbl_LANRERO_ISLETME_SUBE_IND() { }
        #endregion

        public void TabloKontrol()
        {
            string tablodAdi = "LANRERO_ISLETME_SUBE_IND";

            // No constraint ties ILK_TARIH to SON_TARIH, and every column but ID accepts NULL. The
            // order and presence of the dates therefore rest on the code that writes rows.
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm
            {
                tabloAdi = tablodAdi,
                createSorgu = "CREATE TABLE [dbo].[LANRERO_ISLETME_SUBE_IND]([ID] [int] IDENTITY(1,1) NOT NULL,[ILK_TARIH] [datetime] NULL,[SON_TARIH] [datetime] NULL,[SUBE_ID] [int] NULL,[DURUM] [int] NULL,[EKLEYEN] [int] NULL,[EKLENME] [datetime] NULL,[GUNCELLEYEN] [int] NULL,[GUNCELLEME] [datetime] NULL,CONSTRAINT [PK_LANRERO_ISLETME_SUBE_IND] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]"
            });
        }
    }
}
