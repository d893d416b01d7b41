/*
 * Declares the schema of a per-firm table of addresses tied to CARI_ID. TabloKontrol turns a firm
 * number into a table name and hands that name, with a matching CREATE TABLE statement, to
 * clsTabloIslemleri.instance.TabloEkle.
 */
namespace DRATERA.YonetimPaneli.DatabaseDB
{
    public class tbl_LANRERO_XXX_SEVKIYAT_ADRESLERI : frmTbl
    {

        #region SingleTon
        /// <summary>
        /// Lazy&lt;T&gt; in its default thread-safe mode runs the factory once, so every read of
        /// instance returns the same object.
        /// </summary>
        private static System.Lazy<tbl_LANRERO_XXX_SEVKIYAT_ADRESLERI> lazy =
        new System.Lazy<tbl_LANRERO_XXX_SEVKIYAT_ADRESLERI>(() => new tbl_LANRERO_XXX_SEVKIYAT_ADRESLERI());

        public static tbl_LANRERO_XXX_SEVKIYAT_ADRESLERI instance
        {
            get
            {
                return lazy.Value;
            }
        }
        public tbl_LANRERO_XXX_SEVKIYAT_ADRESLERI()
        {

        }
        #endregion

        /// <summary>
        /// frmNo is put straight into the table name. For example, "001" gives
        /// LANRERO_001_SEVKIYAT_ADRESLERI.
        /// </summary>
        public void TabloKontrol(string frmNo)
        {

            string tabloAdi = "LANRERO_" + frmNo + "_SEVKIYAT_ADRESLERI";

            #region Tablolar
            // The primary key constraint is named PK_ plus tabloAdi, so tables for different firms
            // get different constraint names. SQL Server needs this because constraint names must
            // be unique within a schema.
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm()
            {
                tabloAdi = tabloAdi,
                createSorgu = "CREATE TABLE [dbo].["+tabloAdi+"](" +
"	[ID] [int] IDENTITY(1,1) NOT NULL," +
"	[CARI_ID] [int] NULL," +
"	[KODU] [nvarchar](50) NULL," +
"	[ULKE_ID] [int] NULL," +
"	[BOLGE_ID] [int] NULL," +
"	[IL_ID] [int] NULL," +
"	[ILCE_ID] [int] NULL," +
"	[ADRES] [nvarchar](500) NULL," +
"	[TELEFON1] [nvarchar](50) NULL," +
"	[KULLANICI_ID] [int] NULL," +
" CONSTRAINT [PK_" + tabloAdi + "] PRIMARY KEY CLUSTERED " +
"(" +
"	[ID] ASC" +
")WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]" +
") ON [PRIMARY]"
            });
            #endregion

        }

    }
}
