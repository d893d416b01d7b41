/*
 * Declares the company table: TabloKontrol passes the table name and its CREATE TABLE statement to
 * clsTabloIslemleri.TabloEkle and adds no rows.
 */
using System;

namespace DRATERA.YonetimPaneli.DatabaseDB.NormalTablolar.Tables
{
    /// <summary>
    /// Companies. KODU is the number in the names of the company's own tables
    /// (LANRERO_&lt;KODU&gt;_...), and SURUM_NO is stamped by the company table check.
    /// </summary>
    public class tbl_LANRERO_FIRMALAR : nrmTbl
    {
        /// <summary>
        /// Lazy builds the object on the first read of instance, once even when threads race, and
        /// instance returns that same object afterwards.
        /// </summary>
        private static readonly Lazy<tbl_LANRERO_FIRMALAR> lazy = new Lazy<tbl_LANRERO_FIRMALAR>(() => new tbl_LANRERO_FIRMALAR());
        public static tbl_LANRERO_FIRMALAR instance { get { return lazy.Value; } }

        public void TabloKontrol()
        {
            // KODU is nvarchar(10), the same size as FRM_NO in LANRERO_FIRMA_YAZDIRMA. LOGO
            // defaults to 0 when an insert leaves it out. TEXTIMAGE_ON is there because
            // FIRMA_LOGOSU is an image column stored off-row.
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm()
            {
                tabloAdi = "LANRERO_FIRMALAR",
                createSorgu = "CREATE TABLE [dbo].[LANRERO_FIRMALAR]([ID] [int] IDENTITY(1,1) NOT NULL," +
                "[KODU] [nvarchar](10) NULL,[FIRMA_UNVANI] [nvarchar](250) NULL,[ULKE_ID] [int] NULL,[SEHIR_ID] [int] NULL," +
                "[ILCE_ID] [int] NULL,[ADRES] [nvarchar](500) NULL,[PARA_BIRIMI] [int] NULL,[LOGO] [bit] NOT NULL DEFAULT ((0))," +
                "[LOGO_KODU] [nvarchar](5) NULL,[SURUM_NO] [nvarchar](20) NULL,[FIRMA_LOGOSU] [image] NULL," +
                "CONSTRAINT [PK_LANRERO_FIRMALAR] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]"
            });
        }
    }
}
