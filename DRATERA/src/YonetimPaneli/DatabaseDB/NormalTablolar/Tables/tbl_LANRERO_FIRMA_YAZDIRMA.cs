using System;

namespace DRATERA.YonetimPaneli.DatabaseDB.NormalTablolar.Tables
{
    /// <summary>
    /// Slips waiting to be printed on a terminal printer: FIS_ID is the slip in company FRM_NO, and
    /// BAS turns 1 once it has been handled.
    /// </summary>
    public class tbl_LANRERO_FIRMA_YAZDIRMA : nrmTbl
    {
        private static readonly Lazy<tbl_LANRERO_FIRMA_YAZDIRMA> lazy = new Lazy<tbl_LANRERO_FIRMA_YAZDIRMA>(() => new tbl_LANRERO_FIRMA_YAZDIRMA());
        public static tbl_LANRERO_FIRMA_YAZDIRMA instance { get { return lazy.Value; } }

        public void TabloKontrol()
        {
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm()
            {
                tabloAdi = "LANRERO_FIRMA_YAZDIRMA",
                createSorgu = "CREATE TABLE [dbo].[LANRERO_FIRMA_YAZDIRMA]([ID] [int] IDENTITY(1,1) NOT NULL," +
                "[FRM_NO] [nvarchar](10) NULL,[FIS_ID] [int] NULL,[BAS] [bit] NOT NULL DEFAULT ((0))," +
                "CONSTRAINT [PK_LANRERO_FIRMA_YAZDIRMA] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]"
            });
        }
    }
}
