/*
 * Registers the LANRERO_ROLL_AUTH table. TabloKontrol on the lazily created shared instance passes
 * the table name and a CREATE TABLE statement to clsTabloIslemleri.instance.TabloEkle.
 */
using System;

namespace DRATERA.YonetimPaneli.DatabaseDB.NormalTablolar.Tables
{
    public class tbl_LANRERO_ROLL_AUTH : nrmTbl
    {
        public static tbl_LANRERO_ROLL_AUTH instance
        {
            get
            {
                return lazy.Value;
            }
        }
        private static Lazy<tbl_LANRERO_ROLL_AUTH> lazy =
       new Lazy<tbl_LANRERO_ROLL_AUTH>(() => new tbl_LANRERO_ROLL_AUTH());

        public tbl_LANRERO_ROLL_AUTH()
        {
        }

        public void TabloKontrol()
        {
            {
                string tabloadi = "LANRERO_ROLL_AUTH";
                // ROLLID and AUTHID are nullable ints with no unique constraint or foreign key.
                // Only ID is a key, so the same pair can be stored more than once.
                clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm { tabloAdi = tabloadi, createSorgu = @"CREATE TABLE [dbo].[LANRERO_ROLL_AUTH]([ID] [int] IDENTITY(1,1) NOT NULL,[ROLLID] [int] NULL,[AUTHID] [int] NULL,CONSTRAINT [PK_LANRERO_ROLL_AUTH] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]" });

            }
        }
    }
}
