/*
 * Declares a table with integer columns FIRMA_ID, URUN_ID, BIRIM_ID and ISLETME_KATEGORI_ID plus
 * MIKTAR and FIYAT amounts. TabloKontrol passes its CREATE TABLE statement to
 * clsTabloIslemleri.TabloEkle. The one shared object is reached through instance, which Lazy
 * builds on first read.
 */
using System;


namespace DRATERA.YonetimPaneli.DatabaseDB.NormalTablolar.Tables
{
    public class tbl_LANRERO_ISLETME_KATEGORI_ILAVELERI : nrmTbl
    {
        #region Constructor
        static Lazy<tbl_LANRERO_ISLETME_KATEGORI_ILAVELERI> lazy =
        new Lazy<tbl_LANRERO_ISLETME_KATEGORI_ILAVELERI>
            (() => new tbl_LANRERO_ISLETME_KATEGORI_ILAVELERI());

        public static tbl_LANRERO_ISLETME_KATEGORI_ILAVELERI instance { get { return lazy.Value; } }

        public tbl_LANRERO_ISLETME_KATEGORI_ILAVELERI() { }
        #endregion

        public void TabloKontrol()
        {
            string tablodAdi = "LANRERO_ISLETME_KATEGORI_ILAVELERI";

            // Every column except ID accepts NULL, and no foreign keys are declared, so the four
            // ID columns are plain integers. MIKTAR and FIYAT keep two decimal places, so 2.345 is
            // stored as 2.35.
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm
            {
                tabloAdi = tablodAdi,
                createSorgu = "CREATE TABLE [dbo].[LANRERO_ISLETME_KATEGORI_ILAVELERI]([ID] [int] IDENTITY(1,1) NOT NULL,[FIRMA_ID] [int] NULL,[URUN_ID] [int] NULL,[BIRIM_ID] [int] NULL,[ISLETME_KATEGORI_ID] [int] NULL,[MIKTAR] [decimal](18, 2) NULL,[FIYAT] [decimal](18, 2) NULL, " +
                "CONSTRAINT [PK_LANRERO_ISLETME_KATEGORI_ILAVELERI] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]"
            });
        }
    }
}
