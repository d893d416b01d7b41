using System;

namespace DRATERA.YonetimPaneli.DatabaseDB
{ 
    public class tbl_LANRERO_XXX_SAYIM_RAFLARI : frmTbl
    {
        #region  Singleton Classım

        private static readonly Lazy<tbl_LANRERO_XXX_SAYIM_RAFLARI> lazy = new Lazy<tbl_LANRERO_XXX_SAYIM_RAFLARI>(() => new tbl_LANRERO_XXX_SAYIM_RAFLARI());

        public static tbl_LANRERO_XXX_SAYIM_RAFLARI instance { get { return lazy.Value; } }

        #endregion

        public tbl_LANRERO_XXX_SAYIM_RAFLARI()
        {

        }

        /// <summary>
        /// Builds the table name from frmNo, so "001" gives "LANRERO_001_SAYIM_RAFLARI". ACIK_MI is NOT
        /// NULL with default 1, so inserts that omit it store an open row. Table and PK_ names
        /// share frmNo.
        /// </summary>
        public void TabloKontrol(string frmNo)
        {
            string tabloAdi = "LANRERO_" + frmNo + "_SAYIM_RAFLARI";
                                                                                                                                                                                //key
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm() { tabloAdi = tabloAdi, createSorgu = "CREATE TABLE [dbo].[LANRERO_" + frmNo + "_SAYIM_RAFLARI]([ID] [int] IDENTITY(1,1) NOT NULL,[PERSONEL_ID] [int] NULL,[SAYIM_ID] [int] NULL,[BOLUM_ID] [int] NULL,[ACIK_MI] [bit] NOT NULL DEFAULT ((1)),CONSTRAINT [PK_LANRERO_" + frmNo + "_SAYIM_RAFLARI] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]" });

        }

    }
}
