namespace DRATERA.YonetimPaneli.DatabaseDB.NormalTablolar.Tables
{
    using MyLibrary;
    using System;
    using static clsTabloIslemleri;

    public class tbl_LANRERO_AMBARLAR : nrmTbl
    {
        private static Lazy<tbl_LANRERO_AMBARLAR> lazy = new Lazy<tbl_LANRERO_AMBARLAR>(() => new tbl_LANRERO_AMBARLAR());
        public static tbl_LANRERO_AMBARLAR instance => lazy.Value;
        public tbl_LANRERO_AMBARLAR()
        {
        }
        /// <summary>
        /// Creates the warehouse table if it is missing. Areas and report recipients point to it
        /// through their AMBAR_ID.
        /// </summary>
        public void TabloKontrol()
        {
            string tabloAdi = "LANRERO_AMBARLAR";
            // TYPE defaults to 0 when an insert leaves it out. LOGO_KODU is NOT NULL with an empty
            // default, so it never reads as NULL. These defaults apply only when this statement
            // creates the table.
            clsTabloIslemleri.instance.TabloEkle(new tabloPrm { tabloAdi = tabloAdi, createSorgu = "CREATE TABLE [dbo].[LANRERO_AMBARLAR](" +
                 "[ID] [int] IDENTITY(1,1) NOT NULL," +
                 "[FIRMA_ID] [int] NULL," +
                 "[SUBE_ID] [int] NULL," +
                 "[KODU] [nvarchar](50) NULL," +
                 "[ACIKLAMASI] [nvarchar](250) NULL," +
                 "[TYPE] [int] NULL CONSTRAINT [DF_LANRERO_AMBARLAR_TYPE]  DEFAULT ((0))," +
                 "[MARKA] [nvarchar](50) NULL," +
                 "[MODEL] [nvarchar](50) NULL," +
                 "[YIL] [int] NULL," +
                 "[PLAKA] [nvarchar](50) NULL," +
                 "[ADRESLEMELI_TAKIP] [bit] NULL, " +
                 "LOGO_KODU [nvarchar](50) NOT NULL DEFAULT(N'')," +
                 "CONSTRAINT [PK_LANRERO_AMBARLAR] PRIMARY KEY CLUSTERED " +
                 "([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]" });
            // The warehouse lists and the Netsis transfer show only active warehouses.
            clsTabloIslemleri.instance.KolonEkle(new kolonPrm { tabloAdi = tabloAdi, kolonAdi = "AKTIF_MI", createSorgu = "ALTER TABLE LANRERO_AMBARLAR ADD AKTIF_MI BIT NOT NULL DEFAULT (1)" });
        }
    }
}
