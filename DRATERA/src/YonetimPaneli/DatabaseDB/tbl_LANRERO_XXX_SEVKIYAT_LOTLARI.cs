/*
 * Defines a per-firm table of lot rows (SATIR_ID, LOT_ID, LOT_NO, MIKTAR, SKT). TabloKontrol first
 * passes the CREATE TABLE text to TabloEkle, then passes an ALTER TABLE that adds BIRIM_ID to
 * KolonEkle, both on clsTabloIslemleri.instance.
 */
namespace DRATERA.YonetimPaneli.DatabaseDB
{

    public class tbl_LANRERO_XXX_SEVKIYAT_LOTLARI : frmTbl
    {

        #region SingleTon
        private static System.Lazy<tbl_LANRERO_XXX_SEVKIYAT_LOTLARI> lazy =
        new System.Lazy<tbl_LANRERO_XXX_SEVKIYAT_LOTLARI>(() => new tbl_LANRERO_XXX_SEVKIYAT_LOTLARI());

        public static tbl_LANRERO_XXX_SEVKIYAT_LOTLARI instance
        {
            get
            {
                return lazy.Value;
            }
        }
        public tbl_LANRERO_XXX_SEVKIYAT_LOTLARI()
        {

        }
        #endregion

        public void TabloKontrol(string frmNo)
        {

            // Table name example: frmNo "001" gives LANRERO_001_SEVKIYAT_LOTLARI.
            string tabloAdi = "LANRERO_" + frmNo + "_SEVKIYAT_LOTLARI";

            #region Tablolar
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm()
            {
                tabloAdi = tabloAdi,
                createSorgu = @"CREATE TABLE [dbo].["+tabloAdi+ @"](
	[ID] [int] IDENTITY(1,1) NOT NULL,
	[SATIR_ID] [int] NULL,
	[LOT_ID] [int] NULL,
	[LOT_NO] [nvarchar](50) NULL,
	[MIKTAR] [float] NULL,
	[SKT] [datetime] NULL,
 CONSTRAINT [PK_" +tabloAdi+ @"] PRIMARY KEY CLUSTERED 
(
	[ID] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]"
            });
            #endregion


            #region Kolonlar



            // BIRIM_ID is not in the CREATE text, so this call is the only place it is defined. It
            // must stay after TabloEkle because ALTER TABLE fails on a table that does not exist.
            // The ALTER text rebuilds the table name from the same parts as tabloAdi, so a change
            // to the name pattern has to be made in both places.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "BIRIM_ID",
                createSorgu = "ALTER TABLE " + "LANRERO_" + frmNo + "_SEVKIYAT_LOTLARI" + " ADD " +
            "	[BIRIM_ID] [int] NULL"
            });

            #endregion



        }

    }
}
