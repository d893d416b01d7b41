using System;

namespace DRATERA.YonetimPaneli.DatabaseDB
{
    class tbl_LANRERO_XXX_MERKEZ_S : frmTbl
    {
        #region  Singleton Classım

        /// <summary>
        /// Single shared instance, created on first access through Lazy&lt;T&gt;.
        /// </summary>
        private static readonly Lazy<tbl_LANRERO_XXX_MERKEZ_S> lazy = new Lazy<tbl_LANRERO_XXX_MERKEZ_S>(() => new tbl_LANRERO_XXX_MERKEZ_S());

        public static tbl_LANRERO_XXX_MERKEZ_S instance { get { return lazy.Value; } }

        #endregion

        public tbl_LANRERO_XXX_MERKEZ_S()
        {

        }

        /// <summary>
        /// Builds the table name from frmNo, so "001" gives "LANRERO_001_MERKEZ_S". The table name and
        /// the PK_ constraint name both embed frmNo. A change to one format must be mirrored in the
        /// other, or the CREATE statement names will disagree.
        /// </summary>
        public void TabloKontrol(string frmNo)
        {
            string tabloAdi = "LANRERO_" + frmNo + "_MERKEZ_S";
                                                                                                                                                                     //key
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm() { tabloAdi = tabloAdi, createSorgu = "CREATE TABLE [dbo].[LANRERO_" + frmNo + "_MERKEZ_S]([ID] [int] IDENTITY(1,1) NOT NULL,[BID] [int] NULL,[ITEM_ID] [int] NULL,[MIKTAR] [float] NULL,[ONAYLANAN_MIKTAR] [float] NULL,[BIRIM_ID] [int] NULL,CONSTRAINT [PK_LANRERO_" + frmNo + "_MERKEZ_S] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]" });
        }
    }
}
