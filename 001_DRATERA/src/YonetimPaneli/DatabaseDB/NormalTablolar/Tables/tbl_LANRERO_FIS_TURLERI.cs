using System;

namespace DRATERA.YonetimPaneli.DatabaseDB.NormalTablolar.Tables
{
    /// <summary>
    /// Slip types by number (NR) with their Turkish (NAME_) and English (ENNAME_) names.
    /// </summary>
    public class tbl_LANRERO_FIS_TURLERI : nrmTbl
    {
        private static readonly Lazy<tbl_LANRERO_FIS_TURLERI> lazy = new Lazy<tbl_LANRERO_FIS_TURLERI>(() => new tbl_LANRERO_FIS_TURLERI());
        public static tbl_LANRERO_FIS_TURLERI instance { get { return lazy.Value; } }

        public void TabloKontrol()
        {
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm()
            {
                tabloAdi = "LANRERO_FIS_TURLERI",
                createSorgu = "CREATE TABLE [dbo].[LANRERO_FIS_TURLERI]([ID] [int] IDENTITY(1,1) NOT NULL," +
                "[NR] [int] NULL,[NAME_] [nvarchar](100) NULL,[ENNAME_] [nvarchar](100) NULL," +
                "CONSTRAINT [PK_LANRERO_FIS_TURLERI] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]"
            });
        }
    }
}
