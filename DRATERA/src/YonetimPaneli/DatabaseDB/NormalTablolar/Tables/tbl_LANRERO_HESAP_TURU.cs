using System;
using System.Data;

namespace DRATERA.YonetimPaneli.DatabaseDB.NormalTablolar.Tables
{
    /// <summary>
    /// Bank account types (KODU, ACIKLAMASI) that the firms' bank accounts point to by HESAP_ID.
    /// </summary>
    public class tbl_LANRERO_HESAP_TURU : nrmTbl
    {
        private static readonly Lazy<tbl_LANRERO_HESAP_TURU> lazy = new Lazy<tbl_LANRERO_HESAP_TURU>(() => new tbl_LANRERO_HESAP_TURU());
        public static tbl_LANRERO_HESAP_TURU instance { get { return lazy.Value; } }

        public void TabloKontrol()
        {
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm()
            {
                tabloAdi = "LANRERO_HESAP_TURU",
                createSorgu = "CREATE TABLE [dbo].[LANRERO_HESAP_TURU]([ID] [int] IDENTITY(1,1) NOT NULL," +
                "[KODU] [nvarchar](10) NULL,[ACIKLAMASI] [nvarchar](100) NULL," +
                "CONSTRAINT [PK_LANRERO_HESAP_TURU] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]"
            });
            // The account types are written once, into an empty table: a demand and a time deposit account.
            if (MyLibrary.MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "SELECT COUNT(ID) FROM LANRERO_HESAP_TURU", CommandType.Text, 60, out MyLibrary.MyConnect.Instance.exp) == 0)
                MyLibrary.MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "INSERT INTO LANRERO_HESAP_TURU (KODU, ACIKLAMASI) VALUES ('VADESİZ', 'VADESİZ HESAP'), ('VADELİ', 'VADELİ HESAP')", CommandType.Text, 60, out MyLibrary.MyConnect.Instance.exp);
        }
    }
}
