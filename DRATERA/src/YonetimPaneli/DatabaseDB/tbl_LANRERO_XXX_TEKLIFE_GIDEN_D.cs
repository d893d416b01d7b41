/*
 * Defines a per-firm detail table with SATIR_ID, TALEP_NO, BELGE_NO and an int MIKTAR.
 * TabloKontrol creates it through TabloEkle and then adds AMBAR_ID and URUN_ID through two
 * KolonEkle calls on clsTabloIslemleri.instance, which must follow the create.
 */
namespace DRATERA.YonetimPaneli.DatabaseDB
{

    public class tbl_LANRERO_XXX_TEKLIFE_GIDEN_D : frmTbl
    {

        #region SingleTon
        /// <summary>
        /// Lazy&lt;T&gt; builds the shared instance once, on first read.
        /// </summary>
        private static System.Lazy<tbl_LANRERO_XXX_TEKLIFE_GIDEN_D> lazy =
        new System.Lazy<tbl_LANRERO_XXX_TEKLIFE_GIDEN_D>(() => new tbl_LANRERO_XXX_TEKLIFE_GIDEN_D());

        public static tbl_LANRERO_XXX_TEKLIFE_GIDEN_D instance
        {
            get
            {
                return lazy.Value;
            }
        }
        public tbl_LANRERO_XXX_TEKLIFE_GIDEN_D()
        {

        }
        #endregion

        public void TabloKontrol(string frmNo)
        {

            // Table name example: frmNo "001" gives LANRERO_001_TEKLIFE_GIDEN_D.
            string tabloAdi = "LANRERO_" + frmNo + "_TEKLIFE_GIDEN_D";

            #region Tablolar
            // The leading spaces inside the verbatim string are only whitespace to SQL and do not
            // change the statement.
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm()
            {
                tabloAdi = tabloAdi,
                createSorgu = @"CREATE TABLE [dbo].["+tabloAdi+@"](
	                        [ID] [int] IDENTITY(1,1) NOT NULL,
	                        [SATIR_ID] [int] NULL,
	                        [TALEP_NO] [nvarchar](50) NULL,
	                        [BELGE_NO] [nvarchar](50) NULL,
	                        [MIKTAR] [int] NULL,
                            CONSTRAINT [PK_" + tabloAdi + @"] PRIMARY KEY CLUSTERED 
                        (
	                        [ID] ASC
                        )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                        ) ON [PRIMARY]"
            });
            #endregion

            #region Kolonlar

            // AMBAR_ID is added as NOT NULL DEFAULT 0, so existing rows get 0 and later inserts
            // that leave it out also get 0. The ALTER text repeats the table name parts instead of
            // using tabloAdi.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "AMBAR_ID",
                createSorgu = "ALTER TABLE " + "LANRERO_" + frmNo + "_TEKLIFE_GIDEN_D" + " ADD " +
            "	AMBAR_ID INT NOT NULL DEFAULT ((0))"
            });

            // URUN_ID follows the same NOT NULL, default 0 rule as AMBAR_ID.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "URUN_ID",
                createSorgu = "ALTER TABLE " + "LANRERO_" + frmNo + "_TEKLIFE_GIDEN_D" + " ADD " +
            "	URUN_ID INT NOT NULL DEFAULT ((0))"
            });
            #endregion


        }

    }
}
