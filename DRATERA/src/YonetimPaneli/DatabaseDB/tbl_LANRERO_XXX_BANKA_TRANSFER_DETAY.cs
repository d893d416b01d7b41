/*
 * Makes sure the per-company bank transfer line table exists. TabloKontrol builds
 * LANRERO_<frmNo>_BANKA_TRANSFER_DETAY and passes its CREATE TABLE statement to
 * clsTabloIslemleri.instance.TabloEkle. The shared object comes from instance.
 */
namespace DRATERA.YonetimPaneli.DatabaseDB
{
    using System;

    public class tbl_LANRERO_XXX_BANKA_TRANSFER_DETAY : frmTbl
    {
        private static Lazy<tbl_LANRERO_XXX_BANKA_TRANSFER_DETAY> lazy = new Lazy<tbl_LANRERO_XXX_BANKA_TRANSFER_DETAY>(() => new tbl_LANRERO_XXX_BANKA_TRANSFER_DETAY());

        public tbl_LANRERO_XXX_BANKA_TRANSFER_DETAY()
        {
        }

        public void TabloKontrol(string frmNo)
        {
            string TabloAdi = "LANRERO_" + frmNo + "_BANKA_TRANSFER_DETAY";
            // TL_TUTAR is a computed column, DV_TUTAR times KUR. SQL Server works it out on read,
            // and it is never written on insert. For example, DV_TUTAR 100 and KUR 32.5 give 3250,
            // and a NULL in either gives NULL. KUR_ADI has no NULL or NOT NULL keyword, so its
            // nullability follows the connection's default setting.
            clsTabloIslemleri.tabloPrm Tablo = new clsTabloIslemleri.tabloPrm
            {
                tabloAdi = TabloAdi,
                createSorgu = "CREATE TABLE [dbo].[LANRERO_" + frmNo + "_BANKA_TRANSFER_DETAY]([ID] [int] IDENTITY(1,1) NOT NULL,[BASLIK_ID] [int] NULL,[BANKA_ID] [int] NULL," +
                                       "[HESAP_ID] [int] NULL,[G_C] [bit] NULL,[DV_TUTAR] [decimal](18, 4) NULL, [KUR_ADI] [nvarchar](10)," +
                                       "[KUR] [decimal](18, 5) NULL,[TL_TUTAR]  AS ([DV_TUTAR]*[KUR]),[ACIKLAMA] [nvarchar](1000) NULL,[BELGE_NO] [nvarchar](50) NULL," +
                                       "CONSTRAINT [PK_LANRERO_" + frmNo + "_BANKA_TRANSFER_DETAY] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF," +
                                       " ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]"
            };
            clsTabloIslemleri.instance.TabloEkle(Tablo);
        }

        public static tbl_LANRERO_XXX_BANKA_TRANSFER_DETAY instance
        {
            get
            {
                return lazy.Value;
            }
        }
    }
}
