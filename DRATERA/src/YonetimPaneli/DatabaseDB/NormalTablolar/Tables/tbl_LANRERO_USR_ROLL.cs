/*
 * Declares the LANRERO_USR_ROLL table, which holds USERID and ROLLID pairs, by handing its name
 * and CREATE TABLE script to clsTabloIslemleri.TabloEkle; it seeds no rows.
 */
using System;

namespace DRATERA.YonetimPaneli.DatabaseDB.NormalTablolar.Tables
{
    public class tbl_LANRERO_USR_ROLL : nrmTbl
    {
        private static readonly Lazy<tbl_LANRERO_USR_ROLL> lazy = new Lazy<tbl_LANRERO_USR_ROLL>(() => new tbl_LANRERO_USR_ROLL());
        public static tbl_LANRERO_USR_ROLL instance { get { return lazy.Value; } }
        public tbl_LANRERO_USR_ROLL() { }
        public void TabloKontrol()
        {
            string _tableName = "LANRERO_USR_ROLL";
            // Unlike LANRERO_USR_AUTH, these columns have no underscore (USERID, ROLLID), and SQL
            // written against them must match that spelling. No key or unique rule stops the same
            // pair from being stored twice.
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm()
            {
                tabloAdi = _tableName,
                createSorgu = @"CREATE TABLE [dbo].[" + _tableName + "](" +
                "[ID] [int] IDENTITY(1,1) NOT NULL," +
                "	[USERID] [int] NULL," +
                "	[ROLLID] [int] NULL," +
                " CONSTRAINT [PK_" + _tableName + "] PRIMARY KEY CLUSTERED " +
                "(" +
                    "[ID] ASC" +
                ")WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]" +
                ") ON [PRIMARY]"
            });

        }
    }
}
