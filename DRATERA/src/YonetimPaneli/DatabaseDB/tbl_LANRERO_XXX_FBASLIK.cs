/*
 * Declares a stock slip header table for each company. TabloKontrol puts the company number into
 * the table name, passes the full CREATE TABLE statement to clsTabloIslemleri.TabloEkle, and then
 * passes four more columns one by one to clsTabloIslemleri.KolonEkle. Because the create step
 * comes first, the later ALTER TABLE statements always name a table that the same call has already
 * tried to create.
 */
using System;

namespace DRATERA.YonetimPaneli.DatabaseDB
{
    /// <summary>
    /// Stock slip headers. TUR is the slip type (LANRERO_FIS_TURLERI.NR), AMBAR_ID1 the warehouse of the
    /// slip and AMBAR_ID2 the receiving one of a transfer; the TERMINAL_, TALEP_MI and ALINMA_ columns
    /// follow a transfer through the hand terminal.
    /// </summary>
    public class tbl_LANRERO_XXX_FBASLIK : frmTbl
    {
        /// <summary>
        /// Lazy builds the object on the first read of instance, once even under concurrent reads,
        /// and instance returns that same object afterwards. The same object serves every company,
        /// because frmNo is a parameter and not a field.
        /// </summary>
        private static readonly Lazy<tbl_LANRERO_XXX_FBASLIK> lazy = new Lazy<tbl_LANRERO_XXX_FBASLIK>(() => new tbl_LANRERO_XXX_FBASLIK());
        public static tbl_LANRERO_XXX_FBASLIK instance { get { return lazy.Value; } }

        /// <summary>
        /// frmNo is placed between LANRERO_ and _FBASLIK. For example, frmNo "5" gives
        /// LANRERO_5_FBASLIK and the key PK_LANRERO_5_FBASLIK, so each company gets its own table
        /// and key name.
        /// </summary>
        public void TabloKontrol(string frmNo)
        {
            // The flag and counter columns declared NOT NULL DEFAULT ((0)) get 0 when an insert
            // leaves them out, while the other columns stay NULL. The date-like fields are split
            // into a datetime column and an int time column (such as TARIH and SAAT). The four
            // columns in the loop below are not in this statement, so a new table gets them only
            // through KolonEkle.
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm()
            {
                tabloAdi = "LANRERO_" + frmNo + "_FBASLIK",
                createSorgu = "CREATE TABLE [dbo].[LANRERO_" + frmNo + "_FBASLIK]([ID] [int] IDENTITY(1,1) NOT NULL," +
                "[CARI_ID] [int] NULL,[SEVKIYAT_ID] [int] NULL,[FIS_NO] [nvarchar](50) NULL,[BELGE_NO] [nvarchar](500) NULL," +
                "[ACIKLAMASI] [nvarchar](500) NULL,[TARIH] [datetime] NULL,[SAAT] [int] NULL,[AMBAR_ID1] [int] NULL," +
                "[AMBAR_ID2] [int] NULL,[TUR] [int] NULL,[MUSTERI_SIPARIS_NO] [nvarchar](70) NULL," +
                "[TESLIM_TARIHI] [datetime] NULL,[EKLEYEN_ID] [int] NULL,[EKLEYEN_TARIHI] [datetime] NULL," +
                "[EKLEYEN_SAATI] [int] NULL,[GUNCELLEYEN_ID] [int] NULL,[GUNCELLEME_TARIHI] [datetime] NULL," +
                "[GUNCELLEME_SAATI] [int] NULL,[IPTAL_EDEN] [int] NULL,[IPTAL_TARIHI] [datetime] NULL,[IPTAL_SAATI] [int] NULL," +
                "[IPTAL_NEDENI] [nvarchar](250) NULL,[SILEN_KULLANICI] [int] NULL,[SILME_TARIHI] [datetime] NULL," +
                "[SILME_SAATI] [int] NULL,[SILME_NEDENI] [nvarchar](250) NULL,[TOPLAM] [float] NULL," +
                "[EKSTRALAR_TOPLAMI] [float] NULL,[GENEL_TOPLAM] [float] NULL,[KDV_TUTAR] [float] NULL,[NET_] [float] NULL," +
                "[URETIM_ID] [int] NULL,[URETIM_ISLEM_ID] [int] NULL,[REZERV_TARIHI] [datetime] NULL,[KATEGORI_ID] [int] NULL," +
                "[FATURA_ID] [int] NULL,[KUR_ID] [int] NULL,[KUR_BILGISI] [float] NULL,[RAF_ACIK] [bit] NULL," +
                "[RAF_ID] [int] NULL,[RAF_DESC] [nvarchar](250) NULL,[SATIR_RAF] [bit] NULL,[SAYIM_ID] [int] NULL," +
                "[EK01] [nvarchar](200) NULL,[EK02] [nvarchar](200) NULL,[EK03] [nvarchar](200) NULL," +
                "[EK04] [nvarchar](200) NULL,[EK05] [nvarchar](200) NULL,[EK06] [nvarchar](200) NULL," +
                "[EK07] [nvarchar](200) NULL,[EK08] [nvarchar](200) NULL,[EK09] [nvarchar](200) NULL," +
                "[EK10] [nvarchar](200) NULL,[EK11] [nvarchar](200) NULL,[EK12] [nvarchar](200) NULL," +
                "[EK13] [nvarchar](200) NULL,[EK14] [nvarchar](200) NULL,[EK15] [nvarchar](200) NULL," +
                "[EK16] [nvarchar](200) NULL,[EK17] [nvarchar](200) NULL,[EK18] [nvarchar](200) NULL," +
                "[EK19] [nvarchar](200) NULL,[EK20] [nvarchar](200) NULL,[TESLIMAT_ID] [int] NULL,[VIRMAN_ID] [int] NULL," +
                "[FASON_ID] [int] NULL,[TERMINAL_GONDERILDI] [bit] NOT NULL DEFAULT ((0)),[GONDEREN_PERSONEL_ID] [int] NULL," +
                "[GONDERI_ZAMANI] [datetime] NULL,[TERMINAL_ALINDI] [bit] NOT NULL DEFAULT ((0))," +
                "[ALINMA_ZAMANI] [datetime] NULL,[TESLIM_ALACAK_PERSONEL_ID] [int] NULL,[TALEP_MI] [bit] NOT NULL DEFAULT ((0))," +
                "[KAYIP_ZAYI] [bit] NOT NULL DEFAULT ((0)),[KAYDEDILDI] [int] NOT NULL DEFAULT ((0))," +
                "[AKTAR_FLAG] [int] NOT NULL DEFAULT ((0)),[XOX] [int] NOT NULL DEFAULT ((0))," +
                "[IS_FATURA] [bit] NOT NULL DEFAULT ((0)),[FATURA_IS_GUID] [nvarchar](50) NULL,[FATURA_NO] [nvarchar](50) NULL," +
                "[ISLEM_DURUMU] [int] NOT NULL DEFAULT ((0)),[ADRES_ISLEMI1] [int] NOT NULL DEFAULT ((0))," +
                "[ADRES_ISLEMI2] [int] NOT NULL DEFAULT ((0)),[KIOKS_KULLANICI] [int] NULL,[KIOKS_ZAMANI] [datetime] NULL," +
                "[__exported] [nvarchar](10) NULL," +
                "CONSTRAINT [PK_LANRERO_" + frmNo + "_FBASLIK] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]"
            });
            // The slip lists show the terminal state (YUKLEME_DAGITIM), the lock and the link of
            // each header.
            foreach (string kolon in new[] { "YUKLEME_DAGITIM [int] NULL", "FIS_KILIT [bit] NOT NULL DEFAULT ((0))", "LINK_NO [nvarchar](50) NULL", "LinkPrg [nvarchar](50) NULL" })
            {
                // Each entry must start with the column name followed by a space, because Split('
                // ')[0] takes it as kolonAdi. For example, "FIS_KILIT [bit] NOT NULL DEFAULT
                // ((0))" gives kolonAdi FIS_KILIT and the statement ALTER TABLE LANRERO_5_FBASLIK
                // ADD FIS_KILIT [bit] NOT NULL DEFAULT ((0)). When SQL Server adds a NOT NULL
                // column with a default to a table that already has rows, it fills those rows with
                // 0. The nullable columns start as NULL instead.
                clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm { tabloAdi = "LANRERO_" + frmNo + "_FBASLIK", kolonAdi = kolon.Split(' ')[0], createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_FBASLIK ADD " + kolon });
            }
        }
    }
}
