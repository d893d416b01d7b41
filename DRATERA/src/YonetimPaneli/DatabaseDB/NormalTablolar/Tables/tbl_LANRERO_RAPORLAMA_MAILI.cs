/*
 * Sets up the LANRERO_RAPORLAMA_MAILI table. TabloKontrol passes its CREATE statement to
 * clsTabloIslemleri.TabloEkle. Each row holds the text columns MAIL_, PASS_ and HOST_, the bit
 * columns SSL_ and SECURITY_, and an int PORT_.
 */
namespace DRATERA.YonetimPaneli.DatabaseDB.NormalTablolar.Tables
{
    using MyLibrary;
    using DRATERA.YonetimPaneli.DatabaseDB;
    using System;
    using static clsTabloIslemleri;

    public class tbl_LANRERO_RAPORLAMA_MAILI : nrmTbl
    {
        private static Lazy<tbl_LANRERO_RAPORLAMA_MAILI> lazy = new Lazy<tbl_LANRERO_RAPORLAMA_MAILI>(() => new tbl_LANRERO_RAPORLAMA_MAILI());
        public static tbl_LANRERO_RAPORLAMA_MAILI instance => lazy.Value;
        public tbl_LANRERO_RAPORLAMA_MAILI()
        {
        }
        public void TabloKontrol()
        {
            string tabloAdi = "LANRERO_RAPORLAMA_MAILI";
            // No settings column has a default or a NOT NULL rule, so any value left out of an
            // insert reads as NULL. The three text columns hold up to 500 characters each.
            clsTabloIslemleri.instance.TabloEkle(new tabloPrm { tabloAdi = tabloAdi, createSorgu = "CREATE TABLE [dbo].[LANRERO_RAPORLAMA_MAILI](" +
                 "[ID] [int] IDENTITY(1,1) NOT NULL," +
                 "[MAIL_] [nvarchar](500) NULL," +
                 "[PASS_] [nvarchar](500) NULL," +
                 "[HOST_] [nvarchar](500) NULL," +
                 "[SSL_] [bit] NULL," +
                 "[SECURITY_] [bit] NULL," +
                 "[PORT_] [int] NULL," +
                 "CONSTRAINT [PK_LANRERO_RAPORLAMA_MAILI] PRIMARY KEY CLUSTERED " +
                 "([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]" });
        }
    }
}
