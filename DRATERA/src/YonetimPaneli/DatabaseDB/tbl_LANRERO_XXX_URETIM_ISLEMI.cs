/*
 * Builds the per-company production record table definition and hands it to clsTabloIslemleri.
 * TabloKontrol derives the table name from frmNo, writes a SQL Server CREATE TABLE statement,
 * packs both into a tabloPrm and calls TabloEkle once. No rows are added.
 */
using System;

namespace DRATERA.YonetimPaneli.DatabaseDB
{
    public class tbl_LANRERO_XXX_URETIM_ISLEMI : frmTbl
    {
        /// <summary>
        /// The object is built on the first read of instance, and the default Lazy mode makes that
        /// creation happen once even with concurrent callers.
        /// </summary>
        private static readonly Lazy<tbl_LANRERO_XXX_URETIM_ISLEMI> lazy = new Lazy<tbl_LANRERO_XXX_URETIM_ISLEMI>(() => new tbl_LANRERO_XXX_URETIM_ISLEMI());

        public static tbl_LANRERO_XXX_URETIM_ISLEMI instance
        {
            get { return lazy.Value; }
        }


        public tbl_LANRERO_XXX_URETIM_ISLEMI()
            : base()
        {
        }

        public void TabloKontrol(String frmNo)
        {
            // frmNo goes into both the table name and the key name. For example, frmNo "001" gives
            // LANRERO_001_URETIM_ISLEMI and PK_LANRERO_001_URETIM_ISLEMI.
            String TabloAdi = "LANRERO_" + frmNo + "_URETIM_ISLEMI";

            clsTabloIslemleri tablo = clsTabloIslemleri.instance;

            clsTabloIslemleri.tabloPrm prm = new clsTabloIslemleri.tabloPrm();
            prm.tabloAdi = TabloAdi;
            // Apart from ID, every column allows NULL. URETILEN_MIKTAR is float, and
            // URETIM_IS_PLANI_SATIR_ID, URETIM_PERSONELI_ID and URETIM_TERMINALI are plain int
            // columns with no foreign key declared.
            prm.createSorgu = "CREATE TABLE [dbo].[LANRERO_" + frmNo + "_URETIM_ISLEMI](" +
                                "[ID] [int] IDENTITY(1,1) NOT NULL," +
                                "[URETIM_IS_PLANI_SATIR_ID] [int] NULL," +
                                "[URETILEN_MIKTAR] [float] NULL," +
                                "[ZAMAN] [datetime] NULL," +
                                "[URETIM_PERSONELI_ID] [int] NULL," +
                                "[URETIM_TERMINALI] [int] NULL," +
                                "CONSTRAINT [PK_LANRERO_" + frmNo + "_URETIM_ISLEMI] PRIMARY KEY CLUSTERED " +
                                "([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, " +
                                "ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]" +
                                ") ON [PRIMARY]";

            // The call is made once per TabloKontrol run, and this method does not check its
            // result.
            tablo.TabloEkle(prm);
        }
    }
}
