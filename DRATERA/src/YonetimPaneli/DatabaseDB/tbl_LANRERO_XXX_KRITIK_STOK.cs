/*
 * Holds the critical stock table for one company. TabloKontrol passes its name and CREATE TABLE
 * text, both built from the company number, to clsTabloIslemleri.TabloEkle.
 */
using System;

namespace DRATERA.YonetimPaneli.DatabaseDB
{
    /// <summary>
    /// Critical stock level of a product per warehouse.
    /// </summary>
    public class tbl_LANRERO_XXX_KRITIK_STOK : frmTbl
    {
        /// <summary>
        /// Lazy creates the single instance on first access, and only once, even when several
        /// threads ask at the same time.
        /// </summary>
        private static readonly Lazy<tbl_LANRERO_XXX_KRITIK_STOK> lazy = new Lazy<tbl_LANRERO_XXX_KRITIK_STOK>(() => new tbl_LANRERO_XXX_KRITIK_STOK());
        public static tbl_LANRERO_XXX_KRITIK_STOK instance { get { return lazy.Value; } }

        public void TabloKontrol(string frmNo)
        {
            // ITEM_ID and AMBAR_ID are plain int columns with no unique constraint, so a product
            // and warehouse pair can appear in more than one row.
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm()
            {
                tabloAdi = "LANRERO_" + frmNo + "_KRITIK_STOK",
                createSorgu = "CREATE TABLE [dbo].[LANRERO_" + frmNo + "_KRITIK_STOK]([ID] [int] IDENTITY(1,1) NOT NULL," +
                "[ITEM_ID] [int] NULL,[AMBAR_ID] [int] NULL,[MIKTAR] [float] NULL," +
                "CONSTRAINT [PK_LANRERO_" + frmNo + "_KRITIK_STOK] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]"
            });
        }
    }
}
