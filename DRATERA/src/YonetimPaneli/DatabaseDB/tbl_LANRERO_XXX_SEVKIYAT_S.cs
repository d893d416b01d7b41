/*
 * Defines a per-firm line table with BID, order references, ITEM_ID, BIRIM_ID and two float
 * quantities. TabloKontrol creates it through TabloEkle and then adds BIRIM_FIYAT through
 * KolonEkle, in that order.
 */
namespace DRATERA.YonetimPaneli.DatabaseDB
{

    public class tbl_LANRERO_XXX_SEVKIYAT_S : frmTbl
    {

        #region SingleTon
        private static System.Lazy<tbl_LANRERO_XXX_SEVKIYAT_S> lazy =
        new System.Lazy<tbl_LANRERO_XXX_SEVKIYAT_S>(() => new tbl_LANRERO_XXX_SEVKIYAT_S());

        public static tbl_LANRERO_XXX_SEVKIYAT_S instance
        {
            get
            {
                return lazy.Value;
            }
        }
        public tbl_LANRERO_XXX_SEVKIYAT_S()
        {

        }
        #endregion

        public void TabloKontrol(string frmNo)
        {

            string tabloAdi = "LANRERO_" + frmNo + "_SEVKIYAT_S";

            #region Tablolar
            // The text joins a verbatim part that ends after OKUTULAN_M with a regular part that
            // starts at the constraint. The comma after OKUTULAN_M makes the CONSTRAINT clause a
            // table-level primary key rather than part of that column's definition.
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm()
            {
                tabloAdi = tabloAdi,
                createSorgu = @"CREATE TABLE [dbo].["+tabloAdi+@"](
	[ID] [int] IDENTITY(1,1) NOT NULL,
	[BID] [int] NULL,
	[SIPARIS_B_ID] [int] NULL,
	[SIPARIS_S_ID] [int] NULL,
	[ITEM_ID] [int] NULL,
	[BIRIM_ID] [int] NULL,
	[MIKTAR] [float] NULL,
	[OKUTULAN_M] [float] NULL," +
" CONSTRAINT [PK_" + tabloAdi + @"] PRIMARY KEY CLUSTERED 
(
	[ID] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]"
            });
            #endregion


            #region Kolonlar

            // NOT NULL with DEFAULT 0: when the table already holds rows, SQL Server writes 0 into
            // each existing row, which is what allows a NOT NULL column to be added at all.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "BIRIM_FIYAT",
                createSorgu = "ALTER TABLE " + "LANRERO_" + frmNo + "_SEVKIYAT_S" + " ADD " +
            "	[BIRIM_FIYAT] FLOAT NOT NULL DEFAULT ((0))"
            });

            #endregion

        }

    }
}
