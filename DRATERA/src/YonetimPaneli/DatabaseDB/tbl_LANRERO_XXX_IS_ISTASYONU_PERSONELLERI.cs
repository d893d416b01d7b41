/*
 * Creates LANRERO_<frmNo>_IS_ISTASYONU_PERSONELLERI through one shared instance by passing its
 * name and CREATE TABLE statement to clsTabloIslemleri.TabloEkle, with ID as an identity clustered
 * primary key.
 */
using System;

namespace DRATERA.YonetimPaneli.DatabaseDB
{
    public class tbl_LANRERO_XXX_IS_ISTASYONU_PERSONELLERI : frmTbl
    {
        private static Lazy<tbl_LANRERO_XXX_IS_ISTASYONU_PERSONELLERI> lazy = new Lazy<tbl_LANRERO_XXX_IS_ISTASYONU_PERSONELLERI>(() => new tbl_LANRERO_XXX_IS_ISTASYONU_PERSONELLERI());

        public static tbl_LANRERO_XXX_IS_ISTASYONU_PERSONELLERI instance { get { return lazy.Value; } }

        public tbl_LANRERO_XXX_IS_ISTASYONU_PERSONELLERI()
        {

        }
        /// <summary>
        /// The primary key name here follows a different pattern from the table name. Any code that
        /// looks the constraint up by name must use
        /// PK_LANRERO_&lt;frmNo&gt;_URETIM_ISTAYON_PERSONELLERI.
        /// </summary>
        public void TabloKontrol(string frmNo)
        {
            string tabloAdi = "LANRERO_" + frmNo + "_IS_ISTASYONU_PERSONELLERI";
            // DURUMU is NOT NULL with default 1, so a row inserted without a value for it gets 1.
            // UNVAN and SIFRE are nullable text columns of up to 100 and 500 characters.
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm()
            {
                tabloAdi = tabloAdi,
                createSorgu = "CREATE TABLE [dbo].[LANRERO_" + frmNo + "_IS_ISTASYONU_PERSONELLERI](" +
"	[ID] [int] IDENTITY(1,1) NOT NULL," +
"	[UNVAN] [nvarchar](100) NULL," +
"	[SIFRE] [nvarchar](500) NULL," +
"	[DURUMU] [bit] NOT NULL DEFAULT ((1))," +
" CONSTRAINT [PK_LANRERO_" + frmNo + "_URETIM_ISTAYON_PERSONELLERI] PRIMARY KEY CLUSTERED " +
"(" +
"	[ID] ASC" +
")WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]" +
") ON [PRIMARY]"
            });
        }
    }
}
