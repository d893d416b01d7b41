/*
 * Makes sure the per-company unit table exists. TabloKontrol creates it through
 * clsTabloIslemleri.instance.TabloEkle and then adds the ACIKLAMASI column through KolonEkle. The
 * table must exist before the ALTER can run.
 */
namespace DRATERA.YonetimPaneli.DatabaseDB
{
    using System;

    public class tbl_LANRERO_XXX_BIRIM : frmTbl
    {
        private static Lazy<tbl_LANRERO_XXX_BIRIM> lazy = new Lazy<tbl_LANRERO_XXX_BIRIM>(()=> new tbl_LANRERO_XXX_BIRIM());

        public tbl_LANRERO_XXX_BIRIM()
        {
        }

        public void TabloKontrol(string frmNo)
        {
            string tabloAdi = "LANRERO_" + frmNo + "_BIRIM";
            // Each row belongs to a BIRIMSET_ID, with CARPAN1 and CARPAN2 stored as floats.
            // ANABIRIM is a nullable bit.
            clsTabloIslemleri.tabloPrm tablo = new clsTabloIslemleri.tabloPrm
            {
                tabloAdi = tabloAdi,
                createSorgu = "CREATE TABLE [dbo].[LANRERO_" + frmNo + "_BIRIM]([ID] [int] IDENTITY(1,1) NOT NULL,[BIRIMSET_ID] [int] NULL,[KODU] [nvarchar](50) NULL," +
                                       "[ANABIRIM] [bit] NULL,[CARPAN1] [float] NULL,[CARPAN2] [float] NULL,[KULLANICI_ID] [int] NULL," +
                                       "CONSTRAINT [PK_LANRERO_" + frmNo + "_BIRIM] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF," +
                                       " ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]"
            };
            clsTabloIslemleri.instance.TabloEkle(tablo);

            // ACIKLAMASI is NOT NULL with default N'', so rows that were already there get an
            // empty string instead of NULL.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm
            {
                tabloAdi = tabloAdi,
                kolonAdi = "ACIKLAMASI",
                createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_BIRIM ADD ACIKLAMASI NVARCHAR(50) NOT NULL DEFAULT(N'')"
            });
        }

        public static tbl_LANRERO_XXX_BIRIM instance
        {
            get
            {
                return lazy.Value;
            }
        }
    }
}
