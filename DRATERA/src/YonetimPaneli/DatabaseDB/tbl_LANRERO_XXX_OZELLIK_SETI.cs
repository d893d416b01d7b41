using System;

namespace DRATERA.YonetimPaneli.DatabaseDB
{ 
    public class tbl_LANRERO_XXX_OZELLIK_SETI : frmTbl
    {
        #region  Singleton Classım

        private static readonly Lazy<tbl_LANRERO_XXX_OZELLIK_SETI> lazy = new Lazy<tbl_LANRERO_XXX_OZELLIK_SETI>(() => new tbl_LANRERO_XXX_OZELLIK_SETI());

        public static tbl_LANRERO_XXX_OZELLIK_SETI instance { get { return lazy.Value; } }

        #endregion

        public tbl_LANRERO_XXX_OZELLIK_SETI()
        {

        }

        /// <summary>
        /// Builds the table name from frmNo, so "001" gives "LANRERO_001_OZELLIK_SETI". The same frmNo
        /// appears in the CREATE text and the PK_ constraint name. Keep them aligned so the name
        /// given to TabloEkle matches what is created.
        /// </summary>
        public void TabloKontrol(string frmNo)
        {
            string tabloAdi = "LANRERO_" + frmNo + "_OZELLIK_SETI";
                                                                                                                                                       //key
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm() { tabloAdi = tabloAdi, createSorgu = "CREATE TABLE [dbo].[LANRERO_" + frmNo + "_OZELLIK_SETI]([ID] [int] IDENTITY(1,1) NOT NULL,[KODU] [nvarchar](50) NULL,CONSTRAINT [PK_LANRERO_" + frmNo + "_OZELLIK_SETI] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]" });

        }

    }
}
