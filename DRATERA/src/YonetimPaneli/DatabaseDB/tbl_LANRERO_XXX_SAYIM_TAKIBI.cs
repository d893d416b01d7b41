/*
 * Hands clsTabloIslemleri.TabloEkle the table name and CREATE statement for one company's
 * SAYIM_TAKIBI table. Callers reach the single shared object through instance and call
 * TabloKontrol with a company number.
 */
using System;

namespace DRATERA.YonetimPaneli.DatabaseDB
{ 
    public class tbl_LANRERO_XXX_SAYIM_TAKIBI : frmTbl
    {
        #region  Singleton Classım

        /// <summary>
        /// Lazy with its default mode builds the object on the first read of instance, and
        /// concurrent first reads still get one object.
        /// </summary>
        private static readonly Lazy<tbl_LANRERO_XXX_SAYIM_TAKIBI> lazy = new Lazy<tbl_LANRERO_XXX_SAYIM_TAKIBI>(() => new tbl_LANRERO_XXX_SAYIM_TAKIBI());

        public static tbl_LANRERO_XXX_SAYIM_TAKIBI instance { get { return lazy.Value; } }

        #endregion

        public tbl_LANRERO_XXX_SAYIM_TAKIBI()
        {

        }

        /// <summary>
        /// Builds the table name from frmNo, so "001" gives "LANRERO_001_SAYIM_TAKIBI". The table and
        /// constraint names embed the same frmNo as tabloAdi.
        /// </summary>
        public void TabloKontrol(string frmNo)
        {
            // Only the parameter object receives tabloAdi; the CREATE text rebuilds the same name
            // from frmNo, and every column except ID allows NULL.
            string tabloAdi = "LANRERO_" + frmNo + "_SAYIM_TAKIBI";
                                                                                                                                                           //key
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm() { tabloAdi = tabloAdi, createSorgu = "CREATE TABLE [dbo].[LANRERO_" + frmNo + "_SAYIM_TAKIBI]([ID] [int] IDENTITY(1,1) NOT NULL,[SAYIM_ID] [int] NULL,[PERSONEL_ID] [int] NULL,[GUI_] [nvarchar](100) NULL,[ZAMAN] [datetime] NULL,[MESAJ] [nvarchar](1000) NULL,CONSTRAINT [PK_LANRERO_" + frmNo + "_SAYIM_TAKIBI] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]" });

        }

    }
}
