using System;

namespace DRATERA.YonetimPaneli.DatabaseDB.NormalTablolar.Tables
{
    /// <summary>
    /// Right numbers (KODU) with their names; the admin panel adds a row for each right it
    /// knows and reads them by KODU.
    /// </summary>
    public class tbl_LANRERO_AUTHORITIES : nrmTbl
    {
        private static readonly Lazy<tbl_LANRERO_AUTHORITIES> lazy = new Lazy<tbl_LANRERO_AUTHORITIES>(() => new tbl_LANRERO_AUTHORITIES());
        public static tbl_LANRERO_AUTHORITIES instance { get { return lazy.Value; } }

        public void TabloKontrol()
        {
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm()
            {
                tabloAdi = "LANRERO_AUTHORITIES",
                createSorgu = "CREATE TABLE [dbo].[LANRERO_AUTHORITIES]([ID] [int] IDENTITY(1,1) NOT NULL," +
                "[KODU] [int] NULL,[NAME_] [nvarchar](250) NULL," +
                "CONSTRAINT [PK_LANRERO_AUTHORITIES] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]"
            });
        }
    }
}
