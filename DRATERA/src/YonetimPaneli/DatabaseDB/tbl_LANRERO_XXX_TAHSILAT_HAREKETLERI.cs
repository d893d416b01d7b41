/*
 * Defines a per-firm table of rows carrying a currency amount, a rate, a date and several
 * reference ids. TabloKontrol passes its name and CREATE TABLE text to
 * clsTabloIslemleri.instance.TabloEkle.
 */
namespace DRATERA.YonetimPaneli.DatabaseDB
{

    public class tbl_LANRERO_XXX_TAHSILAT_HAREKETLERI : frmTbl
    {

        #region SingleTon
        /// <summary>
        /// Lazy&lt;T&gt; builds the shared instance once, on first read.
        /// </summary>
        private static System.Lazy<tbl_LANRERO_XXX_TAHSILAT_HAREKETLERI> lazy =
        new System.Lazy<tbl_LANRERO_XXX_TAHSILAT_HAREKETLERI>(() => new tbl_LANRERO_XXX_TAHSILAT_HAREKETLERI());

        public static tbl_LANRERO_XXX_TAHSILAT_HAREKETLERI instance
        {
            get
            {
                return lazy.Value;
            }
        }
        public tbl_LANRERO_XXX_TAHSILAT_HAREKETLERI()
        {

        }
        #endregion

        public void TabloKontrol(string frmNo)
        {

            // Table name example: frmNo "001" gives LANRERO_001_TAHSILAT_HAREKETLERI.
            string tabloAdi = "LANRERO_" + frmNo + "_TAHSILAT_HAREKETLERI";

            #region Tablolar
            // TL_TUTARI is a computed column and cannot be written. It is not PERSISTED, so it is
            // evaluated on read as DOVIZ_TUTARI times KUR; for example, 100 and 30.5 give 3050. If
            // either input is NULL the result is NULL, and because both are float the product
            // carries float rounding.
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm()
            {
                tabloAdi = tabloAdi,
                createSorgu = @"CREATE TABLE [dbo].["+tabloAdi+@"](
	[ID] [int] IDENTITY(1,1) NOT NULL,
	[KASA_ID] [int] NULL,
	[CARI_ID] [int] NULL,
	[DOVIZ_ID] [int] NULL,
	[BANKA_ID] [int] NULL,
	[HESAP_ID] [int] NULL,
	[TARIH] [datetime] NULL,
	[TURU] [int] NULL,
	[DOVIZ_TUTARI] [float] NULL,
	[KUR] [float] NULL,
	[TCMB] [bit] NULL,
	[TL_TUTARI]  AS ([DOVIZ_TUTARI]*[KUR])
,
	[TIPI] [int] NULL,
	[ACIKLAMA] [nvarchar](500) NULL,
	[VADE] [datetime] NULL,
	[NUMARASI] [nvarchar](50) NULL,
	[ODEME_ID] [int] NULL,
	[MASRAF_ID] [int] NULL," +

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
