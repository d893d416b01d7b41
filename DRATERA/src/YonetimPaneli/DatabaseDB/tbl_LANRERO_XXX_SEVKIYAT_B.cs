/*
 * Defines a per-firm table holding AMBAR_ID, CARI_ID, SEVKIYAT_NO and several date fields.
 * TabloKontrol passes its name and CREATE TABLE text to clsTabloIslemleri.instance.TabloEkle, and
 * callers reach the class through the lazily built shared instance.
 */
namespace DRATERA.YonetimPaneli.DatabaseDB
{

    public class tbl_LANRERO_XXX_SEVKIYAT_B : frmTbl
    {

        #region SingleTon
        /// <summary>
        /// Created on the first read of instance; the default Lazy&lt;T&gt; mode makes that
        /// creation happen once even under concurrent reads.
        /// </summary>
        private static System.Lazy<tbl_LANRERO_XXX_SEVKIYAT_B> lazy =
        new System.Lazy<tbl_LANRERO_XXX_SEVKIYAT_B>(() => new tbl_LANRERO_XXX_SEVKIYAT_B());

        public static tbl_LANRERO_XXX_SEVKIYAT_B instance
        {
            get
            {
                return lazy.Value;
            }
        }
        public tbl_LANRERO_XXX_SEVKIYAT_B()
        {

        }
        #endregion

        /// <summary>
        /// The table name is "LANRERO_" + frmNo + "_SEVKIYAT_B". Every column except ID is nullable, so
        /// rows can be inserted with partial data.
        /// </summary>
        public void TabloKontrol(string frmNo)
        {

            string tabloAdi = "LANRERO_" + frmNo + "_SEVKIYAT_B";

            #region Tablolar
            // The statement is a verbatim string, so its tabs and line breaks go to the server as
            // written. tabloAdi is spliced into both the table name and the PK_ constraint name.
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm()
            {
                tabloAdi = tabloAdi,
                createSorgu = @"CREATE TABLE [dbo].["+tabloAdi+@"](
	[ID] [int] IDENTITY(1,1) NOT NULL,
	[AMBAR_ID] [int] NULL,
	[CARI_ID] [int] NULL,
	[ACIKLAMASI] [NVARCHAR](250) NULL,
	[SEVKIYAT_NO] [nvarchar](50) NULL,
	[TARIH] [datetime] NULL,
	[SEVKIYAT_TARIHI] [datetime] NULL,
	[SEVKIYAT_PERSONELI] [int] NULL,
	[SEVKIYAT_ZAMANI] [datetime] NULL,
	[EK1] [NVARCHAR](250) NULL,
	[EK2] [NVARCHAR](250) NULL,
	[EK3] [NVARCHAR](250) NULL,
 CONSTRAINT [PK_" + tabloAdi + @"] PRIMARY KEY CLUSTERED 
(
	[ID] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]"
            });
            #endregion





        }

    }
}
