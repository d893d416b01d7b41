using System;

namespace DRATERA.YonetimPaneli.DatabaseDB
{ 
    public class tbl_LANRERO_XXX_MERKEZ_B : frmTbl
    {
        #region  Singleton Classım

        /// <summary>
        /// Lazy&lt;T&gt; gives one shared instance, created on first access and reused afterwards.
        /// </summary>
        private static readonly Lazy<tbl_LANRERO_XXX_MERKEZ_B> lazy = new Lazy<tbl_LANRERO_XXX_MERKEZ_B>(() => new tbl_LANRERO_XXX_MERKEZ_B());

        public static tbl_LANRERO_XXX_MERKEZ_B instance { get { return lazy.Value; } }

        #endregion

        public tbl_LANRERO_XXX_MERKEZ_B()
        {

        }

        /// <summary>
        /// Builds the table name from frmNo, so "001" gives "LANRERO_001_MERKEZ_B". TabloEkle receives
        /// that name together with a CREATE statement using the same frmNo. The primary key
        /// constraint name repeats the frmNo, so it must stay in step with the table name.
        /// </summary>
        public void TabloKontrol(string frmNo)
        {
            string tabloAdi = "LANRERO_" + frmNo + "_MERKEZ_B";
                                                                                                                                                                                                             //key
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm() { tabloAdi = tabloAdi, createSorgu = "CREATE TABLE [dbo].[LANRERO_" + frmNo + "_MERKEZ_B]([ID] [int] IDENTITY(1,1) NOT NULL,[ALINDI] [int] NULL,[AKTARILDI] [int] NULL,[TARIH] [datetime] NULL,[PLAKA] [nvarchar](50) NULL,[DEPO_ID] [int] NULL,[USER_ID] [int] NULL,CONSTRAINT [PK_LANRERO_" + frmNo + "_MERKEZ_B] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]" });

        }

    }
}
