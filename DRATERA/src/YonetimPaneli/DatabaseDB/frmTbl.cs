/*
 * Creates SQL Server tables whose names carry a frmNo suffix. Each class builds a CREATE TABLE
 * statement with that suffix in the table and constraint names, and passes the name and statement
 * to clsTabloIslemleri.TabloEkle. Some classes then add columns through KolonEkle, and the
 * ELLECLEME class runs ALTER TABLE statements directly through MyConnect. Every class has one
 * TabloKontrol(frmNo) entry point and a lazily created shared instance, and the classes share no
 * state. The ELLECLEME foreign key points at LANRERO_<frmNo>_SERILOT, so that table must exist
 * before ELLECLEME's TabloKontrol runs. The KolonEkle ALTER statements also need their table to
 * exist, so they come after TabloEkle.
 */
using System;
using System.Data.SqlClient;
using MyLibrary;

namespace DRATERA.YonetimPaneli.DatabaseDB
{
    public class tbl_LANRERO_XXX_ELLECLEME : frmTbl
    {
        /// <summary>
        /// Lazy&lt;T&gt; in its default mode builds the instance once, in a thread-safe way, the
        /// first time instance is read. The public constructor still lets callers create separate
        /// objects. Those behave the same, since the class keeps no fields of its own. Every class
        /// below follows this pattern.
        /// </summary>
        private static readonly Lazy<tbl_LANRERO_XXX_ELLECLEME> lazy = new Lazy<tbl_LANRERO_XXX_ELLECLEME>(() => new tbl_LANRERO_XXX_ELLECLEME());
        public static tbl_LANRERO_XXX_ELLECLEME instance { get { return lazy.Value; } }
        public tbl_LANRERO_XXX_ELLECLEME() { }

        public void TabloKontrol(string frmNo)
        {
            // frmNo becomes part of the table, key and constraint names. For example, "001" gives
            // LANRERO_001_ELLECLEME with the primary key PK_LANRERO_001_ELLECLEME.
            string tabloAdi = "LANRERO_" + frmNo + "_ELLECLEME";
            var tbl = clsTabloIslemleri.instance;
            var Prm = new clsTabloIslemleri.tabloPrm();
            Prm.tabloAdi = tabloAdi;
            // The clustered primary key on the identity ID orders rows by insertion.
            // IGNORE_DUP_KEY = OFF makes an insert with a duplicate key fail instead of being
            // skipped without an error.
            Prm.createSorgu = "CREATE TABLE [dbo].[LANRERO_" + frmNo + "_ELLECLEME](" +
                                "[ID] [int] IDENTITY(1,1) NOT NULL, " +
                                "[LOT_ID] [int] NULL, " +
                                "[KUTU_NO] [nvarchar](50) NULL," +
                                " CONSTRAINT [PK_LANRERO_" + frmNo + "_ELLECLEME] PRIMARY KEY CLUSTERED " +
                                "([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]";

            // Creation must come before VarsayilanKayitlar, because its ALTER TABLE statements
            // fail if LANRERO_<frmNo>_ELLECLEME does not exist yet.
            tbl.TabloEkle(Prm);

            VarsayilanKayitlar(frmNo);
        }

        /// <summary>
        /// Links LOT_ID to LANRERO_&lt;kodu&gt;_SERILOT.ID, so kodu must be the same frmNo and both
        /// names must share the suffix. SQL Server rejects the ALTER in two cases: the SERILOT
        /// table with its ID key is missing, or a constraint with this name already exists.
        /// </summary>
        void VarsayilanKayitlar(string kodu)
        {
            // WITH CHECK validates the rows already in the table, so an existing non-null LOT_ID
            // with no matching SERILOT ID makes the statement fail. ON DELETE CASCADE removes
            // ELLECLEME rows along with their SERILOT row. For example, deleting SERILOT ID 7
            // deletes every ELLECLEME row whose LOT_ID is 7. Rows with a NULL LOT_ID are not
            // checked.
            var strSQL = "ALTER TABLE [dbo].[LANRERO_"+kodu+"_ELLECLEME]  WITH CHECK ADD  CONSTRAINT [FK_LANRERO_"+kodu+"_ELLECLEME_LANRERO_"+kodu+"_SERILOT] FOREIGN KEY([LOT_ID]) " +
                "REFERENCES [dbo].[LANRERO_"+kodu+"_SERILOT] ([ID]) ON DELETE CASCADE";
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, strSQL);

            // Enables the new constraint, so later inserts and updates of LOT_ID are checked
            // against SERILOT.
            strSQL = "ALTER TABLE [dbo].[LANRERO_"+kodu+"_ELLECLEME] CHECK CONSTRAINT [FK_LANRERO_"+kodu+"_ELLECLEME_LANRERO_"+kodu+"_SERILOT]";
            MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, strSQL);
        }
    }

    public class tbl_LANRERO_XXX_SKT_KAYITLARI : frmTbl
    {
        private static readonly Lazy<tbl_LANRERO_XXX_SKT_KAYITLARI> lazy = new Lazy<tbl_LANRERO_XXX_SKT_KAYITLARI>(() => new tbl_LANRERO_XXX_SKT_KAYITLARI());
        public static tbl_LANRERO_XXX_SKT_KAYITLARI instance { get { return lazy.Value; } }
        public tbl_LANRERO_XXX_SKT_KAYITLARI() { }

        public void TabloKontrol(string frmNo)
        {
            string tabloAdi = "LANRERO_" + frmNo + "_SKT_KAYITLARI";
            var tbl = clsTabloIslemleri.instance;
            var Prm = new clsTabloIslemleri.tabloPrm();
            Prm.tabloAdi = tabloAdi;
            // CARI_ID, ITEM_ID and SKT are plain nullable ints with no foreign keys or unique
            // constraint. The same CARI_ID and ITEM_ID pair can therefore be stored more than
            // once.
            Prm.createSorgu = "CREATE TABLE [dbo].[LANRERO_" + frmNo + "_SKT_KAYITLARI](" +
                                "[ID] [int] IDENTITY(1,1) NOT NULL," +
                                "[CARI_ID] [int] NULL," +
                                "[ITEM_ID] [int] NULL," +
                                "[SKT] [int] NULL," +
                                " CONSTRAINT [PK_LANRERO_" + frmNo + "_SKT_KAYITLARI] PRIMARY KEY CLUSTERED " +
                                "([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]";

            tbl.TabloEkle(Prm);
        }
    }

    public class tbl_LANRERO_XXX_BUNDLE : frmTbl
    {
        private static readonly Lazy<tbl_LANRERO_XXX_BUNDLE> lazy = new Lazy<tbl_LANRERO_XXX_BUNDLE>(() => new tbl_LANRERO_XXX_BUNDLE());
        public static tbl_LANRERO_XXX_BUNDLE instance { get { return lazy.Value; } }
        public tbl_LANRERO_XXX_BUNDLE() { }

        public void TabloKontrol(string frmNo)
        {
            string tabloAdi = "LANRERO_" + frmNo + "_BUNDLE";
            // The primary key is declared inline without a name, so SQL Server generates the
            // constraint name instead of following the PK_LANRERO_<frmNo>_ pattern used by the
            // other tables.
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm
            {
                tabloAdi = tabloAdi,
                createSorgu = "CREATE TABLE [dbo].[LANRERO_" + frmNo + "_BUNDLE]" +
                    "([ID] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY, KODU [NVARCHAR](50) NULL, [DURUMU] [int] NULL," +
                    "[KATEGORI_ID] [int] NULL," +
                    "[ACIKLAMASI] [nvarchar](250) NULL, [OZELKODU1] [nvarchar](50) NULL," +
                    "[OZELKODU2] [nvarchar](50) NULL,[OZELKODU3] [nvarchar](50) NULL," +
                    "[OZELKODU4] [nvarchar](50) NULL,[OZELKODU5] [nvarchar](50) NULL," +
                    "[OZELKODU6] [nvarchar](50) NULL,[OZELKODU7] [nvarchar](50) NULL," +
                    "[OZELKODU8] [nvarchar](50) NULL,[KULLANICI_ID] [int] NULL)"
            });
        }
    }

    public class tbl_LANRERO_XXX_BUNDLE_MALZEME : frmTbl
    {
        private static readonly Lazy<tbl_LANRERO_XXX_BUNDLE_MALZEME> lazy = new Lazy<tbl_LANRERO_XXX_BUNDLE_MALZEME>(() => new tbl_LANRERO_XXX_BUNDLE_MALZEME());
        public static tbl_LANRERO_XXX_BUNDLE_MALZEME instance { get { return lazy.Value; } }
        public tbl_LANRERO_XXX_BUNDLE_MALZEME() { }

        public void TabloKontrol(string frmNo)
        {
            string tabloAdi = "LANRERO_" + frmNo + "_BUNDLE_MALZEME";
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm
            {
                tabloAdi = tabloAdi,
                createSorgu =
                    @"CREATE TABLE [dbo].[LANRERO_" + frmNo + @"_BUNDLE_MALZEME]
                    ([ID] [int] IDENTITY(1,1) NOT NULL PRIMARY KEY,
                    [BUNDLE_ID] [int] NULL,
                    [MALZEME_ID] [int] NULL,
                    [MIKTAR] [float] NOT NULL default(0)
                    )"
            });

            // MALZEME_BIRIM_ID is added with its own ALTER statement, not in the CREATE text. The
            // call must follow TabloEkle, because the ALTER needs the table to exist. Each
            // kolonPrm carries the table name, the column name and the ALTER text.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm
            {
                tabloAdi = tabloAdi,
                kolonAdi = "MALZEME_BIRIM_ID",
                createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_BUNDLE_MALZEME ADD MALZEME_BIRIM_ID INT NULL"
            });
        }
    }

    public class tbl_LANRERO_XXX_CARI_ODEMELERI_V2 : frmTbl
    {
        private static readonly Lazy<tbl_LANRERO_XXX_CARI_ODEMELERI_V2> lazy = new Lazy<tbl_LANRERO_XXX_CARI_ODEMELERI_V2>(() => new tbl_LANRERO_XXX_CARI_ODEMELERI_V2());
        public static tbl_LANRERO_XXX_CARI_ODEMELERI_V2 instance { get { return lazy.Value; } }
        public tbl_LANRERO_XXX_CARI_ODEMELERI_V2() { }

        public void TabloKontrol(string frmNo)
        {
            string tabloAdi = "LANRERO_" + frmNo + "_CARI_ODEMELERI_V2";
            var tblPrm = clsTabloIslemleri.instance;
            var Prm = new clsTabloIslemleri.tabloPrm();
            Prm.tabloAdi = tabloAdi;
            // TUTAR is decimal(18, 2), which keeps two fractional digits, so 1234.567 is stored as
            // 1234.57. TARIH holds only a date, and SAAT is a separate int.
            Prm.createSorgu = "CREATE TABLE [dbo].[LANRERO_" + frmNo + "_CARI_ODEMELERI_V2](" +
                                "[ID] [int] IDENTITY(1,1) NOT NULL,[CARI_ID] [int] NULL,[EKLEYEN_ID] [int] NULL" +
                                ",[GUNCELLEYEN_ID] [int] NULL,[TARIH] [date] NULL,[SAAT] [int] NULL,[ODEME_TIPI] [int] NULL" +
                                ",[TUTAR] [decimal](18, 2) NULL," +
                                "[IP] [varchar](100) NULL," +
                                "CONSTRAINT [PK_LANRERO_" + frmNo + "_CARI_ODEMELERI_V2] PRIMARY KEY CLUSTERED " +
                                "([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]";

            tblPrm.TabloEkle(Prm);

            // The bank fields are added one column per KolonEkle call after the table exists.
            // BANKA_ADI, BANKA_KODU and HESAP_NO allow 100 characters, and IBAN allows 50.
            tblPrm.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "BANKA_ADI",
                createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_CARI_ODEMELERI_V2 ADD BANKA_ADI varchar(100) NULL"
            });

            tblPrm.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "BANKA_KODU",
                createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_CARI_ODEMELERI_V2 ADD BANKA_KODU varchar(100) NULL"
            });


            tblPrm.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "HESAP_NO",
                createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_CARI_ODEMELERI_V2 ADD HESAP_NO varchar(100) NULL"
            });

            tblPrm.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "IBAN",
                createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_CARI_ODEMELERI_V2 ADD IBAN varchar(50) NULL"
            });
        }
    }

    public class tbl_LANRERO_XXX_FASON_GELECEK_URUNLER : frmTbl
    {
        private static readonly Lazy<tbl_LANRERO_XXX_FASON_GELECEK_URUNLER> lazy = new Lazy<tbl_LANRERO_XXX_FASON_GELECEK_URUNLER>(() => new tbl_LANRERO_XXX_FASON_GELECEK_URUNLER());
        public static tbl_LANRERO_XXX_FASON_GELECEK_URUNLER instance { get { return lazy.Value; } }
        public tbl_LANRERO_XXX_FASON_GELECEK_URUNLER() { }

        public void TabloKontrol(string frmNo)
        {
            string tabloAdi = "LANRERO_" + frmNo + "_FASON_GELECEK_URUNLER";
            var tbl = clsTabloIslemleri.instance;
            var Prm = new clsTabloIslemleri.tabloPrm();
            Prm.tabloAdi = tabloAdi;
            // OPTIMIZE_FOR_SEQUENTIAL_KEY is an index option the target server must support, or
            // the whole CREATE TABLE is rejected. The ELLECLEME, SKT, CARI_ODEMELERI_V2 and
            // MALZEME_RESIMLER statements do not use it.
            Prm.createSorgu = "CREATE TABLE [dbo].[LANRERO_" + frmNo + "_FASON_GELECEK_URUNLER](" +
                                "[ID] [int] IDENTITY(1,1) NOT NULL," +
                                "[FASON_ID] [int] NULL,[ITEM_ID] [int] NULL,[BIRIM_ID] [int] NULL,[MIKTAR] [float] NULL," +
                                "CONSTRAINT [PK_LANRERO_" + frmNo + "_FASON_GELECEK_URUNLER] PRIMARY KEY CLUSTERED " +
                                "([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, " +
                                "ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON, OPTIMIZE_FOR_SEQUENTIAL_KEY = OFF) ON [PRIMARY]) ON [PRIMARY]";

            tbl.TabloEkle(Prm);
        }
    }

    public class tbl_LANRERO_XXX_FASON_TAKIBI_B : frmTbl
    {
        private static readonly Lazy<tbl_LANRERO_XXX_FASON_TAKIBI_B> lazy = new Lazy<tbl_LANRERO_XXX_FASON_TAKIBI_B>(() => new tbl_LANRERO_XXX_FASON_TAKIBI_B());
        public static tbl_LANRERO_XXX_FASON_TAKIBI_B instance { get { return lazy.Value; } }
        public tbl_LANRERO_XXX_FASON_TAKIBI_B() { }

        public void TabloKontrol(string frmNo)
        {
            string tabloAdi = "LANRERO_" + frmNo + "_FASON_TAKIBI_B";
            var tbl = clsTabloIslemleri.instance;
            var Prm = new clsTabloIslemleri.tabloPrm();
            Prm.tabloAdi = tabloAdi;
            // TARIH, EKLENME, SON_GUNCELLENME and KAPANMA are datetime columns, so they keep the
            // time of day. EKLEYEN, SON_GUNCELLEYEN and KAPATAN are int columns next to them.
            Prm.createSorgu = "CREATE TABLE [dbo].[LANRERO_" + frmNo + "_FASON_TAKIBI_B](" +
                                "[ID] [int] IDENTITY(1,1) NOT NULL," +
                                "[TARIH] [datetime] NULL,[TALEP_NO] [nvarchar](50) NULL,[AMBAR_ID] [int] NULL,[CARI_ID] [int] NULL" +
                                ",[DURUMU] [int] NULL,[EKLEYEN] [int] NULL,[EKLENME] [datetime] NULL,[SON_GUNCELLEYEN] [int] NULL" +
                                ",[SON_GUNCELLENME] [datetime] NULL,[KAPATAN] [int] NULL,[KAPANMA] [datetime] NULL," +
                                "CONSTRAINT [PK_LANRERO_" + frmNo + "_FASON_TAKIBI_B] PRIMARY KEY CLUSTERED " +
                                "([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, " +
                                "ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON, OPTIMIZE_FOR_SEQUENTIAL_KEY = OFF) ON [PRIMARY]) ON [PRIMARY]";

            tbl.TabloEkle(Prm);
        }
    }

    public class tbl_LANRERO_XXX_DD_TRANSFER_LOG : frmTbl
    {
        private static readonly Lazy<tbl_LANRERO_XXX_DD_TRANSFER_LOG> lazy = new Lazy<tbl_LANRERO_XXX_DD_TRANSFER_LOG>(() => new tbl_LANRERO_XXX_DD_TRANSFER_LOG());
        public static tbl_LANRERO_XXX_DD_TRANSFER_LOG instance { get { return lazy.Value; } }
        public tbl_LANRERO_XXX_DD_TRANSFER_LOG() { }

        public void TabloKontrol(string frmNo)
        {
            string tabloAdi = "LANRERO_" + frmNo + "_DD_TRANSFER_LOG";
            var tbl = clsTabloIslemleri.instance;
            var Prm = new clsTabloIslemleri.tabloPrm();
            Prm.tabloAdi = tabloAdi;
            // Miktar is decimal(18, 0), so fractional quantities are rounded when stored: 2.6
            // becomes 3. GUI and SatirGui are nvarchar(50) text columns, not uniqueidentifier.
            Prm.createSorgu = "CREATE TABLE [dbo].[LANRERO_" + frmNo + "_DD_TRANSFER_LOG](" +
                                "[ID] [int] IDENTITY(1,1) NOT NULL," +
                                "[GONDEREN] [int] NULL,[ALICI] [int] NULL,[GUI] [nvarchar](50) NULL,[ZAMAN] [datetime] NULL" +
                                ",[UrunID] [int] NULL,[AnaBirimID] [int] NULL,[LotNo] [nvarchar](50) NULL,[Miktar] [decimal](18, 0) NULL" +
                                ",[DocumentNo] [nvarchar](50) NULL,[RowID] [int] NULL,[SatirGui] [nvarchar](50) NULL," +
                                "CONSTRAINT [PK_LANRERO_" + frmNo + "_DD_TRANSFER_LOG] PRIMARY KEY CLUSTERED " +
                                "([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, " +
                                "ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON, OPTIMIZE_FOR_SEQUENTIAL_KEY = OFF) ON [PRIMARY]) ON [PRIMARY]";

            tbl.TabloEkle(Prm);
        }
    }

    public class tbl_LANRERO_XXX_MALZEME_RESIMLER : frmTbl
    {
        private static readonly Lazy<tbl_LANRERO_XXX_MALZEME_RESIMLER> lazy = new Lazy<tbl_LANRERO_XXX_MALZEME_RESIMLER>(() => new tbl_LANRERO_XXX_MALZEME_RESIMLER());
        public static tbl_LANRERO_XXX_MALZEME_RESIMLER instance { get { return lazy.Value; } }
        public tbl_LANRERO_XXX_MALZEME_RESIMLER() { }

        public void TabloKontrol(string frmNo)
        {
            string tabloAdi = "LANRERO_" + frmNo + "_MALZEME_RESIMLER";
            var tbl = clsTabloIslemleri.instance;
            var Prm = new clsTabloIslemleri.tabloPrm();
            Prm.tabloAdi = tabloAdi;
            // RESIM uses the image type. TEXTIMAGE_ON [PRIMARY] puts that large-object data on the
            // PRIMARY filegroup. SQL Server accepts TEXTIMAGE_ON only when the table has a column
            // of that kind, as this one does.
            Prm.createSorgu = "CREATE TABLE [dbo].[LANRERO_" + frmNo + "_MALZEME_RESIMLER](" +
                                "[ID] [int] IDENTITY(1,1) NOT NULL,[MALZEME_ID] [int] NULL,[RESIM_ADI] [nvarchar](250) NULL,[RESIM] [image] NULL" +
                                ",[ACIKLAMASI] [nvarchar](500) NULL," +
                                "CONSTRAINT [PK_LANRERO_" + frmNo + "_MALZEME_RESIMLER] PRIMARY KEY CLUSTERED " +
                                "([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, " +
                                "ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]";

            tbl.TabloEkle(Prm);
        }
    }
}
