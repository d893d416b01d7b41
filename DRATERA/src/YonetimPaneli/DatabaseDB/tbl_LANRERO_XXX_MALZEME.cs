/*
 * Sets up one company's product table. TabloKontrol first hands clsTabloIslemleri.TabloEkle the
 * table name and a CREATE TABLE text built from the company number. It then hands KolonEkle the
 * BIRIM_SETI column with its own ALTER TABLE text. Both calls use the same table name and run in
 * that order within the one method.
 */
using System;

namespace DRATERA.YonetimPaneli.DatabaseDB
{
    /// <summary>
    /// The company's products. ANABIRIM_ID is the main unit in MALZEME_BIRIMI, TURU the product type and
    /// OZELKODU1 to OZELKODU24 the free codes whose captions come from the system parameters.
    /// </summary>
    public class tbl_LANRERO_XXX_MALZEME : frmTbl
    {
        /// <summary>
        /// Lazy creates the single instance on first access, and only once, even when several
        /// threads ask at the same time.
        /// </summary>
        private static readonly Lazy<tbl_LANRERO_XXX_MALZEME> lazy = new Lazy<tbl_LANRERO_XXX_MALZEME>(() => new tbl_LANRERO_XXX_MALZEME());
        public static tbl_LANRERO_XXX_MALZEME instance { get { return lazy.Value; } }

        public void TabloKontrol(string frmNo)
        {
            // The CREATE text has no BIRIM_SETI column, so the table has that column only once the
            // KolonEkle call below has run. With frmNo "001" the table is LANRERO_001_MALZEME and
            // its key is PK_LANRERO_001_MALZEME.
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm()
            {
                tabloAdi = "LANRERO_" + frmNo + "_MALZEME",
                createSorgu = "CREATE TABLE [dbo].[LANRERO_" + frmNo + "_MALZEME]([ID] [int] IDENTITY(1,1) NOT NULL," +
                "[KODU] [nvarchar](50) NULL,[ACIKLAMASI] [nvarchar](250) NULL,[KATEGORI_ID] [int] NULL,[ANABIRIM_ID] [int] NULL," +
                "[DURUMU] [int] NULL,[TURU] [int] NULL,[URETICI_KODU] [nvarchar](50) NULL,[OZELKODU1] [nvarchar](50) NULL," +
                "[OZELKODU2] [nvarchar](50) NULL,[OZELKODU3] [nvarchar](50) NULL,[OZELKODU4] [nvarchar](50) NULL," +
                "[OZELKODU5] [nvarchar](50) NULL,[OZELKODU6] [nvarchar](50) NULL,[OZELKODU7] [nvarchar](50) NULL," +
                "[OZELKODU8] [nvarchar](50) NULL,[OZELKODU9] [nvarchar](50) NULL,[OZELKODU10] [nvarchar](50) NULL," +
                "[OZELKODU11] [nvarchar](50) NULL,[OZELKODU12] [nvarchar](50) NULL,[OZELKODU13] [nvarchar](50) NULL," +
                "[OZELKODU14] [nvarchar](50) NULL,[OZELKODU15] [nvarchar](50) NULL,[OZELKODU16] [nvarchar](50) NULL," +
                "[OZELKODU17] [nvarchar](50) NULL,[OZELKODU18] [nvarchar](50) NULL,[OZELKODU19] [nvarchar](50) NULL," +
                "[OZELKODU20] [nvarchar](50) NULL,[OZELKODU21] [nvarchar](50) NULL,[OZELKODU22] [nvarchar](50) NULL," +
                "[OZELKODU23] [nvarchar](50) NULL,[OZELKODU24] [nvarchar](50) NULL,[KDV] [int] NULL," +
                "[UZUN_ACIKLAMASI] [nvarchar](1000) NULL,[SERI_LOT] [bit] NULL,[SERI_TAKIP] [bit] NULL,[KRITIK_STOK] [bit] NULL," +
                "[OZELLIK] [bit] NULL,[HEDIYE] [bit] NULL,[SADAKAT] [bit] NULL,[KULLANICI_ID] [int] NULL," +
                "[EKLENME] [datetime] NULL,[GUNCELLEYEN_ID] [int] NULL,[GUNCELLENME] [datetime] NULL," +
                "CONSTRAINT [PK_LANRERO_" + frmNo + "_MALZEME] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]"
            });
            // The card keeps the name of the unit set its units came from.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm { tabloAdi = "LANRERO_" + frmNo + "_MALZEME", kolonAdi = "BIRIM_SETI", createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_MALZEME ADD BIRIM_SETI NVARCHAR(50) NULL" });
        }
    }
}
