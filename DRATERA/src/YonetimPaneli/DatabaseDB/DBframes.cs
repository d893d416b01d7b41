/*
 * Creates the per-form SQL Server tables the panel uses and adds later columns to them, so each
 * table has its current shape before use. Each tbl_ class is a lazily built singleton whose
 * TabloKontrol joins "LANRERO_", a frmNo value and a fixed suffix into a table name. It passes a
 * CREATE TABLE text to clsTabloIslemleri.TabloEkle and, for some tables, ALTER TABLE texts to
 * KolonEkle. Those helpers ask MyConnect whether the table or column is already there and run the
 * statement only when it is not, so repeated calls change nothing. All calls share
 * MyConnect.Instance.exp, which each database call writes and which is read right after to decide
 * whether to write a log file.
 */
using System;
using System.Collections.Generic;
using MyLibrary;
using System.Data;

namespace DRATERA.YonetimPaneli.DatabaseDB
{
    #region Ortak Tablo Yapıları

    /// <summary>
    /// Shared helpers that check the database catalog before running DDL, so callers can run their
    /// setup on every start without duplicate CREATE or ALTER errors.
    /// </summary>
    public class clsTabloIslemleri
    {
        /// <summary>
        /// Lazy&lt;T&gt; in its default mode builds the instance once, even when several threads
        /// read instance at the same moment.
        /// </summary>
        private static readonly Lazy<clsTabloIslemleri> lazy = new Lazy<clsTabloIslemleri>(() => new clsTabloIslemleri());
        public static clsTabloIslemleri instance { get { return lazy.Value; } }

        /// <summary>
        /// tabloAdi is only used for the existence check, and createSorgu runs as is. The two must
        /// name the same table, or the check and the CREATE disagree and the CREATE is tried again
        /// on every call.
        /// </summary>
        public class tabloPrm
        {
            public string tabloAdi { get; set; }
            public string createSorgu { get; set; }
        }

        /// <summary>
        /// Adds the column being checked. tabloAdi and kolonAdi drive the existence check, and
        /// createSorgu holds the ALTER TABLE that adds exactly that column.
        /// </summary>
        public class kolonPrm : tabloPrm
        {
            internal string kolonAciklamasi;
            public string kolonAdi { get; set; }

        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a '...' SQL literal, e.g. O'Brien
        /// becomes O''Brien. Null stays null, and concatenating it gives an empty literal ''.
        /// </summary>
        private static string SqlMetni(string deger)
        {
            return deger == null ? null : deger.Replace("'", "''");
        }

        /// <summary>
        /// Creates the table only when the existence check says it is missing. Once the table
        /// exists, later calls skip the CREATE.
        /// </summary>
        public void TabloEkle(tabloPrm tbl)
        {
            // exp is a field on the shared MyConnect instance, passed by ref here and by out to
            // ExecuteNonQuery, so the value read below comes from whichever of these calls ran
            // last.
            if (!MyConnect.Instance.TabloVarMi(clsGenel.MyConnect, tbl.tabloAdi, ref MyConnect.Instance.exp))
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, tbl.createSorgu, CommandType.Text, 60, out MyConnect.Instance.exp);

            // A non-null exp after the check or the CREATE is written to a fixed-name text file.
            // No exception is thrown to the caller, so setup goes on with the next table.
            if (MyConnect.Instance.exp != null)
            {
                string logPath;
                // Each log line is the table name followed by the database error message.
                MyTools.Instance.ListToTxtFile("Tablo Olusturma Hatası.txt", new List<string>() { tbl.tabloAdi + " Tablosu oluşturulmadı: " + MyConnect.Instance.exp.Message }, out logPath);
            }
        }

        /// <summary>
        /// Drops the table only when it exists, so dropping a missing table does nothing. Failures
        /// are left in exp and are not logged here.
        /// </summary>
        public void TabloSil(string tblName)
        {
            // The name sits inside [ ], so each ] is doubled to keep it one identifier, e.g. a]b
            // becomes [a]]b].
            if (MyConnect.Instance.TabloVarMi(clsGenel.MyConnect, tblName, ref MyConnect.Instance.exp))
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "DROP TABLE [dbo].[" + (tblName == null ? null : tblName.Replace("]", "]]")) + "]", CommandType.Text, 60, out MyConnect.Instance.exp);
        }

        /// <summary>
        /// Adds a column only when it is missing, so the ALTER runs at most once per table. On an
        /// existing table, the column definition must carry a DEFAULT or allow NULL, because SQL
        /// Server rejects adding a NOT NULL column without a default to a table that holds rows.
        /// True when this call added the column.
        /// </summary>
        public bool KolonEkle(kolonPrm col)
        {
            col.createSorgu.IndexOf(col.tabloAdi, 0);
            col.createSorgu.IndexOf(col.kolonAdi, 0);
            bool eklendi = false;
            // eklendi stays false when the column already exists. Otherwise it takes the result of
            // ExecuteNonQuery. A second call for the same column therefore returns false.
            if (!MyConnect.Instance.TabloKolonVarmi(clsGenel.MyConnect, col.tabloAdi, col.kolonAdi, ref MyConnect.Instance.exp))
                eklendi = MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, col.createSorgu, CommandType.Text, 60, out MyConnect.Instance.exp);

            // The log step is the same as in TabloEkle but goes to its own file, and the message
            // starts with the column name.
            if (MyConnect.Instance.exp != null)
            {
                string logPath;
                MyTools.Instance.ListToTxtFile("Kolon Olusturma Hatası.txt", new List<string>() { col.kolonAdi + " Tablosu oluşturulmadı: " + MyConnect.Instance.exp.Message }, out logPath);
            }
            return eklendi;
        }

        /// <summary>
        /// Returns true when the table has no index with that name, meaning the index still needs
        /// creating. A count of 0 gives true and a count of 1 gives false.
        /// </summary>
        public bool IndexKontrol(string tabloName, string indexName)
        {
            // Both names are quoted with SqlMetni because they go into string literals. If the
            // table does not exist, OBJECT_ID yields NULL, no row matches and the result is true.
            string q = "SELECT COUNT(*) FROM sys.indexes WHERE name='" + SqlMetni(indexName) + "' AND object_id = OBJECT_ID('" + SqlMetni(tabloName) + "')";
            return MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, q, CommandType.Text, 60, out MyConnect.Instance.exp) == 0;
        }
        /// <summary>
        /// Same shape as IndexKontrol, but for sys.triggers, matched on parent_id. True means no
        /// trigger with that name is attached to the table.
        /// </summary>
        public bool TriggerKontrol(string tabloName, string triggerName)
        {
            string q = "SELECT COUNT(*) FROM sys.triggers WHERE name='" + SqlMetni(triggerName) + "' AND parent_id = OBJECT_ID('" + SqlMetni(tabloName) + "')";
            return MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, q, CommandType.Text, 60, out MyConnect.Instance.exp) == 0;
        }
    }

    /// <summary>
    /// Each tbl_ class below follows one pattern: a lazy singleton plus a TabloKontrol that
    /// receives frmNo and makes sure its table exists.
    /// </summary>
    public class tbl_LANRERO_XXX_SATIR_EKSTRA : frmTbl
    {
        private static readonly Lazy<tbl_LANRERO_XXX_SATIR_EKSTRA> lazy = new Lazy<tbl_LANRERO_XXX_SATIR_EKSTRA>(() => new tbl_LANRERO_XXX_SATIR_EKSTRA());
        public static tbl_LANRERO_XXX_SATIR_EKSTRA instance { get { return lazy.Value; } }

        /// <summary>
        /// frmNo goes straight into the table name and the constraint name without brackets being
        /// escaped. It must therefore be a value that is valid inside a SQL identifier. For
        /// example, "001" gives LANRERO_001_SATIR_EKSTRA.
        /// </summary>
        public void TabloKontrol(string frmNo)
        {
            // tblAdi feeds the existence check, while the CREATE text repeats the name on its own.
            // Both spellings must stay identical. KDV is DECIMAL(4,2), so it holds values up to
            // 99.99.
            string tblAdi = "LANRERO_" + frmNo + "_SATIR_EKSTRA";
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm()
            {
                tabloAdi = tblAdi,
                createSorgu = "CREATE TABLE [dbo].[LANRERO_" + frmNo + "_SATIR_EKSTRA](" +
"[ID] [int] IDENTITY(1,1) NOT NULL," +
"[KODU] [nvarchar](50) NULL," +
"[ACIKLAMASI] [nvarchar](500) NULL," +
"[TIP] [int] NULL," +
"[KULLANICI_ID] [int] NULL," +
"[KDV] [DECIMAL](4,2) NULL," +
" CONSTRAINT [PK_LANRERO_" + frmNo + "_SATIR_EKSTRA] PRIMARY KEY CLUSTERED " +
"([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]" +
") ON [PRIMARY]"
            });
        }
    }

    /// <summary>
    /// The primary key options here also set OPTIMIZE_FOR_SEQUENTIAL_KEY. A server that does not
    /// know that option rejects the CREATE, and TabloEkle logs the error.
    /// </summary>
    public class tbl_LANRERO_XXX_SEVKIYAT_ARA_KAYIT : frmTbl
    {
        private static readonly Lazy<tbl_LANRERO_XXX_SEVKIYAT_ARA_KAYIT> lazy = new Lazy<tbl_LANRERO_XXX_SEVKIYAT_ARA_KAYIT>(() => new tbl_LANRERO_XXX_SEVKIYAT_ARA_KAYIT());
        public static tbl_LANRERO_XXX_SEVKIYAT_ARA_KAYIT instance { get { return lazy.Value; } }

        /// <summary>
        /// Only creates the table. No later columns are added for it.
        /// </summary>
        public void TabloKontrol(string frmNo)
        {
            string tblAdi = "LANRERO_" + frmNo + "_SEVKIYAT_ARA_KAYIT";
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm()
            {
                tabloAdi = tblAdi,
                createSorgu = "CREATE TABLE [dbo].[LANRERO_" + frmNo + "_SEVKIYAT_ARA_KAYIT](" +
"[ID] [int] IDENTITY(1,1) NOT NULL," +
"[SiparisBaslikID] [int] NULL," +
"[GUI] [nvarchar](50) NULL," +
"[SiparisSatirID] [int] NULL," +
"[SiparisSiraNo] [int] NULL," +
"[LotNo] [nvarchar](50) NULL," +
"[Miktar] [decimal](18, 2) NULL," +
" CONSTRAINT [PK_LANRERO_" + frmNo + "_SEVKIYAT_ARA_KAYIT] PRIMARY KEY CLUSTERED " +
"([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON, OPTIMIZE_FOR_SEQUENTIAL_KEY = OFF) ON [PRIMARY]" +
") ON [PRIMARY]"
            });
        }
    }

    /// <summary>
    /// The base CREATE lacks AMBAR_ID. The KolonEkle call adds it, both to an older table and to
    /// one that was just created.
    /// </summary>
    public class tbl_LANRERO_XXX_URUN_ADRESLERI : frmTbl
    {
        private static readonly Lazy<tbl_LANRERO_XXX_URUN_ADRESLERI> lazy = new Lazy<tbl_LANRERO_XXX_URUN_ADRESLERI>(() => new tbl_LANRERO_XXX_URUN_ADRESLERI());
        public static tbl_LANRERO_XXX_URUN_ADRESLERI instance { get { return lazy.Value; } }

        public void TabloKontrol(string frmNo)
        {
            string tblAdi = "LANRERO_" + frmNo + "_URUN_ADRESLERI";
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm()
            {
                tabloAdi = tblAdi,
                createSorgu = "CREATE TABLE [dbo].[LANRERO_" + frmNo + "_URUN_ADRESLERI](" +
"[ID] [int] IDENTITY(1,1) NOT NULL,[URUN_ID] [int] NOT NULL, [BOLUM_ID] [int] NOT NULL," +
" CONSTRAINT [PK_LANRERO_" + frmNo + "_URUN_ADRESLERI] PRIMARY KEY CLUSTERED " +
"([ID] ASC) WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) " +
"ON [PRIMARY]" +
") ON [PRIMARY]"
            });

            // Must run after TabloEkle so the table exists. DEFAULT(0) lets the NOT NULL column be
            // added to a filled table, and existing rows get 0.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tblAdi,
                kolonAdi = "AMBAR_ID",
                createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_URUN_ADRESLERI ADD AMBAR_ID INT NOT NULL DEFAULT(0)"
            });
        }
    }

    /// <summary>
    /// After the CREATE, the later columns are added one at a time in a fixed order. Each one is
    /// skipped when already present, so a table at any earlier stage ends with the same set of
    /// columns.
    /// </summary>
    public class tbl_LANRERO_XXX_SEVKIYAT_V2_O : frmTbl
    {
        private static readonly Lazy<tbl_LANRERO_XXX_SEVKIYAT_V2_O> lazy = new Lazy<tbl_LANRERO_XXX_SEVKIYAT_V2_O>(() => new tbl_LANRERO_XXX_SEVKIYAT_V2_O());
        public static tbl_LANRERO_XXX_SEVKIYAT_V2_O instance { get { return lazy.Value; } }

        public void TabloKontrol(string frmNo)
        {
            string tblAdi = "LANRERO_" + frmNo + "_SEVKIYAT_V2_O";
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm()
            {
                tabloAdi = tblAdi,
                createSorgu = "CREATE TABLE [dbo].[LANRERO_" + frmNo + "_SEVKIYAT_V2_O](" +
"[ID] [int] IDENTITY(1,1) NOT NULL,[BID] [int] NULL,[CARI_ID] [int] NULL,[KREDI_KARTI] [decimal](18, 2) NULL,[NAKIT] [decimal](18, 2) NULL," +
" CONSTRAINT [PK_LANRERO_" + frmNo + "_SEVKIYAT_V2_O] PRIMARY KEY CLUSTERED " +
"([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]" +
") ON [PRIMARY]"
            });

            // The NOT NULL columns carry DEFAULT(0) or DEFAULT(N''), so existing rows get 0, false
            // or an empty string.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tblAdi,
                kolonAdi = "DURUMU",
                createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_SEVKIYAT_V2_O ADD DURUMU BIT NOT NULL DEFAULT(0)"
            });

            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tblAdi,
                kolonAdi = "BAKIYE",
                createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_SEVKIYAT_V2_O ADD BAKIYE [decimal](18, 2) NOT NULL DEFAULT(0)"
            });

            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tblAdi,
                kolonAdi = "BANKA_KODU",
                createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_SEVKIYAT_V2_O ADD BANKA_KODU [nvarchar](50) NOT NULL DEFAULT(N'')"
            });

            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tblAdi,
                kolonAdi = "HESAP_KODU",
                createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_SEVKIYAT_V2_O ADD HESAP_KODU [nvarchar](50) NOT NULL DEFAULT(N'')"
            });

            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tblAdi,
                kolonAdi = "CEK_NO",
                createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_SEVKIYAT_V2_O ADD CEK_NO [nvarchar](50) NOT NULL DEFAULT(N'')"
            });

            // CEK_TARIH and VADE_TARIH allow NULL and have no default, so existing rows get NULL
            // in these two columns.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tblAdi,
                kolonAdi = "CEK_TARIH",
                createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_SEVKIYAT_V2_O ADD CEK_TARIH DATETIME NULL"
            });

            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tblAdi,
                kolonAdi = "VADE_TARIH",
                createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_SEVKIYAT_V2_O ADD VADE_TARIH DATETIME NULL"
            });

            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tblAdi,
                kolonAdi = "CEK_TUTAR",
                createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_SEVKIYAT_V2_O ADD CEK_TUTAR [decimal](18, 2) NOT NULL DEFAULT(0)"
            });
        }
    }

    /// <summary>
    /// MIKTAR is float here, while the ARA_KAYIT table uses decimal(18,2) for its quantity.
    /// </summary>
    public class tbl_LANRERO_XXX_SEVKIYAT_V2_S : frmTbl
    {
        private static readonly Lazy<tbl_LANRERO_XXX_SEVKIYAT_V2_S> lazy = new Lazy<tbl_LANRERO_XXX_SEVKIYAT_V2_S>(() => new tbl_LANRERO_XXX_SEVKIYAT_V2_S());
        public static tbl_LANRERO_XXX_SEVKIYAT_V2_S instance { get { return lazy.Value; } }

        public void TabloKontrol(string frmNo)
        {
            string tblAdi = "LANRERO_" + frmNo + "_SEVKIYAT_V2_S";
            // The whole column list is on one line, and the closing ON [PRIMARY] of the key and of
            // the table are joined in the final fragment.
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm()
            {
                tabloAdi = tblAdi,
                createSorgu = "CREATE TABLE [dbo].[LANRERO_" + frmNo + "_SEVKIYAT_V2_S]([ID] [int] IDENTITY(1,1) NOT NULL,[BID] [int] NULL,[SIPARIS_S_ID] [int] NULL,[MIKTAR] [float] NULL,[CARI_ID] [int] NULL,[URUN_ID] [int] NULL,[BIRIM_ID] [int] NULL," +
" CONSTRAINT [PK_LANRERO_" + frmNo + "_SEVKIYAT_V2_S] PRIMARY KEY CLUSTERED " +
"([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) " +
"ON [PRIMARY]) ON [PRIMARY]"
            });

            // ADET is an INT with DEFAULT(0), and ADET_MIKTAR is a FLOAT with DEFAULT(0). Existing
            // rows start at 0 in both.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tblAdi,
                kolonAdi = "ADET",
                createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_SEVKIYAT_V2_S ADD ADET INT NOT NULL DEFAULT(0)"
            });

            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tblAdi,
                kolonAdi = "ADET_MIKTAR",
                createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_SEVKIYAT_V2_S ADD ADET_MIKTAR FLOAT NOT NULL DEFAULT(0)"
            });
        }
    }

    /// <summary>
    /// Extends the base columns with TOPLAMA_DURUMU, KILIT and KILIT_USER_ID, in that order.
    /// </summary>
    public class tbl_LANRERO_XXX_SEVKIYAT_V2_B : frmTbl
    {
        private static readonly Lazy<tbl_LANRERO_XXX_SEVKIYAT_V2_B> lazy = new Lazy<tbl_LANRERO_XXX_SEVKIYAT_V2_B>(() => new tbl_LANRERO_XXX_SEVKIYAT_V2_B());
        public static tbl_LANRERO_XXX_SEVKIYAT_V2_B instance { get { return lazy.Value; } }

        public void TabloKontrol(string frmNo)
        {
            string tblAdi = "LANRERO_" + frmNo + "_SEVKIYAT_V2_B";
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm()
            {
                tabloAdi = tblAdi,
                createSorgu = "CREATE TABLE [dbo].[LANRERO_" + frmNo + "_SEVKIYAT_V2_B](" +
"[ID] [int] IDENTITY(1,1) NOT NULL,[AMBAR_ID] [int] NULL,[TARIH] [datetime] NULL,[EKLEYEN] [int] NULL,[EKLENME] [datetime] NULL,[DURUMU] [int] NULL,[GUNCELLEYEN] [int] NULL,[GUNCELLENME] [datetime] NULL,[TERMINAL_PERSONELI] [int] NULL,[NOT_] [nvarchar](500) NULL," +
" CONSTRAINT [PK_LANRERO_" + frmNo + "_SEVKIYAT_V2_B] PRIMARY KEY CLUSTERED " +
"([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) " +
"ON [PRIMARY]) ON [PRIMARY]"
            });

            // The NOT NULL status and lock flags use DEFAULT(0), so rows already present count as
            // unlocked with status 0.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tblAdi,
                kolonAdi = "TOPLAMA_DURUMU",
                createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_SEVKIYAT_V2_B ADD TOPLAMA_DURUMU INT NOT NULL DEFAULT(0)"
            });

            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tblAdi,
                kolonAdi = "KILIT",
                createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_SEVKIYAT_V2_B ADD KILIT BIT NOT NULL DEFAULT(0)"
            });

            // KILIT_USER_ID is nullable with no default, so existing rows and unlocked rows can
            // leave it NULL.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tblAdi,
                kolonAdi = "KILIT_USER_ID",
                createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_SEVKIYAT_V2_B ADD KILIT_USER_ID INT NULL"
            });
        }
    }

    /// <summary>
    /// Besides ID, LotNo is the only NOT NULL column, so every insert must supply it. SKT uses the
    /// date type, which stores no time part.
    /// </summary>
    public class tbl_LANRERO_XXX_SEVK_HAFIZA_LOT : frmTbl
    {
        private static readonly Lazy<tbl_LANRERO_XXX_SEVK_HAFIZA_LOT> lazy = new Lazy<tbl_LANRERO_XXX_SEVK_HAFIZA_LOT>(() => new tbl_LANRERO_XXX_SEVK_HAFIZA_LOT());
        public static tbl_LANRERO_XXX_SEVK_HAFIZA_LOT instance { get { return lazy.Value; } }

        public void TabloKontrol(string frmNo)
        {
            string tblAdi = "LANRERO_" + frmNo + "_SEVK_HAFIZA_LOT";
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm()
            {
                tabloAdi = tblAdi,
                createSorgu = "CREATE TABLE [dbo].[LANRERO_" + frmNo + "_SEVK_HAFIZA_LOT](" +
"[ID] [int] IDENTITY(1,1) NOT NULL,[HafizaSatirGui] [nvarchar](50) NULL,[LotNo] [nvarchar](50) NOT NULL,[Aciklama] [nvarchar](50) NULL,[Miktar] [float] NULL,[YuklenecekMiktar] [float] NULL,[Durum] [bit] NULL,[BirimID] [int] NULL,[SKT] [date] NULL,[Gui] [nvarchar](50) NULL,CONSTRAINT [PK_LANRERO_" + frmNo + "_SEVK_HAFIZA_LOT] PRIMARY KEY CLUSTERED " +
"([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]"
            });
        }
    }

    /// <summary>
    /// Only creates the table. Quantities are float and the links are int or nvarchar(50) columns,
    /// all nullable.
    /// </summary>
    public class tbl_LANRERO_XXX_SEVK_HAFIZA_SATIR : frmTbl
    {
        private static readonly Lazy<tbl_LANRERO_XXX_SEVK_HAFIZA_SATIR> lazy = new Lazy<tbl_LANRERO_XXX_SEVK_HAFIZA_SATIR>(() => new tbl_LANRERO_XXX_SEVK_HAFIZA_SATIR());
        public static tbl_LANRERO_XXX_SEVK_HAFIZA_SATIR instance { get { return lazy.Value; } }

        public void TabloKontrol(string frmNo)
        {
            string tblAdi = "LANRERO_" + frmNo + "_SEVK_HAFIZA_SATIR";
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm()
            {
                tabloAdi = tblAdi,
                createSorgu = "CREATE TABLE [dbo].[LANRERO_" + frmNo + "_SEVK_HAFIZA_SATIR](" +
"[ID] [int] IDENTITY(1,1) NOT NULL,[AdresGui] [nvarchar](50) NULL,[SiparisSatirID] [int] NULL,[Birim_Id] [int] NULL,[IstenilenMiktar] [float] NULL,[YuklenenMiktar] [float] NULL,[Gui] [nvarchar](50) NULL, CONSTRAINT [PK_LANRERO_" + frmNo + "_SEVK_HAFIZA_SATIR] PRIMARY KEY CLUSTERED " +
"([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]"
            });
        }
    }

    /// <summary>
    /// Only creates the table. All columns except ID are nullable.
    /// </summary>
    public class tbl_LANRERO_XXX_SEVK_HAFIZA_ADRES : frmTbl
    {
        private static readonly Lazy<tbl_LANRERO_XXX_SEVK_HAFIZA_ADRES> lazy = new Lazy<tbl_LANRERO_XXX_SEVK_HAFIZA_ADRES>(() => new tbl_LANRERO_XXX_SEVK_HAFIZA_ADRES());
        public static tbl_LANRERO_XXX_SEVK_HAFIZA_ADRES instance { get { return lazy.Value; } }

        public void TabloKontrol(string frmNo)
        {
            string tblAdi = "LANRERO_" + frmNo + "_SEVK_HAFIZA_ADRES";
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm()
            {
                tabloAdi = tblAdi,
                createSorgu = "CREATE TABLE [dbo].[LANRERO_" + frmNo + "_SEVK_HAFIZA_ADRES](" +
"[ID] [int] IDENTITY(1,1) NOT NULL,[SiparisSatirID] [int] NULL,[AdresID] [int] NULL,[BirimId] [int] NULL,[gc] [bit] NULL,[Gui] [nvarchar](50) NULL,CONSTRAINT [PK_LANRERO_" + frmNo + "_SEVK_HAFIZA_ADRES] PRIMARY KEY CLUSTERED " +
"([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]"
            });
        }
    }

    /// <summary>
    /// BIRIM_TUTAR keeps five decimal places while TOPLAM and KDV keep two, e.g. 1.23456 is stored
    /// in full in BIRIM_TUTAR but would round to 1.23 in TOPLAM.
    /// </summary>
    public class tbl_LANRERO_XXX_URETIM_MASRAFLARI : frmTbl
    {
        private static readonly Lazy<tbl_LANRERO_XXX_URETIM_MASRAFLARI> lazy = new Lazy<tbl_LANRERO_XXX_URETIM_MASRAFLARI>(() => new tbl_LANRERO_XXX_URETIM_MASRAFLARI());
        public static tbl_LANRERO_XXX_URETIM_MASRAFLARI instance { get { return lazy.Value; } }

        public void TabloKontrol(string frmNo)
        {
            string tblAdi = "LANRERO_" + frmNo + "_URETIM_MASRAFLARI";
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm()
            {
                tabloAdi = tblAdi,
                createSorgu = "CREATE TABLE [dbo].[LANRERO_" + frmNo + "_URETIM_MASRAFLARI](" +
"[ID] [int] IDENTITY(1,1) NOT NULL,[SATIR_EKSTRA_ID] [int] NULL,[SATIR_TIP] [int] NULL,[KDV] [decimal](18, 2) NULL,[BIRIM_TUTAR] [decimal](18, 5) NULL,[TOPLAM] [decimal](18, 2) NULL,[URETIM_ID] [int] NULL, CONSTRAINT [PK_LANRERO_" + frmNo + "_URETIM_MASRAFLARI] PRIMARY KEY CLUSTERED " +
"([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]"
            });
        }
    }

    /// <summary>
    /// This class has no access modifier, so it is internal, and only code in the same assembly can
    /// reach its instance.
    /// </summary>
    class tbl_LANRERO_XXX_VARDIYA : frmTbl
    {
        private static readonly Lazy<tbl_LANRERO_XXX_VARDIYA> lazy = new Lazy<tbl_LANRERO_XXX_VARDIYA>(() => new tbl_LANRERO_XXX_VARDIYA());
        public static tbl_LANRERO_XXX_VARDIYA instance { get { return lazy.Value; } }

        public void TabloKontrol(string frmNo)
        {
            string tblAdi = "LANRERO_" + frmNo + "_VARDIYA";
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm()
            {
                tabloAdi = tblAdi,
                createSorgu = "CREATE TABLE [dbo].[LANRERO_" + frmNo + "_VARDIYA](" +
"[ID] [int] IDENTITY(1,1) NOT NULL,[KODU] [nvarchar](50) NULL,[VARDIYA1] [int] NULL,[VARDIYA2] [int] NULL, CONSTRAINT [PK_LANRERO_" + frmNo + "_VARDIYA] PRIMARY KEY CLUSTERED " +
"([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]"
            });
        }
    }
    #endregion
}
