using System;

namespace DRATERA.YonetimPaneli.DatabaseDB
{ 
    public class tbl_LANRERO_XXX_SATISFIYATLARI : frmTbl
    {
        #region  Singleton Classım

        private static readonly Lazy<tbl_LANRERO_XXX_SATISFIYATLARI> lazy = new Lazy<tbl_LANRERO_XXX_SATISFIYATLARI>(() => new tbl_LANRERO_XXX_SATISFIYATLARI());

        public static tbl_LANRERO_XXX_SATISFIYATLARI instance { get { return lazy.Value; } }

        #endregion

        public tbl_LANRERO_XXX_SATISFIYATLARI()
        {

        }

        /// <summary>
        /// Builds the table name from frmNo, so "001" gives "LANRERO_001_SATISFIYATLARI". FIYAT and the
        /// ILKMIKTAR/SONMIKTAR bounds are float, so equality tests on them can miss by rounding.
        /// Table and PK_ constraint names both embed frmNo and must stay consistent.
        /// </summary>
        public void TabloKontrol(string frmNo)
        {
            string tabloAdi = "LANRERO_" + frmNo + "_SATISFIYATLARI";
                                                                                                                                                                                  //key
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm() { tabloAdi = tabloAdi, createSorgu = "CREATE TABLE [dbo].[LANRERO_" + frmNo + "_SATISFIYATLARI]([ID] [int] IDENTITY(1,1) NOT NULL,[TURU] [int] NULL,[CARI_KNT] [bit] NULL,[MIKTAR_KNT] [bit] NULL,[CARI_ID] [int] NULL,[ITEM_ID] [int] NULL,[BASLANGIC] [datetime] NULL,[BITIS] [datetime] NULL,[ILKMIKTAR] [float] NULL,[SONMIKTAR] [float] NULL,[FIYAT] [float] NULL,[KULLANICI_ID] [int] NULL,[BIRIM_ID] [int] NULL,CONSTRAINT [PK_LANRERO_" + frmNo + "_SATISFIYATLARI] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]" });

        }

    }
}
