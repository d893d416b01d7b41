/*
 * Declares the general parameter table: TabloKontrol passes the table name and its CREATE TABLE
 * statement to clsTabloIslemleri.TabloEkle and writes no rows.
 */
using System;

namespace DRATERA.YonetimPaneli.DatabaseDB.NormalTablolar.Tables
{
    /// <summary>
    /// The general parameters (clsParametreler), one row per property: PARAMETRE is the property
    /// name and DEGER its value as text.
    /// </summary>
    public class tbl_LANRERO_GENEL_PARAMETRELER : nrmTbl
    {
        /// <summary>
        /// Lazy builds the object on the first read of instance, once even when threads race, and
        /// instance returns that same object afterwards.
        /// </summary>
        private static readonly Lazy<tbl_LANRERO_GENEL_PARAMETRELER> lazy = new Lazy<tbl_LANRERO_GENEL_PARAMETRELER>(() => new tbl_LANRERO_GENEL_PARAMETRELER());
        public static tbl_LANRERO_GENEL_PARAMETRELER instance { get { return lazy.Value; } }

        public void TabloKontrol()
        {
            // PARAMETRE allows up to 100 characters and has no unique constraint, so keeping one
            // row per name is left to the writers. DEGER is nvarchar(max), which is why
            // TEXTIMAGE_ON is present.
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm()
            {
                tabloAdi = "LANRERO_GENEL_PARAMETRELER",
                createSorgu = "CREATE TABLE [dbo].[LANRERO_GENEL_PARAMETRELER]([ID] [int] IDENTITY(1,1) NOT NULL," +
                "[PARAMETRE] [nvarchar](100) NULL,[DEGER] [nvarchar](max) NULL," +
                "CONSTRAINT [PK_LANRERO_GENEL_PARAMETRELER] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]"
            });
        }
    }
}
