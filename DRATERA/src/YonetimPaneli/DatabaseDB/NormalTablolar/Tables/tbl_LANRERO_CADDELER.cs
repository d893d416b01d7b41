using System;

namespace DRATERA.YonetimPaneli.DatabaseDB.NormalTablolar.Tables
{
    /// <summary>
    /// Aisles of an area (ALAN_ID). The restaurant screens use the same rows as the tables of a
    /// seating area, with DURUMU 0 for active and KULLANIMDA_MI 0 for a free table.
    /// </summary>
    public class tbl_LANRERO_CADDELER : nrmTbl
    {
        private static readonly Lazy<tbl_LANRERO_CADDELER> lazy = new Lazy<tbl_LANRERO_CADDELER>(() => new tbl_LANRERO_CADDELER());
        public static tbl_LANRERO_CADDELER instance { get { return lazy.Value; } }

        public void TabloKontrol()
        {
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm()
            {
                tabloAdi = "LANRERO_CADDELER",
                createSorgu = "CREATE TABLE [dbo].[LANRERO_CADDELER]([ID] [int] IDENTITY(1,1) NOT NULL," +
                "[ALAN_ID] [int] NULL,[KODU] [nvarchar](16) NULL,[ACIKLAMASI] [nvarchar](50) NULL,[KULLANICI_ID] [int] NULL," +
                "[DURUMU] [bit] NOT NULL DEFAULT ((0)),[KULLANIMDA_MI] [bit] NOT NULL DEFAULT ((0))," +
                "CONSTRAINT [PK_LANRERO_CADDELER] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]"
            });
        }
    }
}
