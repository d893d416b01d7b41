/*
 * Holds the per-company table of slips waiting for lot and label printing. TabloKontrol sends its
 * name and CREATE TABLE text to clsTabloIslemleri.TabloEkle.
 */
using System;

namespace DRATERA.YonetimPaneli.DatabaseDB
{
    /// <summary>
    /// Slips whose lots and labels wait to be printed; BAS turns 1 once printed.
    /// </summary>
    public class tbl_LANRERO_XXX_LOT_VE_ETIKET_BAS : frmTbl
    {
        private static readonly Lazy<tbl_LANRERO_XXX_LOT_VE_ETIKET_BAS> lazy = new Lazy<tbl_LANRERO_XXX_LOT_VE_ETIKET_BAS>(() => new tbl_LANRERO_XXX_LOT_VE_ETIKET_BAS());
        public static tbl_LANRERO_XXX_LOT_VE_ETIKET_BAS instance { get { return lazy.Value; } }

        public void TabloKontrol(string frmNo)
        {
            // BAS is the only nullable-free column besides ID and has a default of 0. A row
            // inserted with only FIS_ID therefore starts as not printed.
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm()
            {
                tabloAdi = "LANRERO_" + frmNo + "_LOT_VE_ETIKET_BAS",
                createSorgu = "CREATE TABLE [dbo].[LANRERO_" + frmNo + "_LOT_VE_ETIKET_BAS]([ID] [int] IDENTITY(1,1) NOT NULL," +
                "[FIS_ID] [int] NULL,[BAS] [bit] NOT NULL DEFAULT ((0))," +
                "CONSTRAINT [PK_LANRERO_" + frmNo + "_LOT_VE_ETIKET_BAS] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]"
            });
        }
    }
}
