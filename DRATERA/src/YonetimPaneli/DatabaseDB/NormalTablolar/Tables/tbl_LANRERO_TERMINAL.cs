/*
 * Makes sure the LANRERO_TERMINAL table is declared and then records this machine in it. The board
 * serials are passed through MyCrypto.SifreUygula, and the result is stored in ANAKART. A DELETE
 * of any row holding that same value runs before the INSERT, so repeated calls leave one row for
 * this machine instead of adding another each time.
 */
using DRATERA.YonetimPaneli.Lisans;
using System;
using System.Data;
using System.Data.SqlClient;

namespace DRATERA.YonetimPaneli.DatabaseDB.NormalTablolar.Tables
{
    public class tbl_LANRERO_TERMINAL : nrmTbl
    {
        private static readonly Lazy<tbl_LANRERO_TERMINAL> lazy = new Lazy<tbl_LANRERO_TERMINAL>(() => new tbl_LANRERO_TERMINAL());
        public static tbl_LANRERO_TERMINAL instance { get { return lazy.Value; } }

        public tbl_LANRERO_TERMINAL()
        { }

        public void TabloKontrol()
        {
            string _tableName = "LANRERO_TERMINAL";

            // The table holds only the identity key and a nullable ANAKART of up to 150
            // characters; SQL Server rejects the insert of a longer encrypted value.
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm()
            {
                tabloAdi = _tableName,
                createSorgu = @"CREATE TABLE [dbo].[" + _tableName + "](" +
                "[ID] [int] IDENTITY(1,1) NOT NULL," +
                "	[ANAKART] [nvarchar](150) NULL," +
             " CONSTRAINT [PK_" + _tableName + "] PRIMARY KEY CLUSTERED " +
            "(" +
                "[ID] ASC" +
            ")WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]" +
            ") ON [PRIMARY]"
            });


            // The serials and SifreUygula are evaluated again for the INSERT, so this DELETE
            // removes the row left by an earlier call only if SifreUygula gives the same text for
            // the same input every time. Both statements bind the value as the @ANAKART parameter
            // rather than splicing it into the SQL.
            MyLibrary.MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "DELETE FROM LANRERO_TERMINAL WHERE ANAKART = (@ANAKART)", CommandType.Text, 60, out MyLibrary.MyConnect.Instance.exp,
                  new MyLibrary.MyConnect.KomutArgumanlari()
                  {
                      Parametre = MyLibrary.MyCrypto.Instance.SifreUygula(clsLisansx.Instance.getBoardSerials(), "@LANRERO_%"),
                      ParametreAdi = "@ANAKART"
                  }
                );

            // Must run after the DELETE; in the other order the fresh row would match the DELETE
            // and be removed with the old one.
            MyLibrary.MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "INSERT INTO LANRERO_TERMINAL (ANAKART) values (@ANAKART)", CommandType.Text, 60, out MyLibrary.MyConnect.Instance.exp,
                 new MyLibrary.MyConnect.KomutArgumanlari()
                 {
                     Parametre = MyLibrary.MyCrypto.Instance.SifreUygula(clsLisansx.Instance.getBoardSerials(), "@LANRERO_%"),
                     ParametreAdi = "@ANAKART"
                 }
               );

        }
    }
}
