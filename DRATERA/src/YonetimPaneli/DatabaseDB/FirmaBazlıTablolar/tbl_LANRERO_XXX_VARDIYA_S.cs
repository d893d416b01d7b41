/*
 * Registers the per-company VARDIYA_S table by handing clsTabloIslemleri its name and a CREATE
 * TABLE statement, both built from frmNo. The instance property returns one shared object, which
 * Lazy creates on first access.
 */
using System;

namespace DRATERA.YonetimPaneli.DatabaseDB.FirmaBazlıTablolar
{
    internal class tbl_LANRERO_XXX_VARDIYA_S : frmTbl
    {
        public static tbl_LANRERO_XXX_VARDIYA_S instance
        {
            get
            {
                return tbl_LANRERO_XXX_VARDIYA_S.lazy.Value;
            }
        }

        public tbl_LANRERO_XXX_VARDIYA_S()
        {
        }

        public void TabloKontrol(string frmNo)
        {
            // ID is an IDENTITY(1,1) clustered primary key, so rows are numbered 1, 2, 3 and
            // onward; every other column, MIKTAR included, is nullable.
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm
            {
                tabloAdi = "LANRERO_" + frmNo + "_VARDIYA_S",
                createSorgu = "CREATE TABLE [dbo].[LANRERO_" + frmNo + "_VARDIYA_S]([ID] [int] IDENTITY(1,1) NOT NULL,[BID] [int] NULL,[HURDA_ID] [int] NULL,[MIKTAR] [int] NULL,CONSTRAINT [PK_LANRERO_" + frmNo + "_VARDIYA_S] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]"
            });
        }

        private static readonly Lazy<tbl_LANRERO_XXX_VARDIYA_S> lazy
            = new Lazy<tbl_LANRERO_XXX_VARDIYA_S>(() => new tbl_LANRERO_XXX_VARDIYA_S());
    }
}
