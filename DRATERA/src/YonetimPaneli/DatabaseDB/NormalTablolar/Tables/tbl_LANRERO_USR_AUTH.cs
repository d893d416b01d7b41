/*
 * Declares the LANRERO_USR_AUTH table, which pairs a USER_ID with an AUTH_ID, by passing its name
 * and CREATE TABLE script to clsTabloIslemleri.TabloEkle; nothing is inserted here.
 */
using System;

namespace DRATERA.YonetimPaneli.DatabaseDB.NormalTablolar.Tables
{
    public class tbl_LANRERO_USR_AUTH : nrmTbl
    {
        private static readonly Lazy<tbl_LANRERO_USR_AUTH> lazy = new Lazy<tbl_LANRERO_USR_AUTH>(() => new tbl_LANRERO_USR_AUTH());
        public static tbl_LANRERO_USR_AUTH instance { get { return lazy.Value; } }
        public tbl_LANRERO_USR_AUTH() { }
        public void TabloKontrol()
        {
            string _tableName = "LANRERO_USR_AUTH";
            // Neither column has a foreign key, NOT NULL or unique constraint, so the database
            // accepts duplicate pairs, NULL halves and IDs that match no row elsewhere.
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm()
            {
                tabloAdi = _tableName,
                createSorgu = @"CREATE TABLE [dbo].[" + _tableName + "](" +
                "[ID] [int] IDENTITY(1,1) NOT NULL," +
                "	[USER_ID] [int] NULL," +
                "	[AUTH_ID] [int] NULL," +
                " CONSTRAINT [PK_" + _tableName + "] PRIMARY KEY CLUSTERED " +
                "(" +
                    "[ID] ASC" +
                ")WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]" +
                ") ON [PRIMARY]"
            });

        }
    }
}
