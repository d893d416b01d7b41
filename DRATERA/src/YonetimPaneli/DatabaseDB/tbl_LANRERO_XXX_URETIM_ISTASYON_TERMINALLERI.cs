/*
 * Defines the per-company production terminal table and passes it to clsTabloIslemleri. The table
 * holds a code and a serial number for each terminal. TabloKontrol names the table from frmNo,
 * builds the CREATE TABLE text into a tabloPrm and calls TabloEkle once, adding no rows.
 */
using System;

namespace DRATERA.YonetimPaneli.DatabaseDB
{
    public class tbl_LANRERO_XXX_URETIM_ISTASYON_TERMINALLERI : frmTbl
    {
        /// <summary>
        /// The object is created once, on the first read of instance.
        /// </summary>
        private static readonly Lazy<tbl_LANRERO_XXX_URETIM_ISTASYON_TERMINALLERI> lazy = new Lazy<tbl_LANRERO_XXX_URETIM_ISTASYON_TERMINALLERI>(() => new tbl_LANRERO_XXX_URETIM_ISTASYON_TERMINALLERI());

        public static tbl_LANRERO_XXX_URETIM_ISTASYON_TERMINALLERI instance
        {
            get { return lazy.Value; }
        }


        public tbl_LANRERO_XXX_URETIM_ISTASYON_TERMINALLERI()
            : base()
        {
        }

        public void TabloKontrol(String frmNo)
        {
            // For example, frmNo "001" targets LANRERO_001_URETIM_ISTASYON_TERMINALLERI.
            String TabloAdi = "LANRERO_" + frmNo + "_URETIM_ISTASYON_TERMINALLERI";

            clsTabloIslemleri tablo = clsTabloIslemleri.instance;

            clsTabloIslemleri.tabloPrm prm = new clsTabloIslemleri.tabloPrm();
            prm.tabloAdi = TabloAdi;
            // ID is IDENTITY(1,1), while TERMINAL_KODU and TERMINAL_SERI_NO are nullable
            // nvarchar(50) columns. The key name includes frmNo, so each company's key name
            // differs within dbo.
            prm.createSorgu = "CREATE TABLE [dbo].[LANRERO_" + frmNo + "_URETIM_ISTASYON_TERMINALLERI](" +
                                "[ID] [int] IDENTITY(1,1) NOT NULL," +
                                "[TERMINAL_KODU] [nvarchar](50) NULL," +
                                "[TERMINAL_SERI_NO] [nvarchar](50) NULL," +

                                " CONSTRAINT [PK_LANRERO_" + frmNo + "_URETIM_ISTASYON_TERMINALLERI] PRIMARY KEY CLUSTERED" +
                                "([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, " +
                                "ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]" +
                                ") ON [PRIMARY]";

            tablo.TabloEkle(prm);
        }
    }
}
