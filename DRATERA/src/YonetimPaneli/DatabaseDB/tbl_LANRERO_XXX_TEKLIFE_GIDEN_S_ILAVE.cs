/*
 * Defines a per-firm table of rows keyed to SATIR_ID with PARA_BIRIMI, VADE and BIRIM_FIYAT.
 * TabloKontrol passes its name and CREATE TABLE text to clsTabloIslemleri.instance.TabloEkle,
 * which callers reach through the lazily created shared instance.
 */
using DRATERA.YonetimPaneli.DatabaseDB;
using System;
using System.Data.SqlClient;

namespace DRATERA.YonetimPaneli.DatabaseDB
{
    public class tbl_LANRERO_XXX_TEKLIFE_GIDEN_S_ILAVE : frmTbl
    {
        #region SingleTon
        /// <summary>
        /// Lazy&lt;T&gt; in its default mode runs this factory once, even under concurrent reads of
        /// instance.
        /// </summary>
        private static System.Lazy<tbl_LANRERO_XXX_TEKLIFE_GIDEN_S_ILAVE> lazy =
        new System.Lazy<tbl_LANRERO_XXX_TEKLIFE_GIDEN_S_ILAVE>(() => new tbl_LANRERO_XXX_TEKLIFE_GIDEN_S_ILAVE());

        public static tbl_LANRERO_XXX_TEKLIFE_GIDEN_S_ILAVE instance
        {
            get
            {
                return lazy.Value;
            }
        }
        public tbl_LANRERO_XXX_TEKLIFE_GIDEN_S_ILAVE()
        {

        }
        #endregion

        public void TabloKontrol(string frmNo)
        {

            // Table name example: frmNo "001" gives LANRERO_001_TEKLIFE_GIDEN_S_ILAVE.
            string tabloAdi = "LANRERO_" + frmNo + "_TEKLIFE_GIDEN_S_ILAVE";

            #region Tablolar
            // SATIR_ID is NOT NULL with no default, so each insert must supply it. VADE and
            // BIRIM_FIYAT are NOT NULL DEFAULT 0, so leaving them out stores 0, and only
            // PARA_BIRIMI may be NULL.
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm()
            {
                tabloAdi = tabloAdi,
                createSorgu = @"CREATE TABLE [dbo].["+tabloAdi+ @"](
	[ID] [int] IDENTITY(1,1) NOT NULL,
	[SATIR_ID] [int] NOT NULL,
	[PARA_BIRIMI] [nvarchar](50) NULL,
	[VADE] [int] NOT NULL DEFAULT (0),
	[BIRIM_FIYAT] [float] NOT NULL DEFAULT (0), " +

 " CONSTRAINT [PK_" + "LANRERO_" + frmNo + "_TEKLIFEN_GIDEN_S_ILAVE" + @"] PRIMARY KEY CLUSTERED 
(
	[ID] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]"
            });
            #endregion


        }

    }
}
