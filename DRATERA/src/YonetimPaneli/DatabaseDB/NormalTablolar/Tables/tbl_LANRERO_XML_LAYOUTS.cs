/*
 * Declares the grid layout table: TabloKontrol passes the table name and its CREATE TABLE
 * statement to clsTabloIslemleri.TabloEkle and does nothing more.
 */
using System;

namespace DRATERA.YonetimPaneli.DatabaseDB.NormalTablolar.Tables
{
    /// <summary>
    /// Saved grid layouts, one per user and screen number.
    /// </summary>
    public class tbl_LANRERO_XML_LAYOUTS : nrmTbl
    {
        /// <summary>
        /// Lazy builds the object on the first read of instance, once even when threads race, and
        /// instance returns that same object afterwards.
        /// </summary>
        private static readonly Lazy<tbl_LANRERO_XML_LAYOUTS> lazy = new Lazy<tbl_LANRERO_XML_LAYOUTS>(() => new tbl_LANRERO_XML_LAYOUTS());
        public static tbl_LANRERO_XML_LAYOUTS instance { get { return lazy.Value; } }

        public void TabloKontrol()
        {
            // No unique constraint covers KULLANICI_ID and EKRAN_NO, so the one-per-pair rule is
            // kept by the code that saves layouts. LAYOUT is nvarchar(max), hence TEXTIMAGE_ON.
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm()
            {
                tabloAdi = "LANRERO_XML_LAYOUTS",
                createSorgu = "CREATE TABLE [dbo].[LANRERO_XML_LAYOUTS]([ID] [int] IDENTITY(1,1) NOT NULL," +
                "[KULLANICI_ID] [int] NULL,[EKRAN_NO] [int] NULL,[LAYOUT] [nvarchar](max) NULL," +
                "CONSTRAINT [PK_LANRERO_XML_LAYOUTS] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]"
            });
        }
    }
}
