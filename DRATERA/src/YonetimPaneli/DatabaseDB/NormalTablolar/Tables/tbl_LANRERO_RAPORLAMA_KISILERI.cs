/*
 * Sets up the LANRERO_RAPORLAMA_KISILERI table. TabloKontrol, reached through the lazily built
 * instance, passes the name and CREATE statement to clsTabloIslemleri.TabloEkle. Each row pairs an
 * AMBAR_ID with a PERSONEL_ID.
 */
namespace DRATERA.YonetimPaneli.DatabaseDB.NormalTablolar.Tables
{
    using MyLibrary;
    using DRATERA.YonetimPaneli.DatabaseDB;
    using System;
    using static clsTabloIslemleri;

    public class tbl_LANRERO_RAPORLAMA_KISILERI : nrmTbl
    {
        private static Lazy<tbl_LANRERO_RAPORLAMA_KISILERI> lazy = new Lazy<tbl_LANRERO_RAPORLAMA_KISILERI>(() => new tbl_LANRERO_RAPORLAMA_KISILERI());
        public static tbl_LANRERO_RAPORLAMA_KISILERI instance => lazy.Value;
        public tbl_LANRERO_RAPORLAMA_KISILERI()
        {
        }
        public void TabloKontrol()
        {
            string tabloAdi = "LANRERO_RAPORLAMA_KISILERI";
            // Both link columns are nullable, and the statement declares no foreign key or unique
            // constraint. The same pair can be stored twice, and neither ID is checked against
            // another table.
            clsTabloIslemleri.instance.TabloEkle(new tabloPrm { tabloAdi = tabloAdi, createSorgu = "CREATE TABLE [dbo].[LANRERO_RAPORLAMA_KISILERI](" +
                 "[ID] [int] IDENTITY(1,1) NOT NULL," +
                 "[AMBAR_ID] [int] NULL," +
                 "[PERSONEL_ID] [int] NULL," +
                 "CONSTRAINT [PK_LANRERO_RAPORLAMA_KISILERI] PRIMARY KEY CLUSTERED " +
                 "([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]" });
        }
    }
}
