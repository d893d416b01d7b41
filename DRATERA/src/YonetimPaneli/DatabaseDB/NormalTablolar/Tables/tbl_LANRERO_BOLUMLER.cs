using System;

namespace DRATERA.YonetimPaneli.DatabaseDB.NormalTablolar.Tables
{
    /// <summary>
    /// Bins, the last level of a warehouse address (area / aisle / door / floor / bin); each
    /// belongs to a floor through KAT_ID and carries its own barcode and size.
    /// </summary>
    public class tbl_LANRERO_BOLUMLER : nrmTbl
    {
        private static readonly Lazy<tbl_LANRERO_BOLUMLER> lazy = new Lazy<tbl_LANRERO_BOLUMLER>(() => new tbl_LANRERO_BOLUMLER());
        public static tbl_LANRERO_BOLUMLER instance { get { return lazy.Value; } }

        public void TabloKontrol()
        {
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm()
            {
                tabloAdi = "LANRERO_BOLUMLER",
                createSorgu = "CREATE TABLE [dbo].[LANRERO_BOLUMLER]([ID] [int] IDENTITY(1,1) NOT NULL," +
                "[KAT_ID] [int] NULL,[KODU] [nvarchar](16) NULL,[ACIKLAMASI] [nvarchar](50) NULL,[BARKOD] [nvarchar](50) NULL," +
                "[KULLANICI_ID] [int] NULL,[EN] [decimal](18, 2) NOT NULL DEFAULT ((0))," +
                "[BOY] [decimal](18, 2) NOT NULL DEFAULT ((0)),[DERINLIK] [decimal](18, 2) NOT NULL DEFAULT ((0))," +
                "CONSTRAINT [PK_LANRERO_BOLUMLER] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]"
            });
        }
    }
}
