/*
 * Builds and updates the per-company VARDIYA_B table, whose name embeds frmNo. It hands a CREATE
 * TABLE statement and then two ADD COLUMN statements to clsTabloIslemleri, and afterwards runs an
 * ALTER COLUMN directly. Callers reach the single shared object through instance and call
 * TabloKontrol. The table request must come before the column and type changes, because those all
 * target the same table.
 */
using System;

namespace DRATERA.YonetimPaneli.DatabaseDB.FirmaBazlıTablolar
{
    internal class tbl_LANRERO_XXX_VARDIYA_B : frmTbl
    {
        public static tbl_LANRERO_XXX_VARDIYA_B instance
        {
            get
            {
                return tbl_LANRERO_XXX_VARDIYA_B.lazy.Value;
            }
        }

        public tbl_LANRERO_XXX_VARDIYA_B()
        {
        }

        public void TabloKontrol(string frmNo)
        {
            // With frmNo "001" this gives LANRERO_001_VARDIYA_B, which is the same name that the
            // CREATE and ALTER statements below build inline.
            string tableName = "LANRERO_" + frmNo + "_VARDIYA_B";
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm
            {
                tabloAdi = tableName,
                createSorgu = "CREATE TABLE [dbo].[LANRERO_" + frmNo + "_VARDIYA_B]([ID] [int] IDENTITY(1,1) NOT NULL,[GORULDU] [bit] NULL,[EKLEYEN_ID] [int] NULL,[EKLENME] [datetime] NULL,[TERMINAL_ID] [int] NULL,[VARDIYA_ID] [int] NULL,[V_BASLANGIC] [int] NULL,[V_BITIS] [int] NULL,[VARDIYA_SURESI] [int] NULL,[ITEM_ID] [int] NULL,[BIRIM_ID] [int] NULL,[PARCA_KODU] [nvarchar](50) NULL,[RECETE_ID] [int] NULL,[RECETE_ACIKLAMASI] [nvarchar](250) NULL,[OPERATOR_ID] [int] NULL,[TEZGAH_ID] [int] NULL,[URETIM_ID] [int] NULL,[URETIM_SATIR_ID] [int] NULL,[BIRIM_URETIM_SURESI] [float] NULL,[TARIH] [date] NULL,[SAGLAM_URETILEN] [int] NULL,[BITIREN] [int] NULL,[BITIS_ZAMAN] [datetime] NULL,[BITTI] [bit] NOT NULL DEFAULT ((0)),CONSTRAINT [PK_LANRERO_" + frmNo + "_VARDIYA_B] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]"
            });
            // NOT NULL with DEFAULT (0) lets SQL Server add this column to a table that already
            // has rows, and those rows get 0; without the default, this ALTER fails on a table
            // that is not empty.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm
            {
                tabloAdi = tableName,
                kolonAdi = "ISLENDI",
                createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_VARDIYA_B ADD ISLENDI INT NOT NULL DEFAULT (0)"
            });
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm
            {
                tabloAdi = tableName,
                kolonAdi = "AMBAR_ID",
                createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_VARDIYA_B ADD AMBAR_ID INT NULL"
            });
            // Widens PARCA_KODU from the nvarchar(50) in the CREATE statement to nvarchar(1000);
            // this statement runs on every call, after the table and column requests.
            string changeParcaKodu = "ALTER TABLE LANRERO_" + frmNo + "_VARDIYA_B ALTER COLUMN PARCA_KODU NVARCHAR(1000)";
            MyLibrary.MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, changeParcaKodu, System.Data.CommandType.Text, 60, out MyLibrary.MyConnect.Instance.exp);
        }

        private static readonly Lazy<tbl_LANRERO_XXX_VARDIYA_B> lazy
            = new Lazy<tbl_LANRERO_XXX_VARDIYA_B>(() => new tbl_LANRERO_XXX_VARDIYA_B());
    }
}
