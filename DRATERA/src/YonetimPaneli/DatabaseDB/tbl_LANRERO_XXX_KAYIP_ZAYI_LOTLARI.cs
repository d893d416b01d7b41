/*
 * Holds the table of lots recorded against lost lines, one table per company. TabloKontrol builds
 * the table name and the CREATE TABLE text from the company number and passes both to
 * clsTabloIslemleri.TabloEkle.
 */
using System;

namespace DRATERA.YonetimPaneli.DatabaseDB
{
    /// <summary>
    /// Lots of a lost line (SATIR_ID points to KAYIP_ZAYI_SATIR).
    /// </summary>
    public class tbl_LANRERO_XXX_KAYIP_ZAYI_LOTLARI : frmTbl
    {
        private static readonly Lazy<tbl_LANRERO_XXX_KAYIP_ZAYI_LOTLARI> lazy = new Lazy<tbl_LANRERO_XXX_KAYIP_ZAYI_LOTLARI>(() => new tbl_LANRERO_XXX_KAYIP_ZAYI_LOTLARI());
        public static tbl_LANRERO_XXX_KAYIP_ZAYI_LOTLARI instance { get { return lazy.Value; } }

        /// <summary>
        /// frmNo goes into both the table name and the key name. "001" gives
        /// LANRERO_001_KAYIP_ZAYI_LOTLARI with key PK_LANRERO_001_KAYIP_ZAYI_LOTLARI, so each
        /// company number has its own table.
        /// </summary>
        public void TabloKontrol(string frmNo)
        {
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm()
            {
                tabloAdi = "LANRERO_" + frmNo + "_KAYIP_ZAYI_LOTLARI",
                createSorgu = "CREATE TABLE [dbo].[LANRERO_" + frmNo + "_KAYIP_ZAYI_LOTLARI]([ID] [int] IDENTITY(1,1) NOT NULL," +
                "[SATIR_ID] [int] NULL,[LOT_NO] [nvarchar](50) NULL,[MIKTAR] [float] NULL," +
                "CONSTRAINT [PK_LANRERO_" + frmNo + "_KAYIP_ZAYI_LOTLARI] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]"
            });
        }
    }
}
