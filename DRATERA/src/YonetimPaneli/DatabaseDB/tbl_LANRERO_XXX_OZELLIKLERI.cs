using System;

namespace DRATERA.YonetimPaneli.DatabaseDB
{ 
    public class tbl_LANRERO_XXX_OZELLIKLERI : frmTbl
    {
        #region  Singleton Classım

        private static readonly Lazy<tbl_LANRERO_XXX_OZELLIKLERI> lazy = new Lazy<tbl_LANRERO_XXX_OZELLIKLERI>(() => new tbl_LANRERO_XXX_OZELLIKLERI());

        public static tbl_LANRERO_XXX_OZELLIKLERI instance { get { return lazy.Value; } }

        #endregion

        public tbl_LANRERO_XXX_OZELLIKLERI()
        {

        }

        /// <summary>
        /// Builds the table name from frmNo, so "001" gives "LANRERO_001_OZELLIKLERI". The CREATE
        /// statement must use the same name so the name passed to TabloEkle matches the created
        /// table. The constraint name PK_LANRERO_001_OZELLIKLERI follows the same pattern.
        /// </summary>
        public void TabloKontrol(string frmNo)
        {
            string tabloAdi = "LANRERO_" + frmNo + "_OZELLIKLERI";
                                                                                                                                                                        //key
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm() { tabloAdi = tabloAdi, createSorgu = "CREATE TABLE [dbo].[LANRERO_" + frmNo + "_OZELLIKLERI]([ID] [int] IDENTITY(1,1) NOT NULL,[MALZEME_ID] [int] NULL,[ACIKLAMASI] [nvarchar](500) NULL,[DEGERI] [nvarchar](500) NULL,CONSTRAINT [PK_LANRERO_" + frmNo + "_OZELLIKLERI] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]" });

        }

    }
}
