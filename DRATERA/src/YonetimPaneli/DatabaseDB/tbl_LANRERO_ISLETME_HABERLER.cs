/*
 * Makes sure the LANRERO_ISLETME_HABERLER table exists. It has an identity ID, ISLETME_ID,
 * SON_TARIH, METIN of up to 3000 characters and a non-null AKTIF bit that defaults to 0.
 */
using System;

namespace DRATERA.YonetimPaneli.DatabaseDB
{
    public class tbl_LANRERO_ISLETME_HABERLER
    {

        /// <summary>
        /// Built once on first access to instance. The constructor stays public, so other instances
        /// can still be created.
        /// </summary>
        static Lazy<tbl_LANRERO_ISLETME_HABERLER> lazy = new Lazy<tbl_LANRERO_ISLETME_HABERLER>(() =>
        {
            return new tbl_LANRERO_ISLETME_HABERLER();
        });

        public static tbl_LANRERO_ISLETME_HABERLER instance { get { return lazy.Value; } }
        public tbl_LANRERO_ISLETME_HABERLER()
        {

        }

        public void TabloKontrol()
        {
            // Only the table name and its full CREATE statement are passed. This table has no
            // later columns.
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm()
            {
                tabloAdi = "LANRERO_ISLETME_HABERLER",
                createSorgu = @"CREATE TABLE LANRERO_ISLETME_HABERLER ([ID] [int] IDENTITY(1,1) NOT NULL, [ISLETME_ID] [int] NULL, [SON_TARIH] [datetime] NULL, [METIN] [nvarchar](3000) NULL, [AKTIF] [bit] NOT NULL DEFAULT (0), CONSTRAINT [PK_LANRERO_ISLETME_HABERLER] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY])"
            });
        }
    }
}
