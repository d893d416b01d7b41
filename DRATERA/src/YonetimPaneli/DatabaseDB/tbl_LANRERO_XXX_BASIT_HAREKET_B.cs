/*
 * Makes sure the per-company BASIT_HAREKET_B table exists. TabloKontrol builds the table name from
 * the company number and hands its CREATE TABLE statement to clsTabloIslemleri.instance.TabloEkle.
 * The instance property gives the shared object.
 */
namespace DRATERA.YonetimPaneli.DatabaseDB
{
    using System;

    public class tbl_LANRERO_XXX_BASIT_HAREKET_B : frmTbl
    {
        private static Lazy<tbl_LANRERO_XXX_BASIT_HAREKET_B> lazy = new Lazy<tbl_LANRERO_XXX_BASIT_HAREKET_B>(()=> new tbl_LANRERO_XXX_BASIT_HAREKET_B());

        public tbl_LANRERO_XXX_BASIT_HAREKET_B()
        {
        }

        public void TabloKontrol(string frmNo)
        {
            string TabloAdi = "LANRERO_" + frmNo + "_BASIT_HAREKET_B";
            // TARIH is a date with no time part, and the time of day is kept apart in the int SAAT
            // column. BASIT_URETIM_ID holds an int and may be NULL.
            clsTabloIslemleri.tabloPrm Tablo = new clsTabloIslemleri.tabloPrm
            {
                tabloAdi = TabloAdi,
                createSorgu = "CREATE TABLE [dbo].[LANRERO_" + frmNo + "_BASIT_HAREKET_B]([ID] [int] IDENTITY(1,1) NOT NULL,[KULLANICI_ID] [int] NULL," +
                                       "[TARIH] [date] NULL,[SAAT] [int] NULL,[BASIT_URETIM_ID] [int] NULL," +
                                       "CONSTRAINT [PK_LANRERO_" + frmNo + "_BASIT_HAREKET_B] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF," +
                                       " ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]"
            };
            // No extra columns are added after this call.
            clsTabloIslemleri.instance.TabloEkle(Tablo);
        }

        public static tbl_LANRERO_XXX_BASIT_HAREKET_B instance
        {
            get
            {
                return lazy.Value;
            }
        }
    }
}
