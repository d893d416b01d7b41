/*
 * Brings one firm's order header table up to the column set the program reads. TabloKontrol first
 * passes clsTabloIslemleri.instance.TabloEkle the table name with a full CREATE statement. It then
 * makes one KolonEkle call per later column, each pairing the column name with its ALTER TABLE ...
 * ADD text, and finishes with a table-wide UPDATE that drops the time part of TARIH. The two
 * UPDATE statements go through MyConnect.Instance and leave any error in MyConnect.Instance.exp,
 * while all other SQL goes through clsTabloIslemleri. One KolonEkle call targets the firm's
 * _SIPARIS_S table instead of the header table.
 */
using DevExpress.XtraEditors;
using MyLibrary;
using System;
using System.Data;
using System.Windows.Forms;

namespace DRATERA.YonetimPaneli.DatabaseDB
{
    /// <summary>
    /// Schema upkeep for one firm's order header table, LANRERO_&lt;frmNo&gt;_SIPARIS_B. Each call
    /// creates the table if absent, then adds any column that a newer schema expects, so
    /// TabloKontrol can be run repeatedly against the same database.
    /// </summary>
    public class tbl_LANRERO_XXX_SIPARIS_B : frmTbl
    {
        
        /// <summary>
        /// The factory runs on the first read of instance, and under the default Lazy&lt;T&gt; mode
        /// only one thread runs it. Every later read gets that same object.
        /// </summary>
        private static Lazy<tbl_LANRERO_XXX_SIPARIS_B> lazy =
            new Lazy<tbl_LANRERO_XXX_SIPARIS_B>
            (() => new tbl_LANRERO_XXX_SIPARIS_B());

        /// <summary>
        /// Shared entry point for callers. The class keeps no fields of its own, so nothing carries
        /// over between TabloKontrol calls through this object.
        /// </summary>
        public static tbl_LANRERO_XXX_SIPARIS_B instance
        {
            get
            {
                return lazy.Value;
            }
        }

        /// <summary>
        /// Public and empty, so callers may also build their own instances. With no fields, these
        /// behave the same as the shared one.
        /// </summary>
        public tbl_LANRERO_XXX_SIPARIS_B()
        {

        }

        /// <summary>
        /// frmNo is concatenated straight into table names and SQL text. It must therefore be a
        /// bare firm number (for example "001" gives LANRERO_001_SIPARIS_B), with no spaces or
        /// quotes. The same value must be passed on every run, or the alterations land on a
        /// different table.
        /// </summary>
        public void TabloKontrol(string frmNo)
        {


            // This name is passed to TabloEkle and to most KolonEkle calls as the table to check.
            // The SQL strings rebuild the same name from frmNo instead of reusing this variable,
            // so a change to the naming pattern has to be made in both places, or the check and
            // the ALTER would point at different tables.
            string tabloAdi = "LANRERO_" + frmNo + "_SIPARIS_B";
            // Runs before every KolonEkle call because each ALTER TABLE needs the table to exist.
            // The CREATE makes ID an IDENTITY(1,1) clustered primary key. The constraint name also
            // carries frmNo, because SQL Server requires constraint names to be unique within a
            // schema and several firms' tables share dbo. Several columns declared here are passed
            // to KolonEkle again further down.
            clsTabloIslemleri.instance.TabloEkle(
                new clsTabloIslemleri.tabloPrm()
                {
                    tabloAdi = tabloAdi,
                    createSorgu = "CREATE TABLE [dbo].[LANRERO_" + frmNo + "_SIPARIS_B](" +
                                               "[ID] [int] IDENTITY(1,1) NOT NULL," +
                                               "[CARI_ID] [int] NULL," +
                                               "[SEVKIYAT_ID] [int] NULL," +
                                               "[FIS_NO] [nvarchar](50) NULL," +
                                               "[BELGE_NO] [nvarchar](500) NULL," +
                                               "[ACIKLAMASI] [nvarchar](500) NULL," +
                                               "[TARIH] [datetime] NULL," +
                                               "[SAAT] [int] NULL," +
                                               "[AMBAR_ID] [int] NULL," +
                                               "[TUR] [int] NULL," +
                                               "[MUSTERI_SIPARIS_NO] [nvarchar](70) NULL," +
                                               "[TESLIM_TARIHI] [datetime] NULL," +
                                               "[GECERLILIK_SURESI] [int] NULL," +
                                               "[EKLEYEN_ID] [int] NULL," +
                                               "[EKLEYEN_TARIHI] [datetime] NULL," +
                                               "[EKLEYEN_SAATI] [int] NULL," +
                                               "[GUNCELLEYEN_ID] [int] NULL," +
                                               "[GUNCELLEME_TARIHI] [datetime] NULL," +
                                               "[GUNCELLEME_SAATI] [int] NULL," +
                                               "[IPTAL_EDEN] [int] NULL," +
                                               "[IPTAL_TARIHI] [datetime] NULL," +
                                               "[IPTAL_SAATI] [int] NULL," +
                                               "[IPTAL_NEDENI] [nvarchar](250) NULL," +
                                               "[SILEN_KULLANICI] [int] NULL," +
                                               "[SILME_TARIHI] [datetime] NULL," +
                                               "[SILME_SAATI] [int] NULL," +
                                               "[SILME_NEDENI] [nvarchar](250) NULL," +
                                               "[TOPLAM] [float] NULL," +
                                               "[EKSTRALAR_TOPLAMI] [float] NULL," +
                                               "[GENEL_TOPLAM] [float] NULL,[KDV_TUTAR] [float] NULL," +
                                               "[NET_] [float] NULL,[KATEGORI_ID] [int] NULL," +
                                               "[ARAC_ID] [int] NULL,[UYARI] [bit] NULL," +
                                               "[DEPO_PERSONELI] [int] NULL,[ZAMANLAMA] [datetime] NULL," +
                                               "[BIREBIR] [bit] NULL,[LOT_VE_ETIKET] [bit] NULL,[ONAY_DURUMU] [int] NULL," +
                                               "[ONAY_KISISI] [nvarchar](100) NULL,[ONAY_ZAMANI] [datetime] NULL," +
                                               "[AKTAR_FLAG] [int] NOT NULL DEFAULT(0)," +
                                               "[REVIZE_FLAG] [int] NOT NULL DEFAULT(0)," +
                                               "[LOGO_KAYIT_ID] [int] NOT NULL DEFAULT(0)," +
                                               "URETIME_GONDER BIT NOT NULL DEFAULT(0)," +
                                               "URETIME_GONDER_KAYIT_ID INT NOT NULL DEFAULT(0)," +
                                               "URETIME_GONDER_FRM_NO NVARCHAR(3) NOT NULL DEFAULT(N'')" +
                                               ",[TALEP_ONAY_DURUMU] [int] NULL,[TALEP_ONAY_KISISI] [int] NULL,[TALEP_ONAY_ZAMANI] [datetime] NULL" +
                                               ",[TEKLIFE_GONDER] [int] NULL, " +
                                               "CONSTRAINT [PK_LANRERO_" + frmNo + "_SIPARIS_B] PRIMARY KEY CLUSTERED " +
                                               "(" +
                                               "[ID] ASC" +
                                               ")WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]" +
                                               ") ON [PRIMARY]"
                });



            // 17.04.2019
            // KAYITLIMI
            bool kaydedildiEklendi = clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm() { tabloAdi = tabloAdi, kolonAdi = "KAYDEDILDI", createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_SIPARIS_B ADD KAYDEDILDI INT NOT NULL DEFAULT (0)" });

            // Only when the column has just been added: the orders stored before it count as
            // saved. Failures go into MyConnect.Instance.exp rather than being thrown, with a
            // 60-second command timeout.
            if (kaydedildiEklendi) MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "UPDATE LANRERO_" + frmNo + "_SIPARIS_B SET KAYDEDILDI = 1", CommandType.Text, 60, out MyConnect.Instance.exp);


            // 24.04.2019
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm() { tabloAdi = tabloAdi, kolonAdi = "XOX", createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_SIPARIS_B ADD XOX INT NOT NULL DEFAULT (0)" });


            // 03.07.2019
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm() { tabloAdi = "LANRERO_" + frmNo + "_SIPARIS_S", kolonAdi = "LINK_KAYIT_GUI", createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_SIPARIS_S ADD LINK_KAYIT_GUI VARCHAR(128)" });

            // 19.07.2019
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm() { tabloAdi = tabloAdi, kolonAdi = "RECETE_ID", createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_SIPARIS_B ADD RECETE_ID INT NOT NULL DEFAULT (0)" });


            // 29.11.2019
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm() { tabloAdi = tabloAdi, kolonAdi = "N_EXPORTREFNO", createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_SIPARIS_B ADD N_EXPORTREFNO NVARCHAR(50) NOT NULL DEFAULT (N'')" });
            // Columns that are absent from the CREATE text, like N_EXPORTREFNO and these, reach
            // fresh and older tables alike only through KolonEkle calls. They are NOT NULL with an
            // empty-string default, so rows that already exist when a column is added read N''
            // rather than NULL.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm() { tabloAdi = tabloAdi, kolonAdi = "N_KOD1", createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_SIPARIS_B ADD N_KOD1 NVARCHAR(50) NOT NULL DEFAULT (N'')" });
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm() { tabloAdi = tabloAdi, kolonAdi = "N_PLA_KODU", createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_SIPARIS_B ADD N_PLA_KODU NVARCHAR(50) NOT NULL DEFAULT (N'')" });
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm() { tabloAdi = tabloAdi, kolonAdi = "N_PROJE_KODU", createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_SIPARIS_B ADD N_PROJE_KODU NVARCHAR(50) NOT NULL DEFAULT (N'')" });


            // 06.01.2020
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm() { tabloAdi = tabloAdi, kolonAdi = "TEKLIFE_GONDER", createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_SIPARIS_B ADD TEKLIFE_GONDER INT NOT NULL DEFAULT (0)" });


            // 11.06.2020
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm() { tabloAdi = tabloAdi, kolonAdi = "TALEP_ONAY_ZAMANI", createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_SIPARIS_B ADD TALEP_ONAY_ZAMANI datetime NULL" });
            // The CREATE statement declares TALEP_ONAY_DURUMU and TALEP_ONAY_KISISI as nullable
            // int, while these ALTERs add them as NOT NULL with 0. Which definition a table has
            // depends on which of the two statements produced the column, so code reading them may
            // meet either NULL or 0 for a row with no value set.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm() { tabloAdi = tabloAdi, kolonAdi = "TALEP_ONAY_DURUMU", createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_SIPARIS_B ADD TALEP_ONAY_DURUMU INT NOT NULL DEFAULT(0)" });
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm() { tabloAdi = tabloAdi, kolonAdi = "TALEP_ONAY_KISISI", createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_SIPARIS_B ADD TALEP_ONAY_KISISI INT NOT NULL DEFAULT(0)" });


            // 10.08.2020
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm() { tabloAdi = tabloAdi, kolonAdi = "URETIME_GONDER_FRM_NO", createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_SIPARIS_B ADD URETIME_GONDER_FRM_NO NVARCHAR(3) NOT NULL DEFAULT(N'')" });
            // URETIME_GONDER_KAYIT_ID, URETIME_GONDER and LOGO_KAYIT_ID match their CREATE
            // definitions in type, nullability and default, so a table gets the same column
            // whichever statement added it.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm() { tabloAdi = tabloAdi, kolonAdi = "URETIME_GONDER_KAYIT_ID", createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_SIPARIS_B ADD URETIME_GONDER_KAYIT_ID INT NOT NULL DEFAULT(0)" });
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm() { tabloAdi = tabloAdi, kolonAdi = "URETIME_GONDER", createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_SIPARIS_B ADD URETIME_GONDER BIT NOT NULL DEFAULT(0)" });
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm() { tabloAdi = tabloAdi, kolonAdi = "LOGO_KAYIT_ID", createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_SIPARIS_B ADD LOGO_KAYIT_ID INT NOT NULL DEFAULT(0)" });

            // 14.09.2020
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm() { tabloAdi = tabloAdi, kolonAdi = "ONAY_DURUMU", createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_SIPARIS_B ADD ONAY_DURUMU INT NOT NULL DEFAULT(0)" });
            // ONAY_KISISI and ONAY_ZAMANI are added nullable with no default, so rows that predate
            // them hold NULL. ONAY_DURUMU just above is different: this ALTER fills it with 0, but
            // the CREATE declares it nullable.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm() { tabloAdi = tabloAdi, kolonAdi = "ONAY_KISISI", createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_SIPARIS_B ADD ONAY_KISISI NVARCHAR(100) NULL" });
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm() { tabloAdi = tabloAdi, kolonAdi = "ONAY_ZAMANI", createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_SIPARIS_B ADD ONAY_ZAMANI DATETIME NULL" });
            // 14.09.2020
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm() { tabloAdi = tabloAdi, kolonAdi = "AKTAR_FLAG", createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_SIPARIS_B ADD AKTAR_FLAG BIT NOT NULL DEFAULT(0)" });
            // 14.09.2020
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm() { tabloAdi = tabloAdi, kolonAdi = "REVIZE_FLAG", createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_SIPARIS_B ADD REVIZE_FLAG BIT NOT NULL DEFAULT(0)" });


            // 10.12.2020
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm() { tabloAdi = tabloAdi, kolonAdi = "EK01", createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_SIPARIS_B ADD EK01 NVARCHAR(200) NOT NULL DEFAULT(N'')" });
            // EK01 through EK20 are twenty identical free-text columns, each NVARCHAR(200) NOT
            // NULL with an N'' default. Only the two-digit suffix varies, and it appears both in
            // kolonAdi and in the ALTER text, so the two must match in each call.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm() { tabloAdi = tabloAdi, kolonAdi = "EK02", createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_SIPARIS_B ADD EK02 NVARCHAR(200) NOT NULL DEFAULT(N'')" });
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm() { tabloAdi = tabloAdi, kolonAdi = "EK03", createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_SIPARIS_B ADD EK03 NVARCHAR(200) NOT NULL DEFAULT(N'')" });
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm() { tabloAdi = tabloAdi, kolonAdi = "EK04", createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_SIPARIS_B ADD EK04 NVARCHAR(200) NOT NULL DEFAULT(N'')" });
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm() { tabloAdi = tabloAdi, kolonAdi = "EK05", createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_SIPARIS_B ADD EK05 NVARCHAR(200) NOT NULL DEFAULT(N'')" });
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm() { tabloAdi = tabloAdi, kolonAdi = "EK06", createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_SIPARIS_B ADD EK06 NVARCHAR(200) NOT NULL DEFAULT(N'')" });
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm() { tabloAdi = tabloAdi, kolonAdi = "EK07", createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_SIPARIS_B ADD EK07 NVARCHAR(200) NOT NULL DEFAULT(N'')" });
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm() { tabloAdi = tabloAdi, kolonAdi = "EK08", createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_SIPARIS_B ADD EK08 NVARCHAR(200) NOT NULL DEFAULT(N'')" });
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm() { tabloAdi = tabloAdi, kolonAdi = "EK09", createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_SIPARIS_B ADD EK09 NVARCHAR(200) NOT NULL DEFAULT(N'')" });
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm() { tabloAdi = tabloAdi, kolonAdi = "EK10", createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_SIPARIS_B ADD EK10 NVARCHAR(200) NOT NULL DEFAULT(N'')" });
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm() { tabloAdi = tabloAdi, kolonAdi = "EK11", createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_SIPARIS_B ADD EK11 NVARCHAR(200) NOT NULL DEFAULT(N'')" });
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm() { tabloAdi = tabloAdi, kolonAdi = "EK12", createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_SIPARIS_B ADD EK12 NVARCHAR(200) NOT NULL DEFAULT(N'')" });
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm() { tabloAdi = tabloAdi, kolonAdi = "EK13", createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_SIPARIS_B ADD EK13 NVARCHAR(200) NOT NULL DEFAULT(N'')" });
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm() { tabloAdi = tabloAdi, kolonAdi = "EK14", createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_SIPARIS_B ADD EK14 NVARCHAR(200) NOT NULL DEFAULT(N'')" });
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm() { tabloAdi = tabloAdi, kolonAdi = "EK15", createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_SIPARIS_B ADD EK15 NVARCHAR(200) NOT NULL DEFAULT(N'')" });
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm() { tabloAdi = tabloAdi, kolonAdi = "EK16", createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_SIPARIS_B ADD EK16 NVARCHAR(200) NOT NULL DEFAULT(N'')" });
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm() { tabloAdi = tabloAdi, kolonAdi = "EK17", createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_SIPARIS_B ADD EK17 NVARCHAR(200) NOT NULL DEFAULT(N'')" });
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm() { tabloAdi = tabloAdi, kolonAdi = "EK18", createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_SIPARIS_B ADD EK18 NVARCHAR(200) NOT NULL DEFAULT(N'')" });
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm() { tabloAdi = tabloAdi, kolonAdi = "EK19", createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_SIPARIS_B ADD EK19 NVARCHAR(200) NOT NULL DEFAULT(N'')" });
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm() { tabloAdi = tabloAdi, kolonAdi = "EK20", createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_SIPARIS_B ADD EK20 NVARCHAR(200) NOT NULL DEFAULT(N'')" });

            // None of the ALTER statements refers to another column. Apart from the KAYDEDILDI
            // update, which depends on its own KolonEkle result, the order of these calls among
            // themselves does not affect the outcome.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm() { tabloAdi = tabloAdi, kolonAdi = "AKTIFKULLANICI", createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_SIPARIS_B ADD AKTIFKULLANICI INT NOT NULL DEFAULT(0)" });

            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm() { tabloAdi = tabloAdi, kolonAdi = "TALEPTEN_GELEN", createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_SIPARIS_B ADD TALEPTEN_GELEN INT NOT NULL DEFAULT(0)" });

            // Because the column is NOT NULL with N'', a row with no rejection text holds an empty
            // string rather than NULL, so a test for missing text on this column must look for
            // N''.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm() { tabloAdi = tabloAdi, kolonAdi = "TALEP_RED_ACIKLAMA", createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_SIPARIS_B ADD TALEP_RED_ACIKLAMA NVARCHAR(200) NOT NULL DEFAULT(N'')" });


            // 18.01.2021
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm() { tabloAdi = tabloAdi, kolonAdi = "TESLIMAT_ID" , createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_SIPARIS_B ADD TESLIMAT_ID INT NOT NULL DEFAULT(0)" });

            // MAILGONDERILDI and TEKLIFONAY are INT columns defaulting to 0, while REZERVE_AYIR
            // and TRANSFER_EDILDI below are BIT. Both kinds read 0 on rows that existed before the
            // column was added, but a BIT column stores any nonzero value as 1, while an INT
            // column keeps the value as written.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm() { tabloAdi = tabloAdi, kolonAdi = "MAILGONDERILDI", createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_SIPARIS_B ADD MAILGONDERILDI INT NOT NULL DEFAULT(0)" });

            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm() { tabloAdi = tabloAdi, kolonAdi = "TEKLIFONAY", createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_SIPARIS_B ADD TEKLIFONAY INT NOT NULL DEFAULT(0)" });

            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm() { tabloAdi = tabloAdi, kolonAdi = "REZERVE_AYIR", createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_SIPARIS_B ADD REZERVE_AYIR BIT NOT NULL DEFAULT(0)" });

            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm() { tabloAdi = tabloAdi, kolonAdi = "TRANSFER_EDILDI", createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_SIPARIS_B ADD TRANSFER_EDILDI BIT NOT NULL DEFAULT(0)" });


            // The bool returned here is discarded, as it is for every KolonEkle call in this
            // method except the KAYDEDILDI one, so no follow-up step runs when the column is first
            // added.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm() { tabloAdi = tabloAdi, kolonAdi = "SAP_TEKRAR_YUKLE", createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_SIPARIS_B ADD SAP_TEKRAR_YUKLE INT NOT NULL DEFAULT(0)" });

            // MANUEL_KAPAT, MANUEL_KAPATAN and MANUEL_KAPATMA are added as a group. The first two
            // are INT with 0 and the last is a nullable DATETIME, so rows present before the group
            // show 0, 0 and NULL.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm() { tabloAdi = tabloAdi, kolonAdi = "MANUEL_KAPAT", createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_SIPARIS_B ADD MANUEL_KAPAT INT NOT NULL DEFAULT(0)" });
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm() { tabloAdi = tabloAdi, kolonAdi = "MANUEL_KAPATAN", createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_SIPARIS_B ADD MANUEL_KAPATAN INT NOT NULL DEFAULT(0)" });
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm() { tabloAdi = tabloAdi, kolonAdi = "MANUEL_KAPATMA", createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_SIPARIS_B ADD MANUEL_KAPATMA DATETIME NULL" });
            // Existing rows take N'TL' as CURRNECY_NAME, and NVARCHAR(10) limits a name to ten
            // characters. The column name is used exactly as spelled, and kolonAdi and the ALTER
            // text must agree on it.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm() { tabloAdi = tabloAdi, kolonAdi = "CURRNECY_NAME", createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_SIPARIS_B ADD CURRNECY_NAME NVARCHAR(10) NOT NULL DEFAULT(N'TL')" });
            // DECIMAL(18,5) holds up to 13 digits before the decimal point and 5 after, so a rate
            // such as 32.123456 is stored rounded to 32.12346. Existing rows get 1, read back as
            // 1.00000, which pairs with the N'TL' default above.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm() { tabloAdi = tabloAdi, kolonAdi = "CURRNECY_RATE", createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_SIPARIS_B ADD CURRNECY_RATE DECIMAL(18,5) NOT NULL DEFAULT(1)" });


            // 21.05.2021
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm() { tabloAdi = tabloAdi, kolonAdi = "KARGO_DURUMU" , createSorgu = "ALTER TABLE " + tabloAdi + " ADD KARGO_DURUMU BIT NOT NULL DEFAULT(0)"});

            // 14.07.2021
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm() { tabloAdi = tabloAdi, kolonAdi = "SEVKIYAT_ADRESI_TEXT", createSorgu = "ALTER TABLE " + tabloAdi + " ADD SEVKIYAT_ADRESI_TEXT NVARCHAR(4000) NOT NULL DEFAULT(N'')" });


            // Runs on every call, after all column work, and rewrites every row because it has no
            // WHERE clause. CONVERT(DATE, TARIH) drops the time, and storing the result back into
            // the datetime column gives midnight, so a value at 14:30 becomes 00:00 on the same
            // day, while NULL stays NULL. As with the KAYDEDILDI update, a failure is left in
            // MyConnect.Instance.exp and does not stop the method.
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "UPDATE LANRERO_" + frmNo + "_SIPARIS_B SET TARIH = CONVERT(DATE, TARIH)", CommandType.Text, 60, out MyConnect.Instance.exp);

        }
    }
}
