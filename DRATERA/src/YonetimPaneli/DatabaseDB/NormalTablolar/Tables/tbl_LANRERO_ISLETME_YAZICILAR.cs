/*
 * Registers the LANRERO_ISLETME_YAZICILAR table. Its TabloKontrol, called on the lazily built
 * shared instance, passes the table name and a CREATE TABLE statement to
 * clsTabloIslemleri.instance.TabloEkle.
 */
using System;

namespace DRATERA.YonetimPaneli.DatabaseDB.NormalTablolar.Tables
{
    public class tbl_LANRERO_ISLETME_YAZICILAR : nrmTbl
    {
        public static tbl_LANRERO_ISLETME_YAZICILAR instance
        {
            get
            {
                return lazy.Value;
            }
        }
        private static Lazy<tbl_LANRERO_ISLETME_YAZICILAR> lazy =
       new Lazy<tbl_LANRERO_ISLETME_YAZICILAR>(() => new tbl_LANRERO_ISLETME_YAZICILAR());

        public tbl_LANRERO_ISLETME_YAZICILAR()
        {
        }

        public void TabloKontrol()
        {
            string tabloadi = "LANRERO_ISLETME_YAZICILAR";
            // TIP and SUBE_ID are nullable ints and YAZICIYOL holds up to 500 characters. No key
            // other than the identity ID is declared, so rows with the same values can repeat.
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm { tabloAdi = tabloadi, createSorgu = @"CREATE TABLE [dbo].[LANRERO_ISLETME_YAZICILAR]([ID] [int] IDENTITY(1,1) NOT NULL,[TIP] [int] NULL,[YAZICIYOL] [nvarchar](500) NULL,[SUBE_ID] [int] NULL,CONSTRAINT [PK_LANRERO_ISLETME_YAZICILAR] PRIMARY KEY CLUSTERED ([ID] ASC)WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY])" });

        }
    }
}
