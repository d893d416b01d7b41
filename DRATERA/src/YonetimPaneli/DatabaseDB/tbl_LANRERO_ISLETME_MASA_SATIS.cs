/*
 * Declares LANRERO_ISLETME_MASA_SATIS, which pairs a SATIS_BASLIK_ID with a MASA_ID, and then adds
 * MASA_NO as a later column through KolonEkle.
 */
using System;

namespace DRATERA.YonetimPaneli.DatabaseDB
{
    public class tbl_LANRERO_ISLETME_MASA_SATIS
    {

        static Lazy<tbl_LANRERO_ISLETME_MASA_SATIS> lazy = new Lazy<tbl_LANRERO_ISLETME_MASA_SATIS>(() =>
        {
            return new tbl_LANRERO_ISLETME_MASA_SATIS();
        });

        public static tbl_LANRERO_ISLETME_MASA_SATIS instance { get { return lazy.Value; } }
        public tbl_LANRERO_ISLETME_MASA_SATIS()
        {

        }

        public void TabloKontrol()
        {
            // Kept in one local so TabloEkle and KolonEkle both refer to the same table.
            string tabloAdi = "LANRERO_ISLETME_MASA_SATIS";
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm()
            {
                tabloAdi = tabloAdi,
                createSorgu = @"CREATE TABLE [dbo].[LANRERO_ISLETME_MASA_SATIS]([ID] [int] IDENTITY(1,1) NOT NULL,[SATIS_BASLIK_ID] [int] NULL,[MASA_ID] [int] NULL,CONSTRAINT [PK_LANRERO_ISLETME_MASA_SATIS] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY])"
            });
            // MASA_NO is nullable, so its N'' default applies to new inserts only. Rows that
            // already exist when the column is added keep NULL.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "MASA_NO",
                createSorgu = @"ALTER TABLE LANRERO_ISLETME_MASA_SATIS ADD MASA_NO NVARCHAR(5) DEFAULT(N'')"
            });
        }
    }
}
