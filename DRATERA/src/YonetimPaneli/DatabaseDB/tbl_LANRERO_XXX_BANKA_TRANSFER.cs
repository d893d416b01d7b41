/*
 * Makes sure the per-company bank transfer header table exists. TabloKontrol turns the company
 * number into LANRERO_<frmNo>_BANKA_TRANSFER and hands the CREATE TABLE statement to
 * clsTabloIslemleri.instance.TabloEkle. The instance property returns one lazily built shared
 * object.
 */
namespace DRATERA.YonetimPaneli.DatabaseDB
{
    using System;

    public class tbl_LANRERO_XXX_BANKA_TRANSFER : frmTbl
    {
        private static Lazy<tbl_LANRERO_XXX_BANKA_TRANSFER> lazy = new Lazy<tbl_LANRERO_XXX_BANKA_TRANSFER>(()=> new tbl_LANRERO_XXX_BANKA_TRANSFER());

        public tbl_LANRERO_XXX_BANKA_TRANSFER()
        {
        }

        public void TabloKontrol(string frmNo)
        {
            string TabloAdi = "LANRERO_" + frmNo + "_BANKA_TRANSFER";
            // Only ID is required: it is an identity starting at 1 and is the clustered primary
            // key. Every other column accepts NULL, including the branch, warehouse, author,
            // update, deletion and document fields.
            clsTabloIslemleri.tabloPrm Tablo = new clsTabloIslemleri.tabloPrm
            {
                tabloAdi = TabloAdi,
                createSorgu = "CREATE TABLE [dbo].[LANRERO_" + frmNo + "_BANKA_TRANSFER]([ID] [int] IDENTITY(1,1) NOT NULL,[SUBE_ID] [int] NULL," +
                                       "[AMBAR_ID] [int] NULL,[EKLEYEN_ID] [int] NULL,[TARIH] [datetime] NULL,[SAAT] [int] NULL,[EKLENME_ZAMANI] [datetime] NULL," +
                                       "[GUNCELLEYEN_ID] [int] NULL,[GUNCELLENME] [datetime] NULL,[ACIKLAMA] [nvarchar](1000) NULL,[SILEN] [int] NULL," +
                                       "[SILINME] [datetime] NULL,[BELGE_NO] [nvarchar](50) NULL,CONSTRAINT [PK_LANRERO_" + frmNo + "_BANKA_TRANSFER] PRIMARY KEY CLUSTERED " +
                                       "([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) " +
                                       "ON [PRIMARY]) ON [PRIMARY]"
            };
            // No KolonEkle calls follow, so in this code the table's layout comes only from the
            // CREATE statement above.
            clsTabloIslemleri.instance.TabloEkle(Tablo);
        }

        public static tbl_LANRERO_XXX_BANKA_TRANSFER instance
        {
            get
            {
                return lazy.Value;
            }
        }
    }
}
