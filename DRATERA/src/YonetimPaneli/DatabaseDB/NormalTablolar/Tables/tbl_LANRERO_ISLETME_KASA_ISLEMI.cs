/*
 * Declares a table whose rows hold a TUTAR amount, a KUR_KODU, a KUR_ORAN and a computed TL_TUTAR,
 * along with personnel, branch, deletion and transfer columns. TabloKontrol hands the whole CREATE
 * TABLE statement to clsTabloIslemleri.TabloEkle in one call and adds no columns afterwards. It
 * runs on the single object that instance returns, which Lazy builds.
 */
using System;


namespace DRATERA.YonetimPaneli.DatabaseDB.NormalTablolar.Tables
{
    public class tbl_LANRERO_ISLETME_KASA_ISLEMI : nrmTbl
    {
        #region Constructor
        static Lazy<tbl_LANRERO_ISLETME_KASA_ISLEMI> lazy =
        new Lazy<tbl_LANRERO_ISLETME_KASA_ISLEMI>
            (() => new tbl_LANRERO_ISLETME_KASA_ISLEMI());

        public static tbl_LANRERO_ISLETME_KASA_ISLEMI instance { get { return lazy.Value; } }

        public tbl_LANRERO_ISLETME_KASA_ISLEMI() { }
        #endregion

        public void TabloKontrol()
        {
            string tablodAdi = "LANRERO_ISLETME_KASA_ISLEMI";

            // TL_TUTAR is a computed column equal to TUTAR times KUR_ORAN, so nothing writes it
            // directly. For example, 100.00 at a rate of 1.500000 reads as 150.00000000, and a
            // NULL in either input yields NULL. TERMINAL_MI is the only NOT NULL column besides
            // ID, and it defaults to 0.
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm
            {
                tabloAdi = tablodAdi,
                createSorgu = "CREATE TABLE [dbo].[LANRERO_ISLETME_KASA_ISLEMI]([ID] [int] IDENTITY(1, 1) NOT NULL, [GIRIS_CIKIS] [bit] NULL, [SILINDI] [bit] NULL, [PERSONEL_ID] [int] NULL, [SUBE_ID] [int] NULL, [TARIH] [datetime] NULL, [SAAT] [int] NULL, [TUTAR] [decimal](18,  2) NULL, [KUR_KODU] [nvarchar](5) NULL, [KUR_ORAN] [decimal](18,  6) NULL, [TL_TUTAR]  AS ([TUTAR]*[KUR_ORAN]), [SILEN_PERSONEL_ID] [int] NULL, [SILINME_SEBEBI] [nvarchar](4000) NULL, [SILINME] [datetime] NULL, [KAYNAK] [int] NULL, [ACIKLAMA] [nvarchar](4000) NULL, [HAREKET_ID] [int] NULL, [ODEME_TIP_ID] [int] NULL, [TERMINAL_ID] [int] NULL, [TRANSFER_MI] [bit] NULL, [TRANSFER_GUI] [nvarchar](400) NULL, [EKLEYEN_ID] [int] NULL, [EKLENME] [datetime] NULL, [TERMINAL_MI] [bit] NOT NULL DEFAULT(0), CONSTRAINT [PK_LANRERO_ISLETME_KASA_ISLEMI] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF,  STATISTICS_NORECOMPUTE = OFF,  IGNORE_DUP_KEY = OFF,  ALLOW_ROW_LOCKS = ON,  ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]"
            });
        }
    }
}
