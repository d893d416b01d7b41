/*
 * Registers the LANRERO_ISLETME_URUN_YAZICISI table. TabloKontrol, reached through the lazily
 * created shared instance, passes the table name and its CREATE TABLE statement to
 * clsTabloIslemleri.instance.TabloEkle.
 */
using System;

namespace DRATERA.YonetimPaneli.DatabaseDB.NormalTablolar.Tables
{
    public class tbl_LANRERO_ISLETME_URUN_YAZICISI : nrmTbl
    {
        public static tbl_LANRERO_ISLETME_URUN_YAZICISI instance
        {
            get
            {
                return lazy.Value;
            }
        }
        private static Lazy<tbl_LANRERO_ISLETME_URUN_YAZICISI> lazy =
       new Lazy<tbl_LANRERO_ISLETME_URUN_YAZICISI>(() => new tbl_LANRERO_ISLETME_URUN_YAZICISI());

        public tbl_LANRERO_ISLETME_URUN_YAZICISI()
        {
        }

        public void TabloKontrol()
        {
            string tabloadi = "LANRERO_ISLETME_URUN_YAZICISI";
            // Every column except the identity ID is nullable. URUN_ID and ISLETME_ID are plain
            // ints with no foreign key in this statement, and YAZICI holds up to 500 characters.
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm { tabloAdi = tabloadi, createSorgu = @"CREATE TABLE [dbo].[LANRERO_ISLETME_URUN_YAZICISI]([ID] [int] IDENTITY(1,1) NOT NULL,[URUN_ID] [int] NULL,[YAZICI] [nvarchar](500) NULL,[ISLETME_ID] [int] NULL,CONSTRAINT [PK_LANRERO_ISLETME_URUN_YAZICISI] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]" });

        }
    }
}
