/*
 * Each class here describes one SQL Server table and, when its TabloKontrol runs, hands
 * clsTabloIslemleri.instance one full CREATE TABLE statement followed by ALTER TABLE statements
 * for each later column. The column calls depend on the table call that comes before them, because
 * ALTER TABLE fails against a table that does not exist. Both classes expose one lazily built
 * shared instance. No state is shared between the two classes; they only share the
 * clsTabloIslemleri helper.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Menu;
using DRATERA.Properties;
using DRATERA.YonetimPaneli.DatabaseDB;

namespace DRATERA.YonetimPaneli.DatabaseDB
{
    /// <summary>
    /// Holds the schema steps for the LANRERO_ISLETME_INDIRIM_TIPLERI table: a base table with ID,
    /// ACIKLAMASI and INDIRIM_ORANI, extended column by column.
    /// </summary>
    public class tbl_LANRERO_ISLETME_INDIRIM_TIPLERI : nrmTbl
    {
        #region Singleton
        /// <summary>
        /// Lazy&lt;T&gt; with the default mode runs the factory at most once, even if several
        /// threads read instance at the same moment.
        /// </summary>
        private static Lazy<tbl_LANRERO_ISLETME_INDIRIM_TIPLERI> lazy =
                new Lazy<tbl_LANRERO_ISLETME_INDIRIM_TIPLERI>(() => new tbl_LANRERO_ISLETME_INDIRIM_TIPLERI());
        public static tbl_LANRERO_ISLETME_INDIRIM_TIPLERI instance { get { return lazy.Value; } }
        #endregion

        public tbl_LANRERO_ISLETME_INDIRIM_TIPLERI()
        {

        }
        /// <summary>
        /// The table call goes first and the column calls follow in this order, each passing the
        /// table name, the column name, the full ALTER statement and, for most columns, a
        /// kolonAciklamasi text.
        /// </summary>
        public void TabloKontrol()
        {
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm() { tabloAdi = "LANRERO_ISLETME_INDIRIM_TIPLERI", createSorgu =
           "CREATE TABLE [dbo].[LANRERO_ISLETME_INDIRIM_TIPLERI]([ID] [int] IDENTITY(1,1) NOT NULL,[ACIKLAMASI] [nvarchar](50) NULL,[INDIRIM_ORANI] [float] NULL,CONSTRAINT [PK_LANRERO_ISLETME_INDIRIM_TIPLERI] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]"
            });
            // Because the column is NOT NULL with DEFAULT (0), SQL Server fills rows that already
            // exist with 0 when it is added. The description text gives the meaning of 0 and 1.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm() { tabloAdi = "LANRERO_ISLETME_INDIRIM_TIPLERI", kolonAdi = "INDIRIM_TIP", createSorgu = "ALTER TABLE LANRERO_ISLETME_INDIRIM_TIPLERI ADD INDIRIM_TIP BIT NOT NULL DEFAULT (0)", kolonAciklamasi = "NORMAL İNDİRİM:0 KATEGORİK İNDİRİM: 1" });
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm() { tabloAdi = "LANRERO_ISLETME_INDIRIM_TIPLERI", kolonAdi = "KATEGORI_ID", createSorgu = "ALTER TABLE LANRERO_ISLETME_INDIRIM_TIPLERI ADD KATEGORI_ID INT NOT NULL DEFAULT (0)" });
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm() { tabloAdi = "LANRERO_ISLETME_INDIRIM_TIPLERI", kolonAdi = "KOSUL", createSorgu = "ALTER TABLE LANRERO_ISLETME_INDIRIM_TIPLERI ADD KOSUL BIT NOT NULL DEFAULT (0)", kolonAciklamasi = "KOŞULSUZ:0 KOŞULLU: 1" });
            // DECIMAL(18,2) keeps two fractional digits, so an amount of 12.345 is stored as
            // 12.35.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm() { tabloAdi = "LANRERO_ISLETME_INDIRIM_TIPLERI", kolonAdi = "KOSUL_TUTAR", createSorgu = "ALTER TABLE LANRERO_ISLETME_INDIRIM_TIPLERI ADD KOSUL_TUTAR DECIMAL(18,2) NOT NULL DEFAULT (0)", kolonAciklamasi = "KOŞUL TUTAR BİLGİSİ" });
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm() { tabloAdi = "LANRERO_ISLETME_INDIRIM_TIPLERI", kolonAdi = "INDIRIM_TURU", createSorgu = "ALTER TABLE LANRERO_ISLETME_INDIRIM_TIPLERI ADD INDIRIM_TURU BIT NOT NULL DEFAULT (0)", kolonAciklamasi = "İNDİRİMİN YÜZDESEL:0 Mİ PARASAL:1 MI BİLGİSİNİ TUTAR" });
            // BASLANGIC and BITIS have no NOT NULL or default, so rows that already exist get NULL
            // in both columns.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm() { tabloAdi = "LANRERO_ISLETME_INDIRIM_TIPLERI", kolonAdi = "BASLANGIC", createSorgu = "ALTER TABLE LANRERO_ISLETME_INDIRIM_TIPLERI ADD BASLANGIC DATETIME", kolonAciklamasi = "İNDİRİM BAŞLANGICI" });
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm() { tabloAdi = "LANRERO_ISLETME_INDIRIM_TIPLERI", kolonAdi = "BITIS", createSorgu = "ALTER TABLE LANRERO_ISLETME_INDIRIM_TIPLERI ADD BITIS DATETIME", kolonAciklamasi = "İNDİRİM BİTİŞİ" });
            // FIRMA_ID is a nullable INT with no default, unlike KATEGORI_ID above.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm() { tabloAdi = "LANRERO_ISLETME_INDIRIM_TIPLERI", kolonAdi = "FIRMA_ID", createSorgu = "ALTER TABLE LANRERO_ISLETME_INDIRIM_TIPLERI ADD FIRMA_ID INT", kolonAciklamasi = "FİRMA BİLGİSİ TUTAR" });

        }
    }
    /// <summary>
    /// Holds the schema steps for the LANRERO_ISLETME_REZERV table. Unlike the class above, it has
    /// no base class.
    /// </summary>
    public class tbl_LANRERO_ISLETME_REZERV
    {
        #region Singleton
        private static Lazy<tbl_LANRERO_ISLETME_REZERV> lazy =
                new Lazy<tbl_LANRERO_ISLETME_REZERV>(() => new tbl_LANRERO_ISLETME_REZERV());
        public static tbl_LANRERO_ISLETME_REZERV instance { get { return lazy.Value; } }
        #endregion
        public tbl_LANRERO_ISLETME_REZERV()
        {

        }
        public void TabloKontrol()
        {
            // The local name is passed as tabloAdi in every call, but the SQL strings repeat the
            // table name literally. Renaming the table therefore means editing both.
            string tabloAdi = "LANRERO_ISLETME_REZERV";
            // The CREATE statement is built by concatenating literals; the pieces join into one
            // statement with ID as a clustered identity primary key.
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm()
            {
                tabloAdi = tabloAdi,
                createSorgu = "CREATE TABLE [dbo].[LANRERO_ISLETME_REZERV](" +
                        "[ID] [int] IDENTITY(1,1) NOT NULL," +
                        "[MUSTERI] [nvarchar](4000) NULL," +
                        "[TELEFON] [nvarchar](50) NULL," +
                        "[TARIH] [datetime] NULL," +
                        "[SAAT] [int] NULL," +
                        "[KAC_KISI] [int] NULL," +
                        "[DURUMU] [int] NULL," +
                        "[ISLETME_ID] [int] NULL," +
                        "[MASA_AYRILDI_MI] [bit] NULL," +
                        "[MASA_NO] [nvarchar](500) NULL, " +
                        "CONSTRAINT [PK_LANRERO_ISLETME_REZERV] PRIMARY KEY CLUSTERED " +
                        "(" +
                        "[ID] ASC" +
                        ")WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]" +
                        ") ON [PRIMARY]"
            });
            // Both added columns are NOT NULL with a default, so SQL Server can add them to a
            // table that already holds rows by writing the default into those rows.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm() { tabloAdi = tabloAdi, kolonAdi = "ACIKLAMA", createSorgu = "ALTER TABLE LANRERO_ISLETME_REZERV ADD ACIKLAMA [nvarchar](500) NOT NULL DEFAULT(N'')" });
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm() { tabloAdi = tabloAdi, kolonAdi = "ALAN_ID", createSorgu = "ALTER TABLE LANRERO_ISLETME_REZERV ADD ALAN_ID INT NOT NULL DEFAULT(0)" });
        }
    }
}
