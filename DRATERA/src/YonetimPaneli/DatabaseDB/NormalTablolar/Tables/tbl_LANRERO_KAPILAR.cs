/*
 * Registers the LANRERO_KAPILAR table. The lazily created shared instance's TabloKontrol passes
 * the table name and a CREATE TABLE statement to clsTabloIslemleri.instance.TabloEkle.
 */
using System;

namespace DRATERA.YonetimPaneli.DatabaseDB.NormalTablolar.Tables
{
    public class tbl_LANRERO_KAPILAR : nrmTbl
    {
        public static tbl_LANRERO_KAPILAR instance
        {
            get
            {
                return lazy.Value;
            }
        }
        private static Lazy<tbl_LANRERO_KAPILAR> lazy =
       new Lazy<tbl_LANRERO_KAPILAR>(() => new tbl_LANRERO_KAPILAR());

        public tbl_LANRERO_KAPILAR()
        {
        }

        public void TabloKontrol()
        {
            string tabloadi = "LANRERO_KAPILAR";
            
            // KODU is capped at 16 characters and ACIKLAMASI at 50. Longer values are rejected by
            // SQL Server rather than stored. CADDE_ID and KULLANICI_ID are nullable ints with no
            // foreign key.
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm { tabloAdi = tabloadi, createSorgu = @"CREATE TABLE [dbo].[LANRERO_KAPILAR]([ID] [int] IDENTITY(1,1) NOT NULL,[CADDE_ID] [int] NULL,[KODU] [nvarchar](16) NULL,[ACIKLAMASI] [nvarchar](50) NULL,[KULLANICI_ID] [int] NULL,CONSTRAINT [PK_LANRERO_KAPILAR] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]" });
        }
    }
}
