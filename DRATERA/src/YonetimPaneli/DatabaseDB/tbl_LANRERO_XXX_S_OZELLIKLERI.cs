/*
 * Defines a per-firm table of description and value text pairs (ACIKLAMASI, DEGERI) keyed to
 * SATIR_ID. TabloKontrol passes its name and CREATE TABLE text to
 * clsTabloIslemleri.instance.TabloEkle.
 */
namespace DRATERA.YonetimPaneli.DatabaseDB
{

    public class tbl_LANRERO_XXX_S_OZELLIKLERI : frmTbl
    {

        #region SingleTon
        /// <summary>
        /// Lazy&lt;T&gt; creates the shared instance on first access, once even under concurrent
        /// reads.
        /// </summary>
        private static System.Lazy<tbl_LANRERO_XXX_S_OZELLIKLERI> lazy =
        new System.Lazy<tbl_LANRERO_XXX_S_OZELLIKLERI>(() => new tbl_LANRERO_XXX_S_OZELLIKLERI());

        public static tbl_LANRERO_XXX_S_OZELLIKLERI instance
        {
            get
            {
                return lazy.Value;
            }
        }
        public tbl_LANRERO_XXX_S_OZELLIKLERI()
        {

        }
        #endregion

        public void TabloKontrol(string frmNo)
        {

            // Table name example: frmNo "001" gives LANRERO_001_S_OZELLIKLERI.
            string tabloAdi = "LANRERO_" + frmNo + "_S_OZELLIKLERI";

            #region Tablolar
            // DEGERI allows 500 characters and ACIKLAMASI 250. nvarchar stores two bytes per
            // character, so a full DEGERI takes up to 1000 bytes.
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm()
            {
                tabloAdi = tabloAdi,
                createSorgu = @"CREATE TABLE [dbo].["+tabloAdi+@"](
	[ID] [int] IDENTITY(1,1) NOT NULL,
	[SATIR_ID] [int] NULL,
	[ACIKLAMASI] [nvarchar](250) NULL,
	[DEGERI] [nvarchar](500) NULL," +
 " CONSTRAINT [PK_" + tabloAdi + @"] PRIMARY KEY CLUSTERED 
(
	[ID] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]"
            });
            #endregion



        }

    }
}
