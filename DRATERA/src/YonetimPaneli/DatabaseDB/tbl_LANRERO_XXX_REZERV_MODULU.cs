using System;

namespace DRATERA.YonetimPaneli.DatabaseDB
{
    public class tbl_LANRERO_XXX_REZERV_MODULU : frmTbl
    {
        #region  Singleton Classım

        private static readonly Lazy<tbl_LANRERO_XXX_REZERV_MODULU> lazy = new Lazy<tbl_LANRERO_XXX_REZERV_MODULU>(() => new tbl_LANRERO_XXX_REZERV_MODULU());

        public static tbl_LANRERO_XXX_REZERV_MODULU instance { get { return lazy.Value; } }

        #endregion

        public tbl_LANRERO_XXX_REZERV_MODULU()
        {

        }

        /// <summary>
        /// Builds the table name from frmNo, so "001" gives "LANRERO_001_REZERV_MODULU". The quantity
        /// columns are float, so stored amounts are approximate binary values. For example, 0.1 is
        /// not held exactly, which matters when totals are compared. The table and PK_ names share
        /// the frmNo pattern.
        /// </summary>
        public void TabloKontrol(string frmNo)
        {
            string tabloAdi = "LANRERO_" + frmNo + "_REZERV_MODULU";
                                                                                                                                                                                  //key
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm() { tabloAdi = tabloAdi, createSorgu = "CREATE TABLE [dbo].[LANRERO_" + frmNo + "_REZERV_MODULU]([ID] [int] IDENTITY(1,1) NOT NULL,[SIP_ID] [int] NULL,[SATIR_ID] [int] NULL,[URUN_ID] [int] NULL,[BIRIM_ID] [int] NULL,[TEDARIKCI_ID] [int] NULL,[SIPARIS_MKT] [float] NULL,[DEPO_MKT] [float] NULL,[EKSIK_MKT] [float] NULL,[DEPODAN_KULLANILACAK_MKT] [float] NULL,[URETIM_MKT] [float] NULL,[SATINALMA_SIPARIS_MKT] [float] NULL,CONSTRAINT [PK_LANRERO_" + frmNo + "_REZERV_MODULU] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]" });

        }

    }
}
