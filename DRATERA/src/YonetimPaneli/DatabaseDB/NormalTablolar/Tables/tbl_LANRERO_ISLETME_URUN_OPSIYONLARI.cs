/*
 * Registers the LANRERO_ISLETME_URUN_OPSIYONLARI table. A shared instance is created lazily, and
 * its TabloKontrol passes the table name and a CREATE TABLE statement to
 * clsTabloIslemleri.instance.TabloEkle.
 */
using System;

namespace DRATERA.YonetimPaneli.DatabaseDB.NormalTablolar.Tables
{
    public class tbl_LANRERO_ISLETME_URUN_OPSIYONLARI : nrmTbl
    {
        public static tbl_LANRERO_ISLETME_URUN_OPSIYONLARI instance
        {
            get
            {
                return lazy.Value;
            }
        }
        /// <summary>
        /// Lazy&lt;T&gt; with the default constructor runs the factory on the first read of
        /// instance, guards that run across threads, and returns the same object on every later
        /// read.
        /// </summary>
        private static Lazy<tbl_LANRERO_ISLETME_URUN_OPSIYONLARI> lazy =
       new Lazy<tbl_LANRERO_ISLETME_URUN_OPSIYONLARI>(() => new tbl_LANRERO_ISLETME_URUN_OPSIYONLARI());

        public tbl_LANRERO_ISLETME_URUN_OPSIYONLARI()
        {
        }

        public void TabloKontrol()
        {
            string tabloadi = "LANRERO_ISLETME_URUN_OPSIYONLARI";
            
            
            // Columns: an identity ID as the clustered primary key, a nullable URUN_ID and a
            // nullable 100-character ACIKLAMA.
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm { tabloAdi = tabloadi, createSorgu = @"CREATE TABLE [dbo].[LANRERO_ISLETME_URUN_OPSIYONLARI]([ID] [int] IDENTITY(1,1) NOT NULL,[URUN_ID] [int] NULL,[ACIKLAMA] [nvarchar](100) NULL,CONSTRAINT [PK_LANRERO_ISLETME_URUN_OPSIYONLARI] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]" });
        }
    }
}
