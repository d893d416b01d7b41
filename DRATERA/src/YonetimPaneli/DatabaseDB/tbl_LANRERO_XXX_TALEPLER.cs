/*
 * Defines a per-firm table of free-text entries with CARI_ID, KULLANICI_ID, a DURUM bit and
 * approval fields. TabloKontrol passes its name and CREATE TABLE text to
 * clsTabloIslemleri.instance.TabloEkle.
 */
namespace DRATERA.YonetimPaneli.DatabaseDB
{

    public class tbl_LANRERO_XXX_TALEPLER : frmTbl
    {

        #region SingleTon
        /// <summary>
        /// Lazy&lt;T&gt; runs this factory once, on the first read of instance.
        /// </summary>
        private static System.Lazy<tbl_LANRERO_XXX_TALEPLER> lazy =
        new System.Lazy<tbl_LANRERO_XXX_TALEPLER>(() => new tbl_LANRERO_XXX_TALEPLER());

        public static tbl_LANRERO_XXX_TALEPLER instance
        {
            get
            {
                return lazy.Value;
            }
        }
        public tbl_LANRERO_XXX_TALEPLER()
        {

        }

        #endregion

        public void TabloKontrol(string frmNo)
        {

            // Table name example: frmNo "001" gives LANRERO_001_TALEPLER.
            string tabloAdi = "LANRERO_" + frmNo + "_TALEPLER";

            #region Tablolar
            // TALEP is nvarchar(max), the only large-value column here. TEXTIMAGE_ON [PRIMARY]
            // places that large-value data on the PRIMARY filegroup along with the rest of the
            // table.
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm()
            {
                tabloAdi = tabloAdi,
                createSorgu = @"CREATE TABLE [dbo].["+tabloAdi+@"](
	[ID] [int] IDENTITY(1,1) NOT NULL,
	[CARI_ID] [int] NULL,
	[KULLANICI_ID] [int] NULL,
	[TARIH] [datetime] NULL,
	[TALEP] [nvarchar](max) NULL,
	[DURUM] [bit] NULL,
	[ONAYLAYAN_ID] [int] NULL,
	[ONAY_ZAMANI] [datetime] NULL,
	[SEVK_ID] [int] NULL," +


" CONSTRAINT [PK_" + tabloAdi + @"] PRIMARY KEY CLUSTERED 
(
	[ID] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]"
            });
            #endregion



        }

    }
}
