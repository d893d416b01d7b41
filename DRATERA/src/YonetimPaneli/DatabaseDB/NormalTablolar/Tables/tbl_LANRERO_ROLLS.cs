/*
 * Registers the LANRERO_ROLLS table. The class has no access modifier and is internal to its
 * assembly. TabloKontrol, through the lazily created shared instance, passes the table name and
 * its CREATE TABLE statement to TabloEkle.
 */
using System;

namespace DRATERA.YonetimPaneli.DatabaseDB.NormalTablolar.Tables
{
    class tbl_LANRERO_ROLLS : nrmTbl
    {
        public static tbl_LANRERO_ROLLS instance
        {
            get
            {
                return lazy.Value;
            }
        }
        private static Lazy<tbl_LANRERO_ROLLS> lazy =
       new Lazy<tbl_LANRERO_ROLLS>(() => new tbl_LANRERO_ROLLS());

        public tbl_LANRERO_ROLLS()
        {
        }

        public void TabloKontrol()
        {
            {
                string tabloadi = "LANRERO_ROLLS";
                // The only data column is NAME_, a nullable nvarchar(50) with no uniqueness rule.
                clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm { tabloAdi = tabloadi, createSorgu = @"CREATE TABLE [dbo].[LANRERO_ROLLS]([ID] [int] IDENTITY(1,1) NOT NULL,[NAME_] [nvarchar](50) NULL,CONSTRAINT [PK_LANRERO_ROLLS] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]" });
            }
        }
    }
}
