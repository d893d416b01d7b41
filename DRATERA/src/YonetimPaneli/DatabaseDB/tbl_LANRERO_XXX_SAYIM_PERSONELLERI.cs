using System;

namespace DRATERA.YonetimPaneli.DatabaseDB
{ 
    public class tbl_LANRERO_XXX_SAYIM_PERSONELLERI : frmTbl
    {
        #region  Singleton Classım

        private static readonly Lazy<tbl_LANRERO_XXX_SAYIM_PERSONELLERI> lazy = new Lazy<tbl_LANRERO_XXX_SAYIM_PERSONELLERI>(() => new tbl_LANRERO_XXX_SAYIM_PERSONELLERI());

        public static tbl_LANRERO_XXX_SAYIM_PERSONELLERI instance { get { return lazy.Value; } }

        #endregion

        public tbl_LANRERO_XXX_SAYIM_PERSONELLERI()
        {

        }

        /// <summary>
        /// Builds the table name from frmNo, so "001" gives "LANRERO_001_SAYIM_PERSONELLERI". The
        /// CREATE text repeats frmNo in the table and PK_ constraint names. All of them need the
        /// same format as tabloAdi.
        /// </summary>
        public void TabloKontrol(string frmNo)
        {
            string tabloAdi = "LANRERO_" + frmNo + "_SAYIM_PERSONELLERI";
                                                                                                                                                              //key
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm() { tabloAdi = tabloAdi, createSorgu = "CREATE TABLE [dbo].[LANRERO_" + frmNo + "_SAYIM_PERSONELLERI]([ID] [int] IDENTITY(1,1) NOT NULL,[SAYIM_ID] [int] NULL,[KULLANICI_ID] [int] NULL,CONSTRAINT [PK_LANRERO_" + frmNo + "_SAYIM_PERSONELLERI] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]" });

        }

    }
}
