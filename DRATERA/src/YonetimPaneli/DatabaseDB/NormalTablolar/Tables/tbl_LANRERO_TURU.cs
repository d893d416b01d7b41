using System;
using System.Data;

namespace DRATERA.YonetimPaneli.DatabaseDB.NormalTablolar.Tables
{
    /// <summary>
    /// Material types; LANRERO_&lt;firm&gt;_MALZEME.TURU points to them by ID.
    /// </summary>
    public class tbl_LANRERO_TURU : nrmTbl
    {
        private static readonly Lazy<tbl_LANRERO_TURU> lazy = new Lazy<tbl_LANRERO_TURU>(() => new tbl_LANRERO_TURU());
        public static tbl_LANRERO_TURU instance { get { return lazy.Value; } }

        public void TabloKontrol()
        {
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm()
            {
                tabloAdi = "LANRERO_TURU",
                createSorgu = "CREATE TABLE [dbo].[LANRERO_TURU]([ID] [int] IDENTITY(1,1) NOT NULL," +
                "[CODE] [nvarchar](50) NULL," +
                "CONSTRAINT [PK_LANRERO_TURU] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]"
            });
            // The types are written once, into an empty table; the product card's type list and
            // the recipes take their names from here.
            if (MyLibrary.MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "SELECT COUNT(ID) FROM LANRERO_TURU", CommandType.Text, 60, out MyLibrary.MyConnect.Instance.exp) == 0)
                MyLibrary.MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "INSERT INTO LANRERO_TURU (CODE) VALUES ('TİCARİ MAL'), ('HAMMADDE'), ('YARI MAMUL'), ('MAMUL')", CommandType.Text, 60, out MyLibrary.MyConnect.Instance.exp);
        }
    }
}
