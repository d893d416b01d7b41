/*
 * Makes sure the per-company CARIYE_B table exists. TabloKontrol passes a CREATE TABLE statement,
 * built from the company number, to clsTabloIslemleri.instance.TabloEkle. The instance property
 * returns one lazily built shared object.
 */
namespace DRATERA.YonetimPaneli.DatabaseDB
{
    using System;

    public class tbl_LANRERO_XXX_CARIYE_B : frmTbl
    {
        private static Lazy<tbl_LANRERO_XXX_CARIYE_B> lazy = new Lazy<tbl_LANRERO_XXX_CARIYE_B>(()=> new tbl_LANRERO_XXX_CARIYE_B());

        public tbl_LANRERO_XXX_CARIYE_B()
        {
        }

        public void TabloKontrol(string frmNo)
        {
            string tabloAdi = "LANRERO_" + frmNo + "_CARIYE_B";
            // The row stores both DEPO_ID and TALEP_DEPO_ID, along with CARI_ID plus a copied KODU
            // and UNVAN. Totals (TOPLAM, IND_MIKTAR, MAS_MIKTAR, GENEL_TOPLAM) are floats. DURUM
            // is a nullable bit, and OKUNDU and TYPE_ are ints.
            clsTabloIslemleri.tabloPrm tablo = new clsTabloIslemleri.tabloPrm
            {
                tabloAdi = tabloAdi,
                createSorgu = "CREATE TABLE [dbo].[LANRERO_" + frmNo + "_CARIYE_B]([ID] [int] IDENTITY(1,1) NOT NULL,[DEPO_ID] [int] NULL,[TALEP_DEPO_ID] [int] NULL," +
                                       "[CARI_ID] [int] NULL,[TARIH] [datetime] NULL,[KODU] [nvarchar](50) NULL,[UNVAN] [nvarchar](500) NULL," +
                                       "[TOPLAM] [float] NULL,[IND_MIKTAR] [float] NULL,[MAS_MIKTAR] [float] NULL,[GENEL_TOPLAM] [float] NULL,[USER_ID] [int] NULL,[DURUM] [bit] NULL," +
                                       "[TYPE_] [int] NULL,[PLAKA] [nvarchar](20) NULL,[OKUNDU] [int] NULL,CONSTRAINT [PK_LANRERO_" + frmNo + "_CARIYE_B] PRIMARY KEY CLUSTERED " +
                                       "([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) " +
                                       "ON [PRIMARY]) ON [PRIMARY]"
            };
            // No KolonEkle follows, so the layout here comes only from the CREATE statement.
            clsTabloIslemleri.instance.TabloEkle(tablo);
        }

        public static tbl_LANRERO_XXX_CARIYE_B instance
        {
            get
            {
                return lazy.Value;
            }
        }
    }
}
