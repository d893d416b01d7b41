/*
 * Makes sure the per-company barcode table exists, linking an ITEM_ID and BIRIM_ID to a BARKOD
 * string. TabloKontrol creates the table through clsTabloIslemleri.instance.TabloEkle. It then
 * adds the MARKA_KODU column through KolonEkle, in that order.
 */
namespace DRATERA.YonetimPaneli.DatabaseDB
{
    using System;

    public class tbl_LANRERO_XXX_BARKOD : frmTbl
    {
        private static Lazy<tbl_LANRERO_XXX_BARKOD> lazy = new Lazy<tbl_LANRERO_XXX_BARKOD>(()=> new tbl_LANRERO_XXX_BARKOD());

        public tbl_LANRERO_XXX_BARKOD()
        {
        }

        public void TabloKontrol(string frmNo)
        {
            string tabloAdi = "LANRERO_" + frmNo + "_BARKOD";
            // The only required column is ID, the identity clustered key. BARKOD holds up to 50
            // Unicode characters.
            clsTabloIslemleri.tabloPrm tablo = new clsTabloIslemleri.tabloPrm
            {
                tabloAdi = tabloAdi,
                createSorgu = "CREATE TABLE [dbo].[LANRERO_" + frmNo + "_BARKOD]([ID] [int] IDENTITY(1,1) NOT NULL,[BIRIM_ID] [int] NULL," +
                                       "[ITEM_ID] [int] NULL,[BARKOD] [nvarchar](50) NULL,CONSTRAINT [PK_LANRERO_" + frmNo + "_BARKOD] PRIMARY KEY CLUSTERED " +
                                       "([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) " +
                                       "ON [PRIMARY]) ON [PRIMARY]"
            };
            clsTabloIslemleri.instance.TabloEkle(tablo);

            // MARKA_KODU is NOT NULL with an empty-string default, so rows that existed before the
            // column was added read as '' rather than NULL.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm
            {
                tabloAdi = tabloAdi,
                kolonAdi = "MARKA_KODU",
                createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_BARKOD ADD [MARKA_KODU] NVARCHAR(50) NOT NULL DEFAULT (N'')"
            });
        }

        public static tbl_LANRERO_XXX_BARKOD instance
        {
            get
            {
                return lazy.Value;
            }
        }
    }
}
