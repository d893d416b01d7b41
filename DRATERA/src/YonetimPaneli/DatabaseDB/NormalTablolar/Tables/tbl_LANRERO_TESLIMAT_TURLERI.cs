/*
 * Declares the LANRERO_TESLIMAT_TURLERI table through clsTabloIslemleri.TabloEkle by passing its
 * name and CREATE TABLE script, and seeds no rows.
 */
using System;

namespace DRATERA.YonetimPaneli.DatabaseDB.NormalTablolar.Tables
{
    public class tbl_LANRERO_TESLIMAT_TURLERI : nrmTbl
    {
        private static readonly Lazy<tbl_LANRERO_TESLIMAT_TURLERI> lazy = new Lazy<tbl_LANRERO_TESLIMAT_TURLERI>(() => new tbl_LANRERO_TESLIMAT_TURLERI());
        public static tbl_LANRERO_TESLIMAT_TURLERI instance { get { return lazy.Value; } }
        public tbl_LANRERO_TESLIMAT_TURLERI() { }
        public void TabloKontrol()
        {
            string _tableName = "LANRERO_TESLIMAT_TURLERI";
            // KODU has no unique constraint, so the database accepts two rows with the same code.
            // AKTIF is a nullable bit, so a row can hold true, false or NULL.
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm()
            {
                tabloAdi = _tableName,
                createSorgu = @"CREATE TABLE [dbo].[" + _tableName + "](" +
                "[ID] [int] IDENTITY(1,1) NOT NULL," +
                 "[KODU] [nvarchar](50) NULL," +
                 "[ACIKLAMASI] [nvarchar](100) NULL," +
                 "[AKTIF] [bit] NULL," +
                 "CONSTRAINT [PK_" + _tableName + "] PRIMARY KEY CLUSTERED " +
                "(" +
                "[ID] ASC " +
                ")WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]" +
                ") ON [PRIMARY]"
            });
        }
    }
}
