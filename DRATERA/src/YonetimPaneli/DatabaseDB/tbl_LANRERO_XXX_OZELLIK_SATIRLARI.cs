using System;

namespace DRATERA.YonetimPaneli.DatabaseDB
{ 
    public class tbl_LANRERO_XXX_OZELLIK_SATIRLARI : frmTbl
    {
        #region  Singleton Classım

        private static readonly Lazy<tbl_LANRERO_XXX_OZELLIK_SATIRLARI> lazy = new Lazy<tbl_LANRERO_XXX_OZELLIK_SATIRLARI>(() => new tbl_LANRERO_XXX_OZELLIK_SATIRLARI());

        public static tbl_LANRERO_XXX_OZELLIK_SATIRLARI instance { get { return lazy.Value; } }

        #endregion

        public tbl_LANRERO_XXX_OZELLIK_SATIRLARI()
        {

        }

        /// <summary>
        /// Builds the table name from frmNo, so "001" gives "LANRERO_001_OZELLIK_SATIRLARI". The create
        /// text repeats frmNo for both the table and its PK_ constraint. Keep these three names in
        /// the same format so the passed name and the created objects agree.
        /// </summary>
        public void TabloKontrol(string frmNo)
        {
            string tabloAdi = "LANRERO_" + frmNo + "_OZELLIK_SATIRLARI";
                                                                                                                                                                                  //key
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm() { tabloAdi = tabloAdi, createSorgu = "CREATE TABLE [dbo].[LANRERO_" + frmNo + "_OZELLIK_SATIRLARI]([ID] [int] IDENTITY(1,1) NOT NULL,[OZELLIK_ID] [int] NULL,[ACIKLAMA] [nvarchar](500) NULL,CONSTRAINT [PK_LANRERO_" + frmNo + "_OZELLIK_SATIRLARI] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]" });

        }

    }
}
