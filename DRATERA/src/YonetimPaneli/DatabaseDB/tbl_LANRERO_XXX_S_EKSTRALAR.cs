/*
 * Defines a per-firm table linking FIS_ID to EKSTRA_ID, with a float TUTAR and an int DURUM.
 * TabloKontrol hands its name and CREATE TABLE text to clsTabloIslemleri.instance.TabloEkle.
 */
namespace DRATERA.YonetimPaneli.DatabaseDB
{

    public class tbl_LANRERO_XXX_S_EKSTRALAR : frmTbl
    {

        #region SingleTon
        /// <summary>
        /// Built once on first read of instance by Lazy&lt;T&gt;.
        /// </summary>
        private static System.Lazy<tbl_LANRERO_XXX_S_EKSTRALAR> lazy =
        new System.Lazy<tbl_LANRERO_XXX_S_EKSTRALAR>(() => new tbl_LANRERO_XXX_S_EKSTRALAR());

        public static tbl_LANRERO_XXX_S_EKSTRALAR instance
        {
            get
            {
                return lazy.Value;
            }
        }
        public tbl_LANRERO_XXX_S_EKSTRALAR()
        {

        }
        #endregion

        public void TabloKontrol(string frmNo)
        {

            // Table name example: frmNo "001" gives LANRERO_001_S_EKSTRALAR.
            string tabloAdi = "LANRERO_" + frmNo + "_S_EKSTRALAR";

            #region Tablolar
            // The column list is a verbatim string and the constraint clause a regular one joined
            // with +. The comma after DURUM is what makes the CONSTRAINT clause a table-level
            // primary key on ID instead of part of the DURUM column.
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm()
            {
                tabloAdi = tabloAdi,
                createSorgu = @"CREATE TABLE [dbo].["+tabloAdi+@"](
	[ID] [int] IDENTITY(1,1) NOT NULL,
	[FIS_ID] [int] NULL,
	[EKSTRA_ID] [int] NULL,
	[TUTAR] [float] NULL,
	[DURUM] [int] NULL," +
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
