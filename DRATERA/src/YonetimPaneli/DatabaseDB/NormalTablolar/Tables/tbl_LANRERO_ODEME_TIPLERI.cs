/*
 * Sets up the LANRERO_ODEME_TIPLERI table. TabloKontrol, reached through the lazily built
 * instance, passes the table name and its CREATE statement to clsTabloIslemleri.TabloEkle.
 */
namespace DRATERA.YonetimPaneli.DatabaseDB.NormalTablolar.Tables
{
    using MyLibrary;
    using System;
    using static clsTabloIslemleri;

    public class tbl_LANRERO_ODEME_TIPLERI : nrmTbl
    {
        private static Lazy<tbl_LANRERO_ODEME_TIPLERI> lazy = new Lazy<tbl_LANRERO_ODEME_TIPLERI>(() => new tbl_LANRERO_ODEME_TIPLERI());
        public static tbl_LANRERO_ODEME_TIPLERI instance => lazy.Value;
        public tbl_LANRERO_ODEME_TIPLERI()
        {
        }
        public void TabloKontrol()
        {
            string tabloAdi = "LANRERO_ODEME_TIPLERI";
            // ID has no IDENTITY, unlike the other tables here, so every insert must supply its
            // own unique ID.
            clsTabloIslemleri.instance.TabloEkle(new tabloPrm { tabloAdi = tabloAdi, createSorgu = "CREATE TABLE [dbo].[LANRERO_ODEME_TIPLERI](" +
                  "[ID] [int] NOT NULL," +
                  "[ACIKLAMA] [nvarchar](50) NULL," +
                  "CONSTRAINT [PK_LANRERO_ODEME_TIPLERI] PRIMARY KEY CLUSTERED " +
                  "([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]" });
        }
    }
}
