/*
 * Brings the database schema up to the shape the application expects: it checks for tables,
 * columns and stored routines and creates or alters them when they are absent, while a DevExpress
 * wait form shows progress. The single entry point, SurumKontrol, first hands the shared and
 * per-company table checks to knt_NormalTabloKontrol and knt_FirmaBazliTabloKontrol. It then runs
 * its own fixed sequence of MyConnect calls against clsGenel.MyConnect. Most steps are guarded by
 * an existence check, so a database that is already up to date is left unchanged, but the
 * CARD_LINE, sp_HediyeKartEkle and sp_KART_HAREKETI procedures and the fn_HediyeNo function are
 * dropped and recreated on every run. Every MyConnect call writes into the shared
 * MyConnect.Instance.exp field. The outcome is returned as text: empty on success, otherwise an
 * exception message.
 */
using DevExpress.XtraSplashScreen;
using MyLibrary;
using DRATERA.Wait;
using DRATERA.YonetimPaneli.DatabaseDB;
using System;
using System.Data;
using System.Linq;
using System.Text;

namespace DRATERA.YonetimPaneli
{
    /// <summary>
    /// Holds no state of its own. Its internal entry point is SurumKontrol, reached through the
    /// single shared Instance; the other two methods are private helpers for permission seeding.
    /// </summary>
    class clsSurumKontrol
    {
        /// <summary>
        /// Lazy&lt;T&gt; in its default thread-safety mode builds the instance on the first read of
        /// Value, and concurrent first callers all receive that same object.
        /// </summary>
        static readonly Lazy<clsSurumKontrol> lazy = new Lazy<clsSurumKontrol>(() => new clsSurumKontrol());
        /// <summary>
        /// The only way to obtain the object, because the constructor is private.
        /// </summary>
        public static clsSurumKontrol Instance
        {
            get
            {
                return lazy.Value;
            }
        }
        /// <summary>
        /// Private, so the lazy field is the only place an instance is created. It does no work, so
        /// creating the instance cannot fail.
        /// </summary>
        private clsSurumKontrol()
        {
        }
        /// <summary>
        /// Runs the whole schema pass in a fixed order and reports the outcome as text. The result
        /// is an empty string when the try block finishes, or the message of the first exception
        /// that propagates; in that case every later step is skipped. Steps that read or alter an
        /// object come after the step that creates it, for example the permission seeding after its
        /// table and the column checks after each CREATE TABLE. Per-company objects take their
        /// names from the KODU values in LANRERO_FIRMALAR.
        /// </summary>
        internal string SurumKontrol()
        {
            // Stays empty unless the catch block assigns the exception message; the success path
            // returns it unchanged.
            string hata = "";
            try
            {
                // The wait form opens before any database work, so it is already visible when the
                // first check runs. The finally block closes it on both the success path and the
                // exception path.
                SplashScreenManager.ShowForm(typeof(wtGenel));
                SplashScreenManager.Default.SetWaitFormCaption("Lütfen Bekleyin");
                // Clearing the description leaves only the caption on screen until the per-company
                // loop writes its first progress text.
                SplashScreenManager.Default.SetWaitFormDescription("");
                // Tables common to all companies are checked first, before the per-company loop
                // reads LANRERO_FIRMALAR.
                knt_NormalTabloKontrol.instance.TabloKontrol();
                // One table check runs per company code. When LANRERO_FIRMALAR has no rows, no
                // per-company work is done.
                DataTable firmalar = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT KODU FROM LANRERO_FIRMALAR", CommandType.Text, 60, out MyConnect.Instance.exp);
                // item[0] is KODU, the only column selected. Its text form is taken twice per row:
                // once for the progress label and once for the per-company check.
                foreach (DataRow item in firmalar.Rows)
                {
                    // Shows the current company code in parentheses, so the user can see which
                    // company the loop has reached.
                    SplashScreenManager.Default.SetWaitFormDescription("(" + MyExtension._ToString(item[0]) + ") Nolu Firma Kontrolü");
                    // Passes the company code as text. Which tables are checked for that company
                    // is decided inside knt_FirmaBazliTabloKontrol.
                    knt_FirmaBazliTabloKontrol.instance.TabloKontrol(MyExtension._ToString(item[0]));
                }
                // From here to the end the progress text stays fixed; none of the remaining steps
                // update it.
                SplashScreenManager.Default.SetWaitFormDescription("Genel Tablo Kontrolü Yapılıyor.");

                // The main table and its _LOG twin are created together, and only when the main
                // table is missing. If LANRERO_NBAGLANTI exists but LANRERO_NBAGLANTI_LOG does
                // not, this branch is skipped and the log table is not created by this method.
                if (!MyConnect.Instance.TabloVarMi(clsGenel.MyConnect, "LANRERO_NBAGLANTI", ref MyConnect.Instance.exp))
                {
                    // ID is an identity column that starts at 1 and steps by 1. The two CREATE
                    // statements list identical columns, so the main and log tables have the same
                    // shape at creation.
                    MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "CREATE TABLE LANRERO_NBAGLANTI ([ID] [int] IDENTITY(1,1) NOT NULL,[USERID] [int] NOT NULL,[SUNUCU] [nvarchar](50) NULL,[VERITABANI] [nvarchar](50) NULL,[KULLANICI] [nvarchar](50) NULL,[SIFRE] [nvarchar](50) NULL,[TARIH] [datetime] NULL,[SAAT] [nvarchar](50) NULL, [NETSISKULLANICI] [nvarchar](50) NULL, [NETSISSIFRE] [nvarchar](50) NULL) ON [PRIMARY]", CommandType.Text, 60, out MyConnect.Instance.exp);
                    MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "CREATE TABLE LANRERO_NBAGLANTI_LOG ([ID] [int] IDENTITY(1,1) NOT NULL,[USERID] [int] NOT NULL,[SUNUCU] [nvarchar](50) NULL,[VERITABANI] [nvarchar](50) NULL,[KULLANICI] [nvarchar](50) NULL,[SIFRE] [nvarchar](50) NULL,[TARIH] [datetime] NULL,[SAAT] [nvarchar](50) NULL, [NETSISKULLANICI] [nvarchar](50) NULL, [NETSISSIFRE] [nvarchar](50) NULL) ON [PRIMARY]", CommandType.Text, 60, out MyConnect.Instance.exp);
                }

                // Same pairing rule as above: LANRERO_AKTARIM_PARAM_LOG is created only in the
                // same step as LANRERO_AKTARIM_PARAM.
                if (!MyConnect.Instance.TabloVarMi(clsGenel.MyConnect, "LANRERO_AKTARIM_PARAM", ref MyConnect.Instance.exp))
                {
                    // SerbestUretimSonuKaydi (default 0) and KontrolAlani (default 1) are already
                    // part of this definition. On a freshly created table, the later checks for
                    // those two columns find them and skip. The other columns added further down
                    // are not in this definition, so their checks add them right after creation.
                    MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "CREATE TABLE [dbo].[LANRERO_AKTARIM_PARAM]([ID] [int] IDENTITY(1, 1) NOT NULL, [USERID] [int] NULL, [TormevioFirmaID] [int] NULL, [Tormevio_Firma_Kodu] [nvarchar](50) NULL, [Tormevio_Firma] [nvarchar](50) NULL, [Netsis_Firma_Kodu] [int] NULL, [Netsis_Firma] [nvarchar](50) NULL, [TormevioSubeID] [int] NULL, [Tormevio_Sube_Kodu] [nvarchar](50) NULL, [Tormevio_Sube] [nvarchar](50) NULL, [Netsis_Sube_Kodu] [int] NULL, [Netsis_Sube] [nvarchar](250) NULL, [TormevioDepoID] [int] NULL, [Tormevio_Depo_Kodu] [nvarchar](50) NULL, [Tormevio_Depo] [nvarchar](50) NULL, [Netsis_Depo_Kodu] [int] NULL, [Netsis_Depo] [nvarchar](50) NULL, [MALZEME_SECILIMI] [int] NULL, [CARI_SECILIMI] [int] NULL, [AIRS] [int] NULL, [SIRS] [int] NULL, [YENIESKI] [int] NULL, [TARIH] [datetime] NULL, [SAAT] [nvarchar](50) NULL, [SilinecekDepoID] [int] NULL, [SilinecekDepoKodu] [nvarchar](50) NULL, [SilinecekDepo] [nvarchar](50) NULL, [RN_ASSiparisleri] [int] NULL, [NR_STSiparisi] [int] NULL, [NR_SASiparisi] [int] NULL, [NR_STIrsaliyesi] [int] NULL, [NR_SAIrsaliyesi] [int] NULL, [OtomatikSarf] [int] NULL, [SerbestUretimSonuKaydi] [int] NOT NULL DEFAULT ((0)), [KontrolAlani] [int] NOT NULL  DEFAULT ((1)), CONSTRAINT [PK_LANRERO_AKTARIM_PARAM] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF,  STATISTICS_NORECOMPUTE = OFF,  IGNORE_DUP_KEY = OFF,  ALLOW_ROW_LOCKS = ON,  ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]", CommandType.Text, 60, out MyConnect.Instance.exp);
                    MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "CREATE TABLE [dbo].[LANRERO_AKTARIM_PARAM_LOG]([ID] [int] IDENTITY(1, 1) NOT NULL, [USERID] [int] NULL, [TormevioFirmaID] [int] NULL, [Tormevio_Firma_Kodu] [nvarchar](50) NULL, [Tormevio_Firma] [nvarchar](50) NULL, [Netsis_Firma_Kodu] [int] NULL, [Netsis_Firma] [nvarchar](50) NULL, [TormevioSubeID] [int] NULL, [Tormevio_Sube_Kodu] [nvarchar](50) NULL, [Tormevio_Sube] [nvarchar](50) NULL, [Netsis_Sube_Kodu] [int] NULL, [Netsis_Sube] [nvarchar](250) NULL, [TormevioDepoID] [int] NULL, [Tormevio_Depo_Kodu] [nvarchar](50) NULL, [Tormevio_Depo] [nvarchar](50) NULL, [Netsis_Depo_Kodu] [int] NULL, [Netsis_Depo] [nvarchar](50) NULL, [MALZEME_SECILIMI] [int] NULL, [CARI_SECILIMI] [int] NULL, [AIRS] [int] NULL, [SIRS] [int] NULL, [YENIESKI] [int] NULL, [TARIH] [datetime] NULL, [SAAT] [nvarchar](50) NULL, [SilinecekDepoID] [int] NULL, [SilinecekDepoKodu] [nvarchar](50) NULL, [SilinecekDepo] [nvarchar](50) NULL, [RN_ASSiparisleri] [int] NULL, [NR_STSiparisi] [int] NULL, [NR_SASiparisi] [int] NULL, [NR_STIrsaliyesi] [int] NULL, [NR_SAIrsaliyesi] [int] NULL, [OtomatikSarf] [int] NULL, [SerbestUretimSonuKaydi] [int] NOT NULL DEFAULT ((0)) , [KontrolAlani] [int] NOT NULL  DEFAULT ((1)), CONSTRAINT [PK_LANRERO_AKTARIM_PARAM_LOG] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF,  STATISTICS_NORECOMPUTE = OFF,  IGNORE_DUP_KEY = OFF,  ALLOW_ROW_LOCKS = ON,  ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]", CommandType.Text, 60, out MyConnect.Instance.exp);
                }

                // SARF_MASRAF_MERKEZI is added only to the main connection table; this method
                // gives the _LOG table no matching column.
                if (!MyConnect.Instance.TabloKolonVarmi(clsGenel.MyConnect, "LANRERO_NBAGLANTI", "SARF_MASRAF_MERKEZI", ref MyConnect.Instance.exp))
                {
                    // When SQL Server adds a NOT NULL column with a DEFAULT, it fills every
                    // existing row with that default, here an empty nvarchar. That is why the
                    // ALTER succeeds on a table that already holds data; the INT additions below
                    // rely on the same rule.
                    MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "ALTER TABLE LANRERO_NBAGLANTI ADD SARF_MASRAF_MERKEZI nvarchar(250) NOT NULL DEFAULT(N'')", CommandType.Text, 60, out MyConnect.Instance.exp);
                }

                // From here to the UretimAktarimNedeni checks, each column is tested separately on
                // LANRERO_AKTARIM_PARAM and on LANRERO_AKTARIM_PARAM_LOG. A table that already has
                // the column is left alone, while its twin can still receive it. The checks are
                // independent, so the order of a pair does not matter.
                if (!MyConnect.Instance.TabloKolonVarmi(clsGenel.MyConnect, "LANRERO_AKTARIM_PARAM_LOG", "SerbestUretimSonuKaydi", ref MyConnect.Instance.exp))
                {
                    // Rows already in the table receive 0, the default, when the column is added.
                    MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "ALTER TABLE LANRERO_AKTARIM_PARAM_LOG ADD SerbestUretimSonuKaydi INT NOT NULL DEFAULT(0)", CommandType.Text, 60, out MyConnect.Instance.exp);
                }

                if (!MyConnect.Instance.TabloKolonVarmi(clsGenel.MyConnect, "LANRERO_AKTARIM_PARAM_LOG", "KontrolAlani", ref MyConnect.Instance.exp))
                {
                    // KontrolAlani defaults to 1, unlike most of the flags in this block, so rows
                    // present when the column is added read as 1.
                    MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "ALTER TABLE LANRERO_AKTARIM_PARAM_LOG ADD KontrolAlani INT NOT NULL DEFAULT(1)", CommandType.Text, 60, out MyConnect.Instance.exp);
                }

                if (!MyConnect.Instance.TabloKolonVarmi(clsGenel.MyConnect, "LANRERO_AKTARIM_PARAM_LOG", "NR_AMBAR_TRANSFER", ref MyConnect.Instance.exp))
                {
                    MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "ALTER TABLE LANRERO_AKTARIM_PARAM_LOG ADD NR_AMBAR_TRANSFER INT NOT NULL DEFAULT(1)", CommandType.Text, 60, out MyConnect.Instance.exp);
                }

                if (!MyConnect.Instance.TabloKolonVarmi(clsGenel.MyConnect, "LANRERO_AKTARIM_PARAM", "NR_AMBAR_TRANSFER", ref MyConnect.Instance.exp))
                {
                    MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "ALTER TABLE LANRERO_AKTARIM_PARAM ADD NR_AMBAR_TRANSFER INT NOT NULL DEFAULT(0)", CommandType.Text, 60, out MyConnect.Instance.exp);
                }


                if (!MyConnect.Instance.TabloKolonVarmi(clsGenel.MyConnect, "LANRERO_AKTARIM_PARAM_LOG", "RN_SIPARIS_TERMINAL", ref MyConnect.Instance.exp))
                {
                    MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "ALTER TABLE LANRERO_AKTARIM_PARAM_LOG ADD RN_SIPARIS_TERMINAL INT NOT NULL DEFAULT(0)", CommandType.Text, 60, out MyConnect.Instance.exp);
                }

                if (!MyConnect.Instance.TabloKolonVarmi(clsGenel.MyConnect, "LANRERO_AKTARIM_PARAM", "RN_SIPARIS_TERMINAL", ref MyConnect.Instance.exp))
                {
                    MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "ALTER TABLE LANRERO_AKTARIM_PARAM ADD RN_SIPARIS_TERMINAL INT NOT NULL DEFAULT(0)", CommandType.Text, 60, out MyConnect.Instance.exp);
                }

                if (!MyConnect.Instance.TabloKolonVarmi(clsGenel.MyConnect, "LANRERO_AKTARIM_PARAM", "SerbestUretimSonuKaydi", ref MyConnect.Instance.exp))
                {
                    MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "ALTER TABLE LANRERO_AKTARIM_PARAM ADD SerbestUretimSonuKaydi INT NOT NULL DEFAULT(0)", CommandType.Text, 60, out MyConnect.Instance.exp);
                }

                // Same default of 1 as on the _LOG table, so existing main-table rows also read as
                // 1 after the column is added.
                if (!MyConnect.Instance.TabloKolonVarmi(clsGenel.MyConnect, "LANRERO_AKTARIM_PARAM", "KontrolAlani", ref MyConnect.Instance.exp))
                {
                    MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "ALTER TABLE LANRERO_AKTARIM_PARAM ADD KontrolAlani INT NOT NULL DEFAULT(1)", CommandType.Text, 60, out MyConnect.Instance.exp);
                }

                // Widening Netsis_Sube runs only while the column is shorter than nvarchar(250).
                // COL_LENGTH reports bytes, so nvarchar(250) gives 500.
                if (MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "SELECT ISNULL(COL_LENGTH('LANRERO_AKTARIM_PARAM', 'Netsis_Sube'), 500)", CommandType.Text, 60, out MyConnect.Instance.exp) < 500)
                {
                    // Example: a column declared nvarchar(50) reports 100 bytes. Since 100 < 500,
                    // it is widened. Once it is nvarchar(250), the check yields 500 and the ALTER
                    // does not run again. If the table or the column is missing, COL_LENGTH
                    // returns NULL, ISNULL turns that into 500, and nothing is altered.
                    MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "ALTER TABLE LANRERO_AKTARIM_PARAM ALTER COLUMN Netsis_Sube nvarchar(250)", CommandType.Text, 60, out MyConnect.Instance.exp);
                }

                // Same widening test for the _LOG table. It is evaluated independently of the
                // result for the main table.
                if (MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "SELECT ISNULL(COL_LENGTH('LANRERO_AKTARIM_PARAM_LOG', 'Netsis_Sube'), 500)", CommandType.Text, 60, out MyConnect.Instance.exp) < 500)
                {
                    MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "ALTER TABLE LANRERO_AKTARIM_PARAM_LOG ALTER COLUMN Netsis_Sube nvarchar(250)", CommandType.Text, 60, out MyConnect.Instance.exp);
                }

                // None of the flags from here down are in either CREATE TABLE above. On a new
                // database they are added right after the tables are created, and any rows already
                // present get the default 0.
                if (!MyConnect.Instance.TabloKolonVarmi(clsGenel.MyConnect, "LANRERO_AKTARIM_PARAM", "RN_SatisSiparisleri", ref MyConnect.Instance.exp))
                {
                    MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "ALTER TABLE LANRERO_AKTARIM_PARAM ADD RN_SatisSiparisleri INT NOT NULL DEFAULT(0)", CommandType.Text, 60, out MyConnect.Instance.exp);
                }

                if (!MyConnect.Instance.TabloKolonVarmi(clsGenel.MyConnect, "LANRERO_AKTARIM_PARAM_LOG", "RN_SatisSiparisleri", ref MyConnect.Instance.exp))
                {
                    MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "ALTER TABLE LANRERO_AKTARIM_PARAM_LOG ADD RN_SatisSiparisleri INT NOT NULL DEFAULT(0)", CommandType.Text, 60, out MyConnect.Instance.exp);
                }

                // Each remaining pair follows one pattern: a missing INT NOT NULL column with
                // DEFAULT(0) is added to whichever of the two tables lacks it.
                if (!MyConnect.Instance.TabloKolonVarmi(clsGenel.MyConnect, "LANRERO_AKTARIM_PARAM", "RN_SatinalmaIrsaliyesi", ref MyConnect.Instance.exp))
                {
                    MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "ALTER TABLE LANRERO_AKTARIM_PARAM ADD RN_SatinalmaIrsaliyesi INT NOT NULL DEFAULT(0)", CommandType.Text, 60, out MyConnect.Instance.exp);
                }

                if (!MyConnect.Instance.TabloKolonVarmi(clsGenel.MyConnect, "LANRERO_AKTARIM_PARAM_LOG", "RN_SatinalmaIrsaliyesi", ref MyConnect.Instance.exp))
                {
                    MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "ALTER TABLE LANRERO_AKTARIM_PARAM_LOG ADD RN_SatinalmaIrsaliyesi INT NOT NULL DEFAULT(0)", CommandType.Text, 60, out MyConnect.Instance.exp);
                }

                if (!MyConnect.Instance.TabloKolonVarmi(clsGenel.MyConnect, "LANRERO_AKTARIM_PARAM", "SayimlariNetsiseGonderebilir", ref MyConnect.Instance.exp))
                {
                    MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "ALTER TABLE LANRERO_AKTARIM_PARAM ADD SayimlariNetsiseGonderebilir INT NOT NULL DEFAULT(0)", CommandType.Text, 60, out MyConnect.Instance.exp);
                }

                if (!MyConnect.Instance.TabloKolonVarmi(clsGenel.MyConnect, "LANRERO_AKTARIM_PARAM_LOG", "SayimlariNetsiseGonderebilir", ref MyConnect.Instance.exp))
                {
                    MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "ALTER TABLE LANRERO_AKTARIM_PARAM_LOG ADD SayimlariNetsiseGonderebilir INT NOT NULL DEFAULT(0)", CommandType.Text, 60, out MyConnect.Instance.exp);
                }

                if (!MyConnect.Instance.TabloKolonVarmi(clsGenel.MyConnect, "LANRERO_AKTARIM_PARAM", "SeriLotKontrolludur", ref MyConnect.Instance.exp))
                {
                    MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "ALTER TABLE LANRERO_AKTARIM_PARAM ADD SeriLotKontrolludur INT NOT NULL DEFAULT(0)", CommandType.Text, 60, out MyConnect.Instance.exp);
                }

                if (!MyConnect.Instance.TabloKolonVarmi(clsGenel.MyConnect, "LANRERO_AKTARIM_PARAM_LOG", "SeriLotKontrolludur", ref MyConnect.Instance.exp))
                {
                    MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "ALTER TABLE LANRERO_AKTARIM_PARAM_LOG ADD SeriLotKontrolludur INT NOT NULL DEFAULT(0)", CommandType.Text, 60, out MyConnect.Instance.exp);
                }

                if (!MyConnect.Instance.TabloKolonVarmi(clsGenel.MyConnect, "LANRERO_AKTARIM_PARAM", "RN_SarfFisi", ref MyConnect.Instance.exp))
                {
                    MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "ALTER TABLE LANRERO_AKTARIM_PARAM ADD RN_SarfFisi INT NOT NULL DEFAULT(0)", CommandType.Text, 60, out MyConnect.Instance.exp);
                }

                if (!MyConnect.Instance.TabloKolonVarmi(clsGenel.MyConnect, "LANRERO_AKTARIM_PARAM_LOG", "RN_SarfFisi", ref MyConnect.Instance.exp))
                {
                    MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "ALTER TABLE LANRERO_AKTARIM_PARAM_LOG ADD RN_SarfFisi INT NOT NULL DEFAULT(0)", CommandType.Text, 60, out MyConnect.Instance.exp);
                }

                if (!MyConnect.Instance.TabloKolonVarmi(clsGenel.MyConnect, "LANRERO_AKTARIM_PARAM", "RN_HerLotIcinBirSatirAcilsin", ref MyConnect.Instance.exp))
                {
                    MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "ALTER TABLE LANRERO_AKTARIM_PARAM ADD RN_HerLotIcinBirSatirAcilsin INT NOT NULL DEFAULT(0)", CommandType.Text, 60, out MyConnect.Instance.exp);
                }

                if (!MyConnect.Instance.TabloKolonVarmi(clsGenel.MyConnect, "LANRERO_AKTARIM_PARAM_LOG", "RN_HerLotIcinBirSatirAcilsin", ref MyConnect.Instance.exp))
                {
                    MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "ALTER TABLE LANRERO_AKTARIM_PARAM_LOG ADD RN_HerLotIcinBirSatirAcilsin INT NOT NULL DEFAULT(0)", CommandType.Text, 60, out MyConnect.Instance.exp);
                }

                //Üretimden Giriş
                if (!MyConnect.Instance.TabloKolonVarmi(clsGenel.MyConnect, "LANRERO_AKTARIM_PARAM", "RN_UretimdenGiris", ref MyConnect.Instance.exp))
                {
                    MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "ALTER TABLE LANRERO_AKTARIM_PARAM ADD RN_UretimdenGiris INT NOT NULL DEFAULT(0)", CommandType.Text, 60, out MyConnect.Instance.exp);
                }

                if (!MyConnect.Instance.TabloKolonVarmi(clsGenel.MyConnect, "LANRERO_AKTARIM_PARAM_LOG", "RN_UretimdenGiris", ref MyConnect.Instance.exp))
                {
                    MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "ALTER TABLE LANRERO_AKTARIM_PARAM_LOG ADD RN_UretimdenGiris INT NOT NULL DEFAULT(0)", CommandType.Text, 60, out MyConnect.Instance.exp);
                }
                if (!MyConnect.Instance.TabloKolonVarmi(clsGenel.MyConnect, "LANRERO_AKTARIM_PARAM", "UretimAktarimNedeni", ref MyConnect.Instance.exp))
                {
                    MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "ALTER TABLE LANRERO_AKTARIM_PARAM ADD UretimAktarimNedeni INT NOT NULL DEFAULT(0)", CommandType.Text, 60, out MyConnect.Instance.exp);
                }
                if (!MyConnect.Instance.TabloKolonVarmi(clsGenel.MyConnect, "LANRERO_AKTARIM_PARAM_LOG", "UretimAktarimNedeni", ref MyConnect.Instance.exp))
                {
                    MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "ALTER TABLE LANRERO_AKTARIM_PARAM_LOG ADD UretimAktarimNedeni INT NOT NULL DEFAULT(0)", CommandType.Text, 60, out MyConnect.Instance.exp);
                }



                if (!MyConnect.Instance.TabloVarMi(clsGenel.MyConnect, "LANRERO_ENTEGRASYON_DEFAULT_ADRES", ref MyConnect.Instance.exp))
                {
                    // The tab characters inside the string pieces are only whitespace to SQL
                    // Server; the concatenated text is a single CREATE TABLE statement. Once this
                    // table exists, this method runs no column checks on it.
                    MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "CREATE TABLE [dbo].[LANRERO_ENTEGRASYON_DEFAULT_ADRES](" +
                                        "	[ID] [int] IDENTITY(1,1) NOT NULL," +
                                        "	[FirmaID] [int] NULL," +
                                        "	[AmbarID] [int] NULL," +
                                        "	[AdresID] [int] NULL," +
                                        "	[FIS_TIP] [int] NULL," +
                                        "	[FIS] [nvarchar](500) NULL," +
                                        "	[AMBAR] [nvarchar](500) NULL," +
                                        "	[ADRES] [nvarchar](500) NULL," +
                                        " CONSTRAINT [PK_LANRERO_ENTEGRASYON_DEFAULT_ADRES] PRIMARY KEY CLUSTERED (" +
                                        "	[ID] ASC" +
                                        " )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]" +
                                        ") ON [PRIMARY]"
                                        , CommandType.Text, 60, out MyConnect.Instance.exp);
                }
                if (!MyConnect.Instance.TabloVarMi(clsGenel.MyConnect, "LANRERO_ISLETME_YETKILERI", ref MyConnect.Instance.exp))
                {
                    // YETKI_KODU is NOT NULL but has no unique constraint. Within this class,
                    // uniqueness of the seeded codes comes only from the COUNT check in
                    // IsletmeYetkiKayit.
                    MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "CREATE TABLE [dbo].[LANRERO_ISLETME_YETKILERI]([ID] [int] IDENTITY(1,1) NOT NULL,[YETKI_KODU] [int] NOT NULL,[YETKI_ACIKLAMASI] [nvarchar](50) NULL,CONSTRAINT [PK_LANRERO_ISLETME_YETKILERI] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]", CommandType.Text, 60, out MyConnect.Instance.exp);
                }

                // This must run after LANRERO_ISLETME_YETKILERI is created, because it reads from and
                // inserts into that table.
                IsletmeRolleriKontrol();



                if (!MyConnect.Instance.TabloVarMi(clsGenel.MyConnect, "LANRERO_ORTAK_EKRAN_LOGO", ref MyConnect.Instance.exp))
                {
                    // RESIM is an image column, so the statement also names the filegroup for
                    // large data with TEXTIMAGE_ON, here PRIMARY like the table itself.
                    MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "CREATE TABLE [dbo].[LANRERO_ORTAK_EKRAN_LOGO](" +
                                        "	[ID] [int] IDENTITY(1,1) NOT NULL," +
                                        "	[RESIM] [image] NULL," +
                                        " CONSTRAINT [PK_LANRERO_ORTAK_EKRAN_LOGO] PRIMARY KEY CLUSTERED (" +
                                        "	[ID] ASC" +
                                        ")WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]" +
                                        ") ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]", CommandType.Text, 60, out MyConnect.Instance.exp);
                }
                if (!MyConnect.Instance.TabloVarMi(clsGenel.MyConnect, "LANRERO_ISLETME_ROLL", ref MyConnect.Instance.exp))
                {
                    MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "CREATE TABLE [dbo].[LANRERO_ISLETME_ROLL]([ID] [int] IDENTITY(1,1) NOT NULL,[ROL_ACIKLAMASI] [nvarchar](50) NULL,CONSTRAINT [PK_LANRERO_ISLETME_ROLL] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]", CommandType.Text, 60, out MyConnect.Instance.exp);
                }
                // Links a role to a permission through the integer columns ROLL_ID and YETKI_ID.
                // No foreign key is declared on either.
                if (!MyConnect.Instance.TabloVarMi(clsGenel.MyConnect, "LANRERO_ISLETME_ROLL_YETKILERI", ref MyConnect.Instance.exp))
                {
                    MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "CREATE TABLE [dbo].[LANRERO_ISLETME_ROLL_YETKILERI]([ID] [int] IDENTITY(1,1) NOT NULL,[ROLL_ID] [int] NULL,[YETKI_ID] [int] NULL,CONSTRAINT [PK_LANRERO_ISLETME_ROLL_YETKILERI] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]", CommandType.Text, 60, out MyConnect.Instance.exp);
                }
                if (!MyConnect.Instance.TabloVarMi(clsGenel.MyConnect, "LANRERO_ISLETME_USER", ref MyConnect.Instance.exp))
                {
                    // Ties a user row to an ISLETME_ID and a ROLL_ID. Both are nullable ints with
                    // no foreign key. SIFRE allows up to 250 characters.
                    MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "CREATE TABLE [dbo].[LANRERO_ISLETME_USER]([ID] [int] IDENTITY(1,1) NOT NULL,[ISLETME_ID] [int] NULL,[ROLL_ID] [int] NULL,[UNVAN] [nvarchar](50) NULL,[SIFRE] [nvarchar](250) NULL,[DURUMU] [bit] NULL,CONSTRAINT [PK_LANRERO_ISLETME_USER] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]", CommandType.Text, 60, out MyConnect.Instance.exp);
                }
                if (!MyConnect.Instance.TabloVarMi(clsGenel.MyConnect, "LANRERO_ISLETME_KATEGORILERI", ref MyConnect.Instance.exp))
                {
                    MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "CREATE TABLE [dbo].[LANRERO_ISLETME_KATEGORILERI]([ID] [int] IDENTITY(1,1) NOT NULL,[FIRMA_ID] [int] NULL,[ACIKLAMASI] [nvarchar](50) NULL,[DURUMU] [bit] NULL,CONSTRAINT [PK_LANRERO_ISLETME_KATEGORILERI] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]", CommandType.Text, 60, out MyConnect.Instance.exp);
                }
                if (!MyConnect.Instance.TabloVarMi(clsGenel.MyConnect, "LANRERO_ISLETME_FAVORI_URUNLER", ref MyConnect.Instance.exp))
                {
                    // RESIM is an image column, hence the TEXTIMAGE_ON clause. ACIKLAMA allows
                    // 4000 characters, the largest fixed length nvarchar accepts.
                    MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "CREATE TABLE [dbo].[LANRERO_ISLETME_FAVORI_URUNLER]([ID] [int] IDENTITY(1,1) NOT NULL,[ISLETME_URUN_ID] [int] NULL,[KULLANICI_ID] [int] NULL,[RESIM] [image] NULL,[KATEGORI_ID] [int] NULL,[ACIKLAMA] [nvarchar](4000) NULL, CONSTRAINT [PK_LANRERO_ISLETME_FAVORI_URUNLER] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]", CommandType.Text, 60, out MyConnect.Instance.exp);
                }

                // The company list is read again here. Each table name is built from the company
                // code, for example code 001 gives LANRERO_001_MASA_SIPARISI.
                foreach (DataRow item in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT KODU FROM LANRERO_FIRMALAR", CommandType.Text, 60, out MyConnect.Instance.exp).Rows)
                {

                    // Company tables are named LANRERO_<code>_<suffix>. The code also goes into
                    // the primary key and default constraint names. Constraint names must be
                    // unique within a schema, so embedding the code keeps each company's objects
                    // from clashing with another company's.
                    if (!MyConnect.Instance.TabloVarMi(clsGenel.MyConnect, "LANRERO_" + MyExtension._ToString(item[0]) + "_MASA_SIPARISI", ref MyConnect.Instance.exp))
                    {
                        MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "CREATE TABLE [dbo].[LANRERO_" + MyExtension._ToString(item[0]) + "_MASA_SIPARISI]([ID] [int] IDENTITY(1,1) NOT NULL,[CADDE_ID] [int] NULL,[ITEM_ID] [int] NULL,[BIRIM_ID] [int] NULL,[MIKTAR] [float] NULL,[B_FIYAT] [float] NULL,[TOPLAM] [float] NULL,[SON_ISLEM] [nvarchar](50) NULL,[TARIH] [datetime] NOT NULL,[HESAP_KESIM] [datetime] NULL,[PERSONEL_ID] [int] NULL,[DURUMU] [bit] NULL,CONSTRAINT [PK_LANRERO_" + MyExtension._ToString(item[0]) + "_MASA_SIPARISI] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]", CommandType.Text, 60, out MyConnect.Instance.exp);
                        // TARIH is NOT NULL, so this default is what allows an insert to omit
                        // TARIH; the row then gets the server time from getdate(). The constraint
                        // is added only in the same branch as the CREATE, so a company table that
                        // already existed is not given it here.
                        MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "ALTER TABLE [dbo].[LANRERO_" + MyExtension._ToString(item[0]) + "_MASA_SIPARISI] ADD  CONSTRAINT [DF_LANRERO_" + MyExtension._ToString(item[0]) + "_MASA_SIPARISI_TARIH]  DEFAULT (getdate()) FOR [TARIH]", CommandType.Text, 60, out MyConnect.Instance.exp);
                    }
                    if (!MyConnect.Instance.TabloVarMi(clsGenel.MyConnect, "LANRERO_" + MyExtension._ToString(item[0]) + "_ISLETME_ODEME", ref MyConnect.Instance.exp))
                    {
                        MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "CREATE TABLE [dbo].[LANRERO_" + MyExtension._ToString(item[0]) + "_ISLETME_ODEME]([ID] [int] IDENTITY(1,1) NOT NULL,[FIS_ID] [int] NULL,[ODEME_TIPI] [int] NULL,[ODEME_TUTARI] [float] NULL,[KUR] [nvarchar](5) NULL,[KUR_ORAN] [float] NULL,[BANKA_ID] [int] NULL,[KART_ID] [int] NULL,CONSTRAINT [PK_LANRERO_" + MyExtension._ToString(item[0]) + "_ISLETME_ODEME] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]", CommandType.Text, 60, out MyConnect.Instance.exp);
                    }
                    if (!MyConnect.Instance.TabloVarMi(clsGenel.MyConnect, "LANRERO_" + MyExtension._ToString(item[0]) + "_SATIS_SATIR", ref MyConnect.Instance.exp))
                    {
                        // TOPLAM2 is computed on read as FIYAT × MIKTAR × (1 + KDV/100). Example:
                        // FIYAT 10, MIKTAR 3 and KDV 18 give 30 × 1.18 = 35.4. Because FIYAT and
                        // KDV are float, the result is float even though MIKTAR is int.
                        MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "CREATE TABLE [dbo].[LANRERO_" + MyExtension._ToString(item[0]) + "_SATIS_SATIR]([ID] [int] IDENTITY(1,1) NOT NULL,[BID] [int] NULL,[MZ_ID] [int] NULL,[BR_ID] [int] NULL,[TM_ID] [int] NULL,[KODU] [nvarchar](50) NULL,[ACIKLAMASI] [nvarchar](500) NULL,[MIKTAR] [int] NULL,[BIRIM] [nvarchar](50) NULL,[FIYAT] [float] NULL,[KDV] [float] NULL,[TOPLAM] [float] NULL,[G_C] [bit] NULL,[LANRERO_AKTAR] [int] NULL,[TOPLAM2]  AS (([FIYAT]*[MIKTAR])*((1)+[KDV]/(100))),CONSTRAINT [PK_LANRERO_" + MyExtension._ToString(item[0]) + "_SATIS_SATIR] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]", CommandType.Text, 60, out MyConnect.Instance.exp);
                    }
                    if (!MyConnect.Instance.TabloVarMi(clsGenel.MyConnect, "LANRERO_" + MyExtension._ToString(item[0]) + "_SATIS_SATIR_BEKLEME", ref MyConnect.Instance.exp))
                    {
                        // Compared with _SATIS_SATIR, this waiting-line table has no computed
                        // TOPLAM2 and adds KAYDEDEN.
                        MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "CREATE TABLE [dbo].[LANRERO_" + MyExtension._ToString(item[0]) + "_SATIS_SATIR_BEKLEME]([ID] [int] IDENTITY(1,1) NOT NULL,[BID] [int] NULL,[MZ_ID] [int] NULL,[BR_ID] [int] NULL,[KODU] [nvarchar](50) NULL,[ACIKLAMASI] [nvarchar](500) NULL,[MIKTAR] [int] NULL,[BIRIM] [nvarchar](50) NULL,[FIYAT] [float] NULL,[KDV] [float] NULL,[TOPLAM] [float] NULL,[TM_ID] [int] NULL,[KAYDEDEN] [int] NULL,CONSTRAINT [PK_LANRERO_" + MyExtension._ToString(item[0]) + "_SATIS_SATIR_BEKLEME] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]", CommandType.Text, 60, out MyConnect.Instance.exp);
                    }
                    if (!MyConnect.Instance.TabloVarMi(clsGenel.MyConnect, "LANRERO_" + MyExtension._ToString(item[0]) + "_SATIS_BEKLEME", ref MyConnect.Instance.exp))
                    {
                        // GIFT_KART, GIFT_KART_NO and GIFT_KART_ID are NOT NULL with no defaults,
                        // so every insert into a company's _SATIS_BEKLEME must supply all three.
                        // The other data columns are nullable.
                        MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "CREATE TABLE [dbo].[LANRERO_" + MyExtension._ToString(item[0]) + "_SATIS_BEKLEME]([ID] [int] IDENTITY(1,1) NOT NULL,[CARI_ID] [int] NULL,[MUSTERI_TIPI] [bit] NULL,[KAYDEDEN] [int] NULL,[KREDI_KARTI] [float] NULL,[NAKIT_ODEME] [float] NULL,[TELEFON] [nvarchar](50) NULL,[UNVAN] [nvarchar](250) NULL,[VERGI_NO] [nvarchar](50) NULL,[VERGI_DAIRESI] [nvarchar](50) NULL,[ULKE_ID] [int] NULL,[SEHIR_ID] [int] NULL,[SEMT_ID] [int] NULL,[ADRES] [nvarchar](500) NULL,[MAIL] [nvarchar](500) NULL,[BANKA_ID] [int] NULL,[IND] [float] NULL,[GIFT_KART] [float] NOT NULL,[GIFT_KART_NO] [nvarchar](50) NOT NULL,[GIFT_KART_ID] [int] NOT NULL,[OZELKOD1] [nvarchar](500) NULL,[OZELKOD2] [nvarchar](500) NULL,[OZELKOD3] [nvarchar](500) NULL,CONSTRAINT [PK_LANRERO_" + MyExtension._ToString(item[0]) + "_SATIS_BEKLEME] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]", CommandType.Text, 60, out MyConnect.Instance.exp);
                    }
                    // LANRERO_<code>_MALZEME is not created in this loop; only its OPSIYONLU
                    // column is checked. When the column is added, existing rows get 0.
                    if (!MyConnect.Instance.TabloKolonVarmi(clsGenel.MyConnect, "LANRERO_" + MyExtension._ToString(item[0]) + "_MALZEME", "OPSIYONLU", ref MyConnect.Instance.exp))
                    {
                        MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "ALTER TABLE LANRERO_" + MyExtension._ToString(item[0]) + "_MALZEME ADD OPSIYONLU BIT NOT NULL DEFAULT (0)", CommandType.Text, 60, out MyConnect.Instance.exp);
                    }
                }
                // The line table LANRERO_SATIS_SATIR_BEKLEME is created only together with the header
                // table. If the header already exists, the line table is not created here.
                if (!MyConnect.Instance.TabloVarMi(clsGenel.MyConnect, "LANRERO_SATIS_BEKLEME", ref MyConnect.Instance.exp))
                {
                    // Holds nearly the same fields as the per-company _SATIS_BEKLEME, without
                    // MUSTERI_TIPI and with every data column nullable. Some text limits also
                    // differ; for example, UNVAN is nvarchar(4000) here and nvarchar(250) there.
                    MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "CREATE TABLE [dbo].[LANRERO_SATIS_BEKLEME]([ID] [int] IDENTITY(1,1) NOT NULL,[CARI_ID] [int] NULL,[TELEFON] [nvarchar](50) NULL,[UNVAN] [nvarchar](4000) NULL,[KAYDEDEN] [int] NULL,[KREDI_KARTI] [float] NULL,[NAKIT_ODEME] [float] NULL,[VERGI_NO] [nvarchar](50) NULL,[VERGI_DAIRESI] [nvarchar](50) NULL,[ULKE_ID] [int] NULL,[SEHIR_ID] [int] NULL,[SEMT_ID] [int] NULL,[ADRES] [nvarchar](4000) NULL,[MAIL] [nvarchar](50) NULL,[BANKA_ID] [int] NULL,[IND] [float] NULL,[GIFT_KART] [float] NULL,[GIFT_KART_NO] [nvarchar](50) NULL,[GIFT_KART_ID] [int] NULL,[OZELKOD1] [nvarchar](4000) NULL,[OZELKOD2] [nvarchar](4000) NULL,[OZELKOD3] [nvarchar](4000) NULL,CONSTRAINT [PK_LANRERO_SATIS_BEKLEME] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]", CommandType.Text, 60, out MyConnect.Instance.exp);
                    // MIKTAR is float here, while the per-company line tables above use int.
                    // BARKOD appears only in this line table.
                    MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "CREATE TABLE [dbo].[LANRERO_SATIS_SATIR_BEKLEME]([ID] [int] IDENTITY(1,1) NOT NULL,[BID] [int] NULL,[MZ_ID] [int] NULL,[BR_ID] [int] NULL,[BARKOD] [nvarchar](50) NULL,[KODU] [nvarchar](50) NULL,[ACIKLAMASI] [nvarchar](4000) NULL,[MIKTAR] [float] NULL,[BIRIM] [nvarchar](50) NULL,[FIYAT] [float] NULL,[KDV] [float] NULL,[TOPLAM] [float] NULL,CONSTRAINT [PK_LANRERO_SATIS_SATIR_BEKLEME] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]", CommandType.Text, 60, out MyConnect.Instance.exp);
                }
                if (!MyConnect.Instance.TabloVarMi(clsGenel.MyConnect, "LANRERO_GIFT_CARDS", ref MyConnect.Instance.exp))
                {
                    // Card master that CARD_LINE reads and updates. BAKIYE holds the running
                    // balance, and SON_BAKIYE_TARIHI holds the last date on which a spend is
                    // accepted.
                    MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "CREATE TABLE [dbo].[LANRERO_GIFT_CARDS]([ID] [int] IDENTITY(1,1) NOT NULL,[CARD_NO] [nvarchar](50) NULL,[BAKIYE] [float] NULL,[SON_BAKIYE_TARIHI] [datetime] NULL,[KULLANIMDA_MI] [bit] NULL,[PERSONEL_ID] [int] NULL,[ACILIS_TARIHI] [datetime] NULL, CONSTRAINT [PK_LANRERO_GIFT_CARDS] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY])", CommandType.Text, 60, out MyConnect.Instance.exp);
                }
                if (!MyConnect.Instance.TabloVarMi(clsGenel.MyConnect, "LANRERO_CARD_LINE", ref MyConnect.Instance.exp))
                {
                    // NAKIT_KREDI_KARTI, PERSONEL, CARI_ID, CARI_UNVAN, TELEFON and FIS_NO are NOT
                    // NULL with no defaults. CARD_LINE copies them straight from its parameters,
                    // so a NULL argument for any of them makes its INSERT fail.
                    MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "CREATE TABLE [dbo].[LANRERO_CARD_LINE](" +
                                        "	[ID] [int] IDENTITY(1,1) NOT NULL," +
                                        "	[CARD_ID] [int] NULL," +
                                        "	[MAGAZA_ID] [int] NULL," +
                                        "	[MAGAZA] [nvarchar](50) NULL," +
                                        "	[TARIH] [datetime] NULL," +
                                        "	[TUTAR] [float] NULL," +
                                        "	[YUKLEME_MI] [bit] NULL," +
                                        "	[NAKIT_KREDI_KARTI] [bit] NOT NULL," +
                                        " [PERSONEL] [nvarchar](250) NOT NULL," +
                                        " [CARI_ID] [int] NOT NULL," +
                                        "	[CARI_UNVAN] [nvarchar](500) NOT NULL," +
                                        "	[TELEFON] [nvarchar](50) NOT NULL," +
                                        "	[FIS_NO] [nvarchar](50) NOT NULL," +
                                        " CONSTRAINT [PK_LANRERO_CARD_LINE] PRIMARY KEY CLUSTERED (" +
                                        "		[ID] ASC" +
                                        ")WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY])"
                                        , CommandType.Text, 60, out MyConnect.Instance.exp);
                }

                // CREATE PROCEDURE fails when a procedure of that name already exists, so it is
                // dropped first. The text below is then installed on every run, replacing any
                // earlier definition.
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "DROP PROCEDURE [dbo].[CARD_LINE]", CommandType.Text, 60, out MyConnect.Instance.exp);
                // A card is usable only while KULLANIMDA_MI is not 0. A spend (YUKLEME_MI = 0)
                // dated after SON_BAKIYE_TARIHI is rejected. A load adds to BAKIYE and pushes the
                // expiry to one year after the load date, so a load on 2023-03-10 gives
                // 2024-03-10. A spend subtracts TUTAR from the balance. The new LANRERO_CARD_LINE ID
                // is selected back to the caller.
                string str = "CREATE PROCEDURE [dbo].[CARD_LINE]" + "\n" +
                            "(@CARD_ID INT," + "\n" +
                            "@MAGAZA_ID INT," + "\n" +
                            "@MAGAZA NVARCHAR(50)," + "\n" +
                            "@TARIH DATETIME," + "\n" +
                            "@TUTAR FLOAT," + "\n" +
                            "@YUKLEME_MI BIT," + "\n" +
                            "@NAKIT_KREDI_KARTI BIT," + "\n" +
                            "@PERSONEL NVARCHAR(500)," + "\n" +
                            "@CARI_ID INT," + "\n" +
                            "@CARI_UNVAN NVARCHAR(500)," + "\n" +
                            "@TELEFON NVARCHAR(50)," + "\n" +
                            "@FIS_NO NVARCHAR(50))" + "\n" +
                            "AS" + "\n" +
                            "BEGIN" + "\n" +
                            "DECLARE @SON_TARIH DATE" + "\n" +
                            "DECLARE @KULLANIMDA_MI BIT" + "\n" +
                            "DECLARE @KAYIT_ID INT" + "\n" +
                            "SELECT @SON_TARIH = SON_BAKIYE_TARIHI, @KULLANIMDA_MI = KULLANIMDA_MI FROM LANRERO_GIFT_CARDS WHERE ID = @CARD_ID" + "\n" +
                            "IF @KULLANIMDA_MI = 0" + "\n" +
                            "RAISERROR('CARD KULLANIM DIŞIDIR.',17,1)" + "\n" +
                            "ELSE" + "\n" +
                            "BEGIN" + "\n" +
                            "IF @YUKLEME_MI = 0 AND @TARIH > @SON_TARIH" + "\n" +
                            "RAISERROR('CARDA BAKİYE YÜKLENMELİDİR.',16,1)" + "\n" +
                            "ELSE" + "\n" +
                            "BEGIN" + "\n" +
                            "SET NOCOUNT ON;" + "\n" +
                            "INSERT INTO LANRERO_CARD_LINE" + "\n" +
                            "(CARD_ID, MAGAZA_ID, MAGAZA, TARIH, TUTAR, YUKLEME_MI, NAKIT_KREDI_KARTI, PERSONEL, CARI_ID, CARI_UNVAN, TELEFON, FIS_NO) VALUES" + "\n" +
                            "(@CARD_ID, @MAGAZA_ID, @MAGAZA, @TARIH, @TUTAR, @YUKLEME_MI, @NAKIT_KREDI_KARTI, @PERSONEL, @CARI_ID, @CARI_UNVAN, @TELEFON, @FIS_NO)" + "\n" +
                            "SET @KAYIT_ID = SCOPE_IDENTITY()" + "\n" +
                            "IF @YUKLEME_MI = 1" + "\n" +
                            "UPDATE LANRERO_GIFT_CARDS SET BAKIYE = ISNULL(BAKIYE, 0) + @TUTAR, SON_BAKIYE_TARIHI = DATEADD(YEAR, 1, @TARIH)  WHERE ID = @CARD_ID" + "\n" +
                            "ELSE" + "\n" +
                            "UPDATE LANRERO_GIFT_CARDS SET BAKIYE = ISNULL(BAKIYE, 0) - @TUTAR WHERE ID = @CARD_ID" + "\n" +
                            "select @KAYIT_ID" + "\n" +
                            "END" + "\n" +
                            "END" + "\n" +
                            "END";
                // Inside the procedure, @SON_TARIH is a DATE, so the cut-off has no time part.
                // Comparing it with the DATETIME @TARIH converts it to midnight, so with a cut-off
                // of day D a spend at 15:00 on day D is already rejected. SET NOCOUNT ON stops
                // row-count messages, so the caller's result is the SELECT of the new ID.
                // SCOPE_IDENTITY takes that ID from this procedure's own INSERT.
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, str, CommandType.Text, 60, out MyConnect.Instance.exp);
                if (!MyConnect.Instance.TabloVarMi(clsGenel.MyConnect, "LANRERO_ISLETME_TERMINALLERI", ref MyConnect.Instance.exp))
                {
                    // AKTIFPERSONEL defaults to 0 and AKTIF to 1, so a terminal row inserted
                    // without them starts active with AKTIFPERSONEL 0.
                    MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "CREATE TABLE [dbo].[LANRERO_ISLETME_TERMINALLERI]([ID] [int] IDENTITY(1,1) NOT NULL,[TERMINAL_ID] [nvarchar](500) NULL," +
                                        "	[ISLETME_ID] [int] NULL," +
                                        "	[KODU] [nvarchar](100) NULL," +
                                        "	[AKTIFPERSONEL] [int] NOT NULL DEFAULT((0))," +
                                        "	[AKTIF] [bit] NOT NULL DEFAULT((1))," +
                                        " CONSTRAINT [PK_LANRERO_ISLETME_TERMINALLERI] PRIMARY KEY CLUSTERED (" +
                                        "	[ID] ASC" +
                                        ")WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]" +
                                        ")", CommandType.Text, 60, out MyConnect.Instance.exp);
                }

                // The AKTIF column is added with its default when it is missing.
                if (!MyConnect.Instance.TabloKolonVarmi(clsGenel.MyConnect, "LANRERO_ISLETME_TERMINALLERI", "AKTIF", ref MyConnect.Instance.exp))
                {
                    // Rows already in the table receive 1, the default, so existing terminals
                    // count as active once the column is added.
                    MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "ALTER TABLE [dbo].[LANRERO_ISLETME_TERMINALLERI] ADD [AKTIF] [bit] NOT NULL DEFAULT ((1))", CommandType.Text, 60, out MyConnect.Instance.exp);
                }

                if (!MyConnect.Instance.TabloVarMi(clsGenel.MyConnect, "LANRERO_ISLETME_TERMINAL_LOG", ref MyConnect.Instance.exp))
                {
                    // ISLETME_ID is nchar(10) here: fixed-width text padded with trailing spaces,
                    // not an int. GIRIS and CIKIS are both nullable, so a row can have GIRIS set
                    // while CIKIS is still NULL.
                    MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "CREATE TABLE [dbo].[LANRERO_ISLETME_TERMINAL_LOG]([ID] [int] IDENTITY(1,1) NOT NULL,[TERMINALKODU] [nvarchar](50) NULL,[TERMINAL_ID] [int] NULL,[PERSONEL_ID] [int] NULL,[ISLETME_ID] [nchar](10) NULL,[GIRIS] [datetime] NULL,[CIKIS] [datetime] NULL, CONSTRAINT[PK_LANRERO_ISLETME_TERMINAL_LOG] PRIMARY KEY CLUSTERED([ID] ASC)WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY])", CommandType.Text, 60, out MyConnect.Instance.exp);
                }

                if (!MyConnect.Instance.TabloVarMi(clsGenel.MyConnect, "LANRERO_ISLETME_FIS_SIRA_NO", ref MyConnect.Instance.exp))
                {
                    MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "CREATE TABLE [dbo].[LANRERO_ISLETME_FIS_SIRA_NO]([ID] [int] IDENTITY(1,1) NOT NULL,[SIRA_NO] [nvarchar](10) NULL,[TARIH] [datetime] NULL,[ISLETME_ID] [int] NULL,CONSTRAINT [PK_LANRERO_ISLETME_FIS_SIRANO] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]", CommandType.Text, 60, out MyConnect.Instance.exp);
                }

                // None of the four columns checked next are in the CREATE TABLE above, so on a new
                // database they are added immediately after creation. MUTFAK, ORTAK_EKRAN and
                // HAZIR are NOT NULL bits that fill existing rows with 0.
                if (!MyConnect.Instance.TabloKolonVarmi(clsGenel.MyConnect, "LANRERO_ISLETME_FIS_SIRA_NO", "MUTFAK", ref MyConnect.Instance.exp))
                {
                    MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "ALTER TABLE LANRERO_ISLETME_FIS_SIRA_NO ADD MUTFAK BIT NOT NULL DEFAULT(0)", CommandType.Text, 60, out MyConnect.Instance.exp);
                }

                if (!MyConnect.Instance.TabloKolonVarmi(clsGenel.MyConnect, "LANRERO_ISLETME_FIS_SIRA_NO", "SIP_BASLIK_ID", ref MyConnect.Instance.exp))
                {
                    // SIP_BASLIK_ID is added as a nullable int with no default, so existing rows
                    // get NULL rather than 0.
                    MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "ALTER TABLE LANRERO_ISLETME_FIS_SIRA_NO ADD SIP_BASLIK_ID int ", CommandType.Text, 60, out MyConnect.Instance.exp);
                }

                if (!MyConnect.Instance.TabloKolonVarmi(clsGenel.MyConnect, "LANRERO_ISLETME_FIS_SIRA_NO", "ORTAK_EKRAN", ref MyConnect.Instance.exp))
                {
                    MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "ALTER TABLE LANRERO_ISLETME_FIS_SIRA_NO ADD ORTAK_EKRAN BIT NOT NULL  DEFAULT(0)", CommandType.Text, 60, out MyConnect.Instance.exp);
                }

                if (!MyConnect.Instance.TabloKolonVarmi(clsGenel.MyConnect, "LANRERO_ISLETME_FIS_SIRA_NO", "HAZIR", ref MyConnect.Instance.exp))
                {
                    MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "ALTER TABLE LANRERO_ISLETME_FIS_SIRA_NO ADD HAZIR BIT NOT NULL DEFAULT(0)", CommandType.Text, 60, out MyConnect.Instance.exp);
                }

                if (!MyConnect.Instance.TabloVarMi(clsGenel.MyConnect, "LANRERO_HEDIYE_KART_TIPI", ref MyConnect.Instance.exp))
                {
                    // TUTAR is an int, so amounts in this table are whole numbers. HEDIYE_SADAKAT
                    // is a NOT NULL bit that defaults to 0.
                    MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "CREATE TABLE [dbo].[LANRERO_HEDIYE_KART_TIPI]([ID] [int] IDENTITY(1,1) NOT NULL,[ACIKLAMA] [nvarchar](50) NULL,[TUTAR] [int] NULL,[FIRMA_ID] [int] NULL, [URUN_ID] [int] NULL, [HEDIYE_SADAKAT] [bit] NOT NULL default(0), CONSTRAINT [PK_LANRERO_HEDIYE_KART_TIPI] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]", CommandType.Text, 60, out MyConnect.Instance.exp);
                }
                if (!MyConnect.Instance.TabloVarMi(clsGenel.MyConnect, "LANRERO_HEDIYE_KART", ref MyConnect.Instance.exp))
                {
                    // KART_NO is text, filled by sp_HediyeKartEkle below using the sequence from
                    // fn_HediyeNo. AKTIF defaults to 0, the same inactive value that
                    // sp_HediyeKartEkle writes explicitly.
                    MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "CREATE TABLE [dbo].[LANRERO_HEDIYE_KART]([ID] [int] IDENTITY(1,1) NOT NULL,[TIP_ID] [int] NULL,[KART_NO] [nvarchar](50) NULL,[URETIM_GRUBU] [nvarchar](50) NULL,[AKTIF] [bit] NOT NULL DEFAULT(0),[IRSALIYE_ID] [int] NULL,[AKTIF_IRSALIYE_ID] [int] NULL,[AKTIF_TARIHI] [datetime] NULL,[AKTIFLESTIREN] [int] NULL,[BAKIYE] [float] NULL,[SON_BAKIYE_TARIHI] [datetime] NULL,CONSTRAINT [PK_LANRERO_HEDIYE_KART] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]", CommandType.Text, 60, out MyConnect.Instance.exp);
                }
                if (!MyConnect.Instance.TabloVarMi(clsGenel.MyConnect, "LANRERO_KART_HAREKETLERI", ref MyConnect.Instance.exp))
                {
                    // Movement rows written by sp_KART_HAREKETI. PERSONEL_ID, CARI_ID, CARI_UNVAN,
                    // TELEFON and FIS_NO are NOT NULL with no defaults, so the procedure's
                    // matching arguments must not be NULL.
                    MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "CREATE TABLE [dbo].[LANRERO_KART_HAREKETLERI]([ID] [int] IDENTITY(1, 1) NOT NULL, [KART_ID] [int] NULL, [ISLETME_ID] [int] NULL, [ISLETME] [nvarchar](50) NULL, [TARIH] [datetime] NULL, [TUTAR] [float] NULL, [YUKLEME_MI] [bit] NULL, [PERSONEL_ID] [int] NOT NULL, [CARI_ID] [int] NOT NULL, [CARI_UNVAN] [nvarchar](500) NOT NULL, [TELEFON] [nvarchar](50) NOT NULL, [FIS_NO] [nvarchar](50) NOT NULL, CONSTRAINT [PK_LANRERO_KART_HAREKETLERI] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF,  STATISTICS_NORECOMPUTE = OFF,  IGNORE_DUP_KEY = OFF,  ALLOW_ROW_LOCKS = ON,  ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]", CommandType.Text, 60, out MyConnect.Instance.exp);
                }
                // Neither this parameter table nor the category-rate table below is read by the
                // procedures or the function this method creates; here they are only created.
                if (!MyConnect.Instance.TabloVarMi(clsGenel.MyConnect, "LANRERO_KART_PARAMETRELERI", ref MyConnect.Instance.exp))
                {
                    MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "CREATE TABLE [dbo].[LANRERO_KART_PARAMETRELERI]([ID] [int] IDENTITY(1,1) NOT NULL,[TIP_ID] [int] NULL,[BASLANGIC] [datetime] NULL,[BITIS] [datetime] NULL,[PUAN_SISTEMI] [int] NULL,[PUAN_ORANI] [float] NULL,[EKLENME] [datetime] NULL,[PERSONEL_ID] [int] NULL,[AKTIF] [bit] NULL,[PASIF_EDEN] [int] NULL,[PASIF_EDILME] [int] NULL,CONSTRAINT [PK_LANRERO_KART_PARAMETRELERI] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]", CommandType.Text, 60, out MyConnect.Instance.exp);
                }
                if (!MyConnect.Instance.TabloVarMi(clsGenel.MyConnect, "LANRERO_KART_KATEGORI_ORANLARI", ref MyConnect.Instance.exp))
                {
                    MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "CREATE TABLE [dbo].[LANRERO_KART_KATEGORI_ORANLARI]([ID] [int] IDENTITY(1,1) NOT NULL,[TIP_ID] [int] NULL,[KATEGORI_ID] [int] NULL,[PUAN] [float] NULL,CONSTRAINT [PK_LANRERO_KART_KATEGORI_ORANLARI] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]", CommandType.Text, 60, out MyConnect.Instance.exp);
                }

                // The function is dropped and recreated on each run, so its current text is always
                // installed. The value returned by ExecuteScalar_Int is not used.
                MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "DROP FUNCTION [dbo].[fn_HediyeNo]", CommandType.Text, 60, out MyConnect.Instance.exp);
                StringBuilder sb5 = new StringBuilder();
                sb5.AppendLine("CREATE FUNCTION [dbo].[fn_HediyeNo](@yil nvarchar(4),@kayitTutar nvarchar(3), @tip int)");
                sb5.AppendLine("RETURNS int");
                sb5.AppendLine("AS");
                sb5.AppendLine("begin");
                sb5.AppendLine("DECLARE @kartNo int");
                // A card number is four characters from @yil, three from @kayitTutar and a
                // six-digit sequence, so SUBSTRING from position 8 with length 6 extracts the
                // sequence. Example: @yil '1234', @kayitTutar '050', highest match '1234050000041'
                // gives '000041', then 41 + 1 = 42. With no matching row, MAX is NULL and ISNULL
                // returns 1. MAX compares text, which orders correctly because the sequence is
                // zero-padded to a fixed width. Numbering runs separately for each combination of
                // prefix and TIP_ID.
                sb5.AppendLine("set @kartNo = (select  ISNULL(CONVERT(int, SUBSTRING(MAX(KART_NO),8,6))+1,1) FROM LANRERO_HEDIYE_KART WHERE KART_NO LIKE @yil+@kayitTutar+'%' AND TIP_ID = @tip)");
                sb5.AppendLine("RETURN @kartNo");
                sb5.AppendLine("end");
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, sb5.ToString(), CommandType.Text, 60, out MyConnect.Instance.exp);


                // Dropped and recreated like the function above, with the scalar result ignored.
                MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "DROP PROCEDURE [dbo].[sp_HediyeKartEkle]", CommandType.Text, 60, out MyConnect.Instance.exp);
                StringBuilder sb6 = new StringBuilder();
                sb6.AppendLine("CREATE PROCEDURE [dbo].[sp_HediyeKartEkle]");
                sb6.AppendLine("@adet int, @kayitGrubu nvarchar(50), @kayitTutar nvarchar(3), @yil nvarchar(4), @tip int");
                sb6.AppendLine("AS");
                sb6.AppendLine("begin");
                // @kayitNo is nvarchar(13) but receives the int from fn_HediyeNo. In @kayitNo+id
                // the int has higher type precedence, so the text is converted back to a number
                // and added numerically.
                sb6.AppendLine("declare @kayitNo nvarchar(13)");
                sb6.AppendLine("set @kayitNo=dbo.fn_HediyeNo(@yil, @kayitTutar, @tip)");
                // The recursive tally produces ids 1 to @adet, each with number @kayitNo+id-1
                // formatted by STR to six characters and then zero-padded by REPLACE. Example:
                // start 42 and @adet 3 give '000042', '000043' and '000044', so KART_NO values
                // '1234050000042' to '1234050000044'. The anchor row always exists, so an @adet of
                // 0 or less still yields one row.
                sb6.AppendLine(";with tally as (select 1 id, @yil + @kayitTutar + REPLACE(STR(@kayitNo,6), SPACE(1), '0') kayit union all select id+1, @yil + @kayitTutar + REPLACE(STR(@kayitNo+id, 6), SPACE(1), '0') kayit from tally where id < @adet)");
                // MAXRECURSION 0 lifts SQL Server's default limit of 100 recursion levels, which
                // would otherwise raise an error once @adet needs more than 100 recursive steps.
                sb6.AppendLine("SELECT * INTO #TABLO FROM tally option (maxrecursion 0)");
                sb6.AppendLine("INSERT INTO LANRERO_HEDIYE_KART (TIP_ID, KART_NO, URETIM_GRUBU, AKTIF, IRSALIYE_ID)");
                // New cards start with AKTIF 0 and IRSALIYE_ID 0. sp_KART_HAREKETI refuses
                // movements while AKTIF is 0, so a card must be set to 1 before any load or spend
                // goes through.
                sb6.AppendLine("SELECT @tip, kayit, @kayitGrubu, 0, 0 FROM #TABLO");
                // The temporary table is dropped explicitly; a local temp table created inside a
                // procedure is also removed when the procedure ends.
                sb6.AppendLine("drop table #TABLO");
                sb6.AppendLine("end");
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, sb6.ToString(), CommandType.Text, 60, out MyConnect.Instance.exp);



                // Same rules as CARD_LINE, applied to LANRERO_HEDIYE_KART and LANRERO_KART_HAREKETLERI.
                // AKTIF plays the role of KULLANIMDA_MI, and the movement row stores PERSONEL_ID
                // instead of a staff name.
                MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "DROP PROCEDURE [dbo].[sp_KART_HAREKETI]", CommandType.Text, 60, out MyConnect.Instance.exp);
                StringBuilder sb7 = new StringBuilder();
                sb7.AppendLine("CREATE PROCEDURE [dbo].[sp_KART_HAREKETI] (@KART_ID INT, @ISLETME_ID INT, @ISLETME NVARCHAR(50), @TARIH DATETIME, @TUTAR FLOAT, @YUKLEME_MI BIT, @PERSONEL_ID INT, @CARI_ID INT, @CARI_UNVAN NVARCHAR(500), @TELEFON NVARCHAR(50), @FIS_NO NVARCHAR(50)) AS ");
                sb7.AppendLine("BEGIN");
                sb7.AppendLine("DECLARE @SON_TARIH DATE");
                sb7.AppendLine("DECLARE @KULLANIMDA_MI BIT");
                sb7.AppendLine("DECLARE @KAYIT_ID INT");
                // Missing, NULL and 0 are distinct here: only an AKTIF value of 0 triggers the
                // first RAISERROR, which mirrors the KULLANIMDA_MI test in CARD_LINE.
                sb7.AppendLine("SELECT @SON_TARIH = SON_BAKIYE_TARIHI, @KULLANIMDA_MI = AKTIF FROM LANRERO_HEDIYE_KART WHERE ID = @KART_ID");
                sb7.AppendLine("IF @KULLANIMDA_MI = 0");
                sb7.AppendLine("RAISERROR('KART KULLANIM DIŞIDIR.',17,1)");
                sb7.AppendLine("ELSE");
                sb7.AppendLine("BEGIN");
                sb7.AppendLine("IF @YUKLEME_MI = 0 AND @TARIH > @SON_TARIH");
                sb7.AppendLine("RAISERROR('KARTA BAKİYE YÜKLENMELİDİR.',16,1)");
                sb7.AppendLine("ELSE");
                sb7.AppendLine("BEGIN");
                sb7.AppendLine("SET NOCOUNT ON;");
                sb7.AppendLine("INSERT INTO LANRERO_KART_HAREKETLERI (KART_ID, ISLETME_ID, ISLETME, TARIH, TUTAR, YUKLEME_MI, PERSONEL_ID, CARI_ID, CARI_UNVAN, TELEFON, FIS_NO) VALUES (@KART_ID, @ISLETME_ID, @ISLETME, @TARIH, @TUTAR, @YUKLEME_MI, @PERSONEL_ID, @CARI_ID, @CARI_UNVAN, @TELEFON, @FIS_NO)");
                sb7.AppendLine("SET @KAYIT_ID = SCOPE_IDENTITY()");
                sb7.AppendLine("IF @YUKLEME_MI = 1");
                sb7.AppendLine("UPDATE LANRERO_HEDIYE_KART SET BAKIYE = ISNULL(BAKIYE, 0) + @TUTAR, SON_BAKIYE_TARIHI = DATEADD(YEAR, 1, @TARIH)  WHERE ID = @KART_ID");
                sb7.AppendLine("ELSE");
                sb7.AppendLine("UPDATE LANRERO_HEDIYE_KART SET BAKIYE = ISNULL(BAKIYE, 0) - @TUTAR WHERE ID = @KART_ID");
                sb7.AppendLine("select @KAYIT_ID");
                sb7.AppendLine("END");
                sb7.AppendLine("END");
                sb7.AppendLine("END");
                // Installs the procedure. Like CARD_LINE, it returns the new
                // LANRERO_KART_HAREKETLERI ID as a single value, and it applies the same midnight
                // cut-off when comparing @TARIH with the DATE @SON_TARIH.
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, sb7.ToString(),CommandType.Text, 60, out MyConnect.Instance.exp);

                if (!MyConnect.Instance.TabloVarMi(clsGenel.MyConnect, "LANRERO_ISLETME_MASA_SATIS_BEKLEME_B", ref MyConnect.Instance.exp))
                {
                    // Money columns use decimal(18, 2), so amounts are stored with exactly two
                    // decimal places. Every *_TOPLAM column and ODEME is NOT NULL with a default
                    // of 0, so a new header starts with zero totals even when the insert names
                    // none of them. The date and the time of a record are kept in two columns,
                    // KAYIT_TARIH as date and KAYIT_SAAT as int.
                    MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "CREATE TABLE [dbo].[LANRERO_ISLETME_MASA_SATIS_BEKLEME_B]([ID] [int] IDENTITY(1, 1) NOT NULL, [ANA_MASA_ID] [int] NULL, [KAYIT_TARIH] [date] NULL, [KAYIT_SAAT] [int] NULL, [PERSONEL_ID] [int] NULL, [TERMINAL_ID] [int] NULL, [ISLETME_ID] [int] NULL, [MASA_KISI_SAYI] [int] NULL, [SON_ISLEM] [nvarchar](500) NULL, [HESAP_DURUM] [int] NULL, [HESAP_TOPLAM] [decimal](18,  2) NOT NULL DEFAULT (0.0), [INDIRIM_TOPLAM] [decimal](18,  2) NOT NULL DEFAULT (0.0), [ODEME] [decimal](18,  2) NOT NULL DEFAULT (0.0), [REZERVASYON_ID] [int] NOT NULL DEFAULT (0), [INDIRIM_TIP_ID] [int] NULL, [INDIRIM_ORAN] [decimal](18,  2) NULL, [HESAP_KESIM_ZAMANI] [datetime] NULL, [HESAP_KESEN_PERSONEL_ID] [int] NOT NULL DEFAULT (0), [ADISYON_DURUMU] [bit] NOT NULL DEFAULT (0), [IKRAM_TOPLAM] [decimal](18,  2) NOT NULL DEFAULT (0), [IPTAL_TOPLAM] [decimal](18,  2) NOT NULL DEFAULT (0), [INDIRIM_PERSONEL_ID] [int] NULL, [FIS_NO] [nvarchar](10) NULL, [GUNLUK_NO] [nvarchar](50) NULL, [ZAMAN] [datetime] NULL, [ZAI_TOPLAM] [decimal](18,  2) NOT NULL DEFAULT (0),  CONSTRAINT [PK_LANRERO_ISLETME_MASA_SATIS_BEKLEME_B] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF,  STATISTICS_NORECOMPUTE = OFF,  IGNORE_DUP_KEY = OFF,  ALLOW_ROW_LOCKS = ON,  ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]", CommandType.Text, 60, out MyConnect.Instance.exp);
                }
                if (!MyConnect.Instance.TabloVarMi(clsGenel.MyConnect, "LANRERO_ISLETME_MASA_SATIS_BEKLEME_S", ref MyConnect.Instance.exp))
                {
                    // Line rows point to a header through BASLIK_ID, with no foreign key declared.
                    // ZAMAN defaults to getdate() and MUTFAK_EKRANI to 0, so a line inserted
                    // without them gets the server time and MUTFAK_EKRANI 0.
                    MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "CREATE TABLE [dbo].[LANRERO_ISLETME_MASA_SATIS_BEKLEME_S]([ID] [int] IDENTITY(1,1) NOT NULL,[BASLIK_ID] [int] NULL,[URUN_ID] [int] NULL,[MIKTAR] [decimal](18, 2) NULL,[SIPARIS_REF] [nvarchar](500) NULL,[SATIR_TIP] [int] NULL,[BIRIM_FIYAT] [decimal](18, 2) NOT NULL DEFAULT (0),[TUTAR] [decimal](18, 2) NOT NULL DEFAULT (0),[ODENEN_MIKTAR] [decimal](18, 2) NOT NULL DEFAULT (0),[NOTLAR] [nvarchar](500) NULL,[PERSONEL_ID] [int] NOT NULL DEFAULT (0),[ZAMAN] [datetime] NOT NULL DEFAULT (getdate()),[MUTFAK_EKRANI] [bit] NOT NULL DEFAULT (0),[GUNLUK_NO] [nvarchar](50) NULL,[SILME_NEDENI] [nvarchar](150) NULL,CONSTRAINT [PK_LANRERO_ISLETME_MASA_SATIS_BEKLEME_S] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]", CommandType.Text, 60, out MyConnect.Instance.exp);
                }
                if (!MyConnect.Instance.TabloKolonVarmi(clsGenel.MyConnect, "LANRERO_ISLETME_MASA_SATIS_BEKLEME_B", "SILEN_PERSONEL", ref MyConnect.Instance.exp))
                {
                    MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "ALTER TABLE LANRERO_ISLETME_MASA_SATIS_BEKLEME_B ADD CARI_ID INT NOT NULL DEFAULT(0)", CommandType.Text, 60, out MyConnect.Instance.exp);
                }


                if (!MyConnect.Instance.TabloVarMi(clsGenel.MyConnect, "LANRERO_ISLETME_CIHAZLAR", ref MyConnect.Instance.exp))
                {
                    // Device settings, including the port, are stored as nvarchar(50) text rather
                    // than numbers.
                    MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "CREATE TABLE [dbo].[LANRERO_ISLETME_CIHAZLAR]([ID] [int] IDENTITY(1,1) NOT NULL,[ISLETME_ID] [int] NULL,[NAME_] [nvarchar](50) NULL,[PORT_] [nvarchar](50) NULL,[BAUND_HIZI] [nvarchar](50) NULL,[VERI_HIZI] [nvarchar](50) NULL,CONSTRAINT [PK_LANRERO_ISLETME_CIHAZLAR] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY])", CommandType.Text, 60, out MyConnect.Instance.exp);
                }

                if (!MyConnect.Instance.TabloVarMi(clsGenel.MyConnect, "LANRERO_ISLETME_LOG_KAYITLARI", ref MyConnect.Instance.exp))
                {
                    // TERMINAL_ID, SUBE_ID and PERSONEL_ID are NOT NULL with no defaults, so each
                    // log insert must supply all three. ZAMAN has no default and stays NULL unless
                    // it is given.
                    MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "CREATE TABLE[dbo].[LANRERO_ISLETME_LOG_KAYITLARI]( [ID][int] IDENTITY(1, 1) NOT NULL,  [TERMINAL_ID][int] NOT NULL,   [SUBE_ID][int] NOT NULL,   [PERSONEL_ID][int] NOT NULL,   [ZAMAN][datetime] NULL,    [ISLEM_TIP][int] NULL, [ISLEM_REFERANS][nvarchar](500) NULL,  [ISLEM_ACIKLAMA][nvarchar](1000) NULL, CONSTRAINT[PK_LANRERO_ISLETME_LOG_KAYITLARI] PRIMARY KEY CLUSTERED(   [ID] ASC)WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY])", CommandType.Text, 60, out MyConnect.Instance.exp);
                }


                // Reached only when every step above finished without an exception.
                // MyConnect.Instance.exp is never read in this method, so the empty result says
                // nothing about errors that MyConnect reports through that field.
                return hata;
            }
            catch (Exception ex)
            {
                // The assignment keeps hata and the return value the same. The exception message
                // is the only error detail passed back, and no step after the failing one ran.
                return hata = ex.Message;
            }
            finally
            {
                // Runs after either return, so the wait form opened at the start is closed whether
                // the pass succeeded or failed.
                SplashScreenManager.CloseForm();
            }
        }
        /// <summary>
        /// Seeds the five fixed permission codes, 1 to 5, each with its description. The calls are
        /// independent, so codes that already exist are skipped while missing ones are still added.
        /// </summary>
        private void IsletmeRolleriKontrol()
        {
            IsletmeYetkiKayit(1, "ALAN / MASA YÖNETİMİ YAPABİLİR");
            IsletmeYetkiKayit(2, "KASA PERSONELİ");
            IsletmeYetkiKayit(3, "SERVİS PERSONELİ");
            IsletmeYetkiKayit(4, "MUTFAK PERSONELİ");
            IsletmeYetkiKayit(5, "İŞLETME YÖNETİCİSİ");
        }
        /// <summary>
        /// Inserts one permission row when no row with this YETKI_KODU exists. An existing row with
        /// the same code is left as it is, even if its YETKI_ACIKLAMASI differs from the text
        /// passed here, so this method never updates descriptions.
        /// </summary>
        private void IsletmeYetkiKayit(int yetkikodu, string yetkiaciklamasi)
        {
            if ((MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, string.Format("SELECT COUNT(ID) FROM LANRERO_ISLETME_YETKILERI WHERE YETKI_KODU={0}", yetkikodu), CommandType.Text, 60, out MyConnect.Instance.exp)) == 0)
            {
                // Both values are passed as named parameters through KomutArgumanlari. Each
                // ParametreAdi must match the @yetkikodu or @yetkiaciklamasi placeholder in the
                // statement text.
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "INSERT INTO LANRERO_ISLETME_YETKILERI (YETKI_KODU,YETKI_ACIKLAMASI) VALUES(@yetkikodu,@yetkiaciklamasi)", CommandType.Text, 60, out MyConnect.Instance.exp, new MyConnect.KomutArgumanlari() { Parametre = yetkikodu, ParametreAdi = "@yetkikodu" }, new MyConnect.KomutArgumanlari() { Parametre = yetkiaciklamasi, ParametreAdi = "@yetkiaciklamasi" });
            }

        }

    }
}
