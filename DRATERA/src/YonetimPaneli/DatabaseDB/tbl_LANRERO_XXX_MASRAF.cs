using System;

namespace DRATERA.YonetimPaneli.DatabaseDB
{ 
    public class tbl_LANRERO_XXX_MASRAF : frmTbl
    {
        #region  Singleton Classım

        /// <summary>
        /// Lazy&lt;T&gt; builds one shared instance on first use. Its default mode is thread-safe,
        /// so concurrent first calls still get a single object.
        /// </summary>
        private static readonly Lazy<tbl_LANRERO_XXX_MASRAF> lazy = new Lazy<tbl_LANRERO_XXX_MASRAF>(() => new tbl_LANRERO_XXX_MASRAF());

        public static tbl_LANRERO_XXX_MASRAF instance { get { return lazy.Value; } }

        #endregion

        public tbl_LANRERO_XXX_MASRAF()
        {

        }

        /// <summary>
        /// Builds the per-company table name from frmNo, so "001" gives "LANRERO_001_MASRAF". frmNo is
        /// pasted straight into the table name and SQL text. The same value must name both the
        /// table and its primary key constraint, or the two will not match.
        /// </summary>
        public void TabloKontrol(string frmNo)
        {
            string tabloAdi = "LANRERO_" + frmNo + "_MASRAF";
                                                                                          //key
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm() { tabloAdi = tabloAdi, createSorgu = "CREATE TABLE [dbo].[LANRERO_" + frmNo + "_MASRAF]([ID] [int] IDENTITY(1,1) NOT NULL,[TARIH] [datetime] NULL,[ACIKLAMA] [nvarchar](50) NULL,[TUTAR] [float] NULL,[AKTARILDI] [bit] NULL,[KULLANICI_ID] [int] NULL,[ONAYLAYAN_ID] [int] NULL,[ONAYLAMA_ZAMANI] [datetime] NULL,[KASA_ID] [int] NULL,CONSTRAINT [PK_LANRERO_" + frmNo + "_MASRAF] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]" });

        }

    }
}
