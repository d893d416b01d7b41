/*
 * Makes sure the per-company unit set table exists. TabloKontrol passes a CREATE TABLE statement,
 * built from the company number, to clsTabloIslemleri.instance.TabloEkle. The shared object is
 * reached through instance.
 */
namespace DRATERA.YonetimPaneli.DatabaseDB
{
    using System;

    public class tbl_LANRERO_XXX_BIRIMSET : frmTbl
    {
        private static Lazy<tbl_LANRERO_XXX_BIRIMSET> lazy = new Lazy<tbl_LANRERO_XXX_BIRIMSET>(()=> new tbl_LANRERO_XXX_BIRIMSET());

        public tbl_LANRERO_XXX_BIRIMSET()
        {
        }

        public void TabloKontrol(string frmNo)
        {
            string TabloAdi = "LANRERO_" + frmNo + "_BIRIMSET";
            // Here ACIKLAMASI is part of the CREATE statement and accepts NULL, whereas the column
            // of the same name in BIRIM is added later as NOT NULL. MUH_CODE is a 50-character
            // text column.
            clsTabloIslemleri.tabloPrm Tablo = new clsTabloIslemleri.tabloPrm
            {
                tabloAdi = TabloAdi,
                createSorgu = "CREATE TABLE [dbo].[LANRERO_" + frmNo + "_BIRIMSET]([ID] [int] IDENTITY(1,1) NOT NULL,[ACIKLAMASI] [nvarchar](50) NULL," +
                                       "[KULLANICI_ID] [int] NULL,[MUH_CODE] [nvarchar](50) NULL,CONSTRAINT [PK_LANRERO_" + frmNo + "_BIRIMSET] PRIMARY KEY CLUSTERED " +
                                       "([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) " +
                                       "ON [PRIMARY]) ON [PRIMARY]"
            };
            clsTabloIslemleri.instance.TabloEkle(Tablo);
        }

        public static tbl_LANRERO_XXX_BIRIMSET instance
        {
            get
            {
                return lazy.Value;
            }
        }
    }
}
