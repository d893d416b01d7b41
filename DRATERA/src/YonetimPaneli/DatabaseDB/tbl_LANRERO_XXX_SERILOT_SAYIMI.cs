/*
 * Gives a company its SERILOT_SAYIMI table and brings older copies up to the current column set.
 * TabloKontrol first hands clsTabloIslemleri.TabloEkle the name with a CREATE statement. It then
 * passes three KolonEkle requests, each naming a column and the ALTER TABLE text that adds it, in
 * that fixed order.
 */
using System;

namespace DRATERA.YonetimPaneli.DatabaseDB
{ 
    public class tbl_LANRERO_XXX_SERILOT_SAYIMI : frmTbl
    {
        #region  Singleton Classım

        private static readonly Lazy<tbl_LANRERO_XXX_SERILOT_SAYIMI> lazy = new Lazy<tbl_LANRERO_XXX_SERILOT_SAYIMI>(() => new tbl_LANRERO_XXX_SERILOT_SAYIMI());

        public static tbl_LANRERO_XXX_SERILOT_SAYIMI instance { get { return lazy.Value; } }

        #endregion

        public tbl_LANRERO_XXX_SERILOT_SAYIMI()
        {
             
        }

        /// <summary>
        /// Builds the table name from frmNo, so "001" gives "LANRERO_001_SERILOT_SAYIMI". LOT_NO is
        /// already in the CREATE statement, so its KolonEkle call covers tables created before that
        /// column existed. SKT is added as NULL, so existing rows get NULL.
        /// </summary>
        public void TabloKontrol(string frmNo)
        {
            // KolonEkle receives tabloAdi as the table name, while each ALTER text below spells
            // the name out again from frmNo, so the two must agree.
            string tabloAdi = "LANRERO_" + frmNo + "_SERILOT_SAYIMI";
                                                                                                                                                             //key
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm() { tabloAdi = tabloAdi, createSorgu = "CREATE TABLE [dbo].[LANRERO_" + frmNo + "_SERILOT_SAYIMI]([ID] [int] IDENTITY(1,1) NOT NULL,[SAYIM_SATIR_ID] [int] NULL,[MIKTAR] [float] NULL,[LOT_NO] [nvarchar](50) NULL,CONSTRAINT [PK_LANRERO_" + frmNo + "_SERILOT_SAYIMI] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]" });

            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm() { tabloAdi = tabloAdi, kolonAdi = "LOT_NO", createSorgu = "ALTER TABLE LANRERO_"+ frmNo + "_SERILOT_SAYIMI ADD LOT_NO NVARCHAR(50) NULL" });
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm() { tabloAdi = tabloAdi, kolonAdi = "SKT", createSorgu = "ALTER TABLE LANRERO_"+ frmNo + "_SERILOT_SAYIMI ADD SKT DATETIME NULL" });
            // Because GUI is NOT NULL with DEFAULT(NEWID()), existing rows get generated values
            // when the column is added. Later inserts that omit GUI get a fresh value, and
            // NVARCHAR(50) holds the 36-character text form.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm() { tabloAdi = tabloAdi, kolonAdi = "GUI", createSorgu = "ALTER TABLE LANRERO_"+ frmNo + "_SERILOT_SAYIMI ADD GUI NVARCHAR(50) NOT NULL DEFAULT(NEWID())" });
        }
    }
}
