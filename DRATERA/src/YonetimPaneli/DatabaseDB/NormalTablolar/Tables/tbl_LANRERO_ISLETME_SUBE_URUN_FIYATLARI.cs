/*
 * Declares a table of SUBE_ID, URUN_ID and FIYAT rows. TabloKontrol passes its CREATE TABLE
 * statement to clsTabloIslemleri.TabloEkle, on the Lazy-built instance.
 */
using System;

namespace DRATERA.YonetimPaneli.DatabaseDB.NormalTablolar.Tables
{
    public class tbl_LANRERO_ISLETME_SUBE_URUN_FIYATLARI : nrmTbl
    {
        #region Constructor
        static Lazy<tbl_LANRERO_ISLETME_SUBE_URUN_FIYATLARI> lazy =
        new Lazy<tbl_LANRERO_ISLETME_SUBE_URUN_FIYATLARI>
            (() => new tbl_LANRERO_ISLETME_SUBE_URUN_FIYATLARI());

        public static tbl_LANRERO_ISLETME_SUBE_URUN_FIYATLARI instance { get { return lazy.Value; } }

        public tbl_LANRERO_ISLETME_SUBE_URUN_FIYATLARI() { }
        #endregion

        public void TabloKontrol()
        {
            string tablodAdi = "LANRERO_ISLETME_SUBE_URUN_FIYATLARI";

            // SUBE_ID and URUN_ID are NOT NULL, but the pair is not unique, so two rows can exist
            // for one pair. FIYAT keeps three decimals, so 4.5678 becomes 4.568.
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm
            {
                tabloAdi = tablodAdi,
                createSorgu = "CREATE TABLE [dbo].[LANRERO_ISLETME_SUBE_URUN_FIYATLARI]([ID] [int] IDENTITY(1,1) NOT NULL,[SUBE_ID] [int] NOT NULL,[URUN_ID] [int] NOT NULL,[FIYAT] [decimal](18, 3) NULL, " +
                "CONSTRAINT [PK_LANRERO_SUBE_URUN_FIYATLARI] PRIMARY KEY CLUSTERED ([ID] ASC)WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY])"
            });
        }
    }
}
