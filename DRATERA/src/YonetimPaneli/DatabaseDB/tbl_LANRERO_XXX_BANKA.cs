/*
 * Sets up the per-company bank table and fills it with a starting list of banks. TabloKontrol
 * builds the table name and a SQL Server CREATE TABLE statement from the company number frmNo, and
 * hands both to the shared clsTabloIslemleri object through a tabloPrm. It then passes 47 clsBanka
 * records, each with the same frmNo, to the shared clsBankaTanimi object. The class holds no data
 * besides its lazily built shared instance, so all table and row work is done by those two
 * helpers, in that order.
 */
using System;
using DRATERA.YonetimPaneli;
using DRATERA.Finans.Tanimlar.BankaTanimi;

namespace DRATERA.YonetimPaneli.DatabaseDB
{
    /// <summary>
    /// Derives from frmTbl but adds no fields of its own. Its only behavior is TabloKontrol, which
    /// takes the company number on every call instead of storing it, so one shared object can serve
    /// every company.
    /// </summary>
    public class tbl_LANRERO_XXX_BANKA : frmTbl
    {
        /// <summary>
        /// Lazy&lt;T&gt; in its default mode builds the object once, on the first read of instance,
        /// and concurrent first reads all receive that same object.
        /// </summary>
        private static readonly Lazy<tbl_LANRERO_XXX_BANKA> lazy = new Lazy<tbl_LANRERO_XXX_BANKA>(() => new tbl_LANRERO_XXX_BANKA());

        public static tbl_LANRERO_XXX_BANKA instance
        {
            get { return lazy.Value; }
        }


        /// <summary>
        /// The constructor is public, so separate objects can be created besides the one returned
        /// by instance.
        /// </summary>
        public tbl_LANRERO_XXX_BANKA()
            : base()
        {
        }

        /// <summary>
        /// frmNo is joined into names and SQL text as given, with no check. A null frmNo
        /// concatenates as an empty string in C#, which gives LANRERO__BANKA.
        /// </summary>
        public void TabloKontrol(String frmNo)
        {
            // For example, frmNo "001" gives LANRERO_001_BANKA, and the seed calls below get the
            // same frmNo.
            String TabloAdi = "LANRERO_" + frmNo + "_BANKA";

            clsTabloIslemleri tablo = clsTabloIslemleri.instance;

            // tabloPrm bundles the two values TabloEkle receives: the table name set here and the
            // full CREATE TABLE text set next.
            clsTabloIslemleri.tabloPrm prm = new clsTabloIslemleri.tabloPrm();
            prm.tabloAdi = TabloAdi;
            // The constraint name also carries frmNo because SQL Server key names must be unique
            // within a schema, and every company table sits in dbo. ID is IDENTITY(1,1), so the
            // database numbers rows 1, 2, 3 and so on. The other four columns allow NULL.
            prm.createSorgu = "CREATE TABLE [dbo].[LANRERO_" + frmNo + "_BANKA](" +
                                "[ID] [int] IDENTITY(1,1) NOT NULL," +
                                "[KODU] [nvarchar](50) NULL," +
                                "[ACIKLAMA] [nvarchar](50) NULL," +
                                "[OZEL_KOD] [nvarchar](50) NULL," +
                                "[AKTIF] [bit] NULL," +
                                "CONSTRAINT [PK_LANRERO_" + frmNo + "_BANKA] PRIMARY KEY CLUSTERED " +
                                "([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, " +
                                "ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]" +
                                ") ON [PRIMARY]";

            // Table creation is requested before any bank row is passed on. Nothing in this method
            // checks the outcome of TabloEkle or whether the banks already exist, so every run of
            // TabloKontrol makes all 47 BankaEkle calls again.
            tablo.TabloEkle(prm);

            // The helper is read once and reused for all 47 calls.
            clsBankaTanimi banka = clsBankaTanimi.Instance;

            // Every record follows one pattern: Kodu runs from 001 to 047 in list order, Aktif is
            // true, OzelKod is empty and ID is 0. Codes are three-digit, zero-padded strings, so
            // text order matches list order. For example, "009" sorts before "010" as text, while
            // "9" would sort after "10".
            banka.BankaEkle(new clsBanka() { Kodu = "001", Aciklama = "Adabank A.Ş.", Aktif = true, ID = 0, OzelKod = "" }, frmNo);
            banka.BankaEkle(new clsBanka() { Kodu = "002", Aciklama = "Akbank T.A.Ş.", Aktif = true, ID = 0, OzelKod = "" }, frmNo);
            banka.BankaEkle(new clsBanka() { Kodu = "003", Aciklama = "Aktif Yatırım Bankası A.Ş.", Aktif = true, ID = 0, OzelKod = "" }, frmNo);
            banka.BankaEkle(new clsBanka() { Kodu = "004", Aciklama = "Alternatifbank A.Ş.", Aktif = true, ID = 0, OzelKod = "" }, frmNo);
            banka.BankaEkle(new clsBanka() { Kodu = "005", Aciklama = "Anadolubank A.Ş.", Aktif = true, ID = 0, OzelKod = "" }, frmNo);
            banka.BankaEkle(new clsBanka() { Kodu = "006", Aciklama = "Arap Türk Bankası A.Ş.", Aktif = true, ID = 0, OzelKod = "" }, frmNo);
            banka.BankaEkle(new clsBanka() { Kodu = "007", Aciklama = "Bank Mellat", Aktif = true, ID = 0, OzelKod = "" }, frmNo);
            banka.BankaEkle(new clsBanka() { Kodu = "008", Aciklama = "Bank of Tokyo - Mitsubishi UFJ Turkey A.Ş.", Aktif = true, ID = 0, OzelKod = "" }, frmNo);
            banka.BankaEkle(new clsBanka() { Kodu = "009", Aciklama = "BankPozitif Kredi ve Kalkınma Bankası A.Ş.", Aktif = true, ID = 0, OzelKod = "" }, frmNo);
            banka.BankaEkle(new clsBanka() { Kodu = "010", Aciklama = "Birleşik Fon Bankası A.Ş.", Aktif = true, ID = 0, OzelKod = "" }, frmNo);
            banka.BankaEkle(new clsBanka() { Kodu = "011", Aciklama = "Burgan Bank A.Ş.", Aktif = true, ID = 0, OzelKod = "" }, frmNo);
            banka.BankaEkle(new clsBanka() { Kodu = "012", Aciklama = "Citibank A.Ş.", Aktif = true, ID = 0, OzelKod = "" }, frmNo);
            banka.BankaEkle(new clsBanka() { Kodu = "013", Aciklama = "Denizbank A.Ş.", Aktif = true, ID = 0, OzelKod = "" }, frmNo);
            banka.BankaEkle(new clsBanka() { Kodu = "014", Aciklama = "Deutsche Bank A.Ş.", Aktif = true, ID = 0, OzelKod = "" }, frmNo);
            banka.BankaEkle(new clsBanka() { Kodu = "015", Aciklama = "Diler Yatırım Bankası A.Ş.", Aktif = true, ID = 0, OzelKod = "" }, frmNo);
            banka.BankaEkle(new clsBanka() { Kodu = "016", Aciklama = "Fibabanka A.Ş.", Aktif = true, ID = 0, OzelKod = "" }, frmNo);
            banka.BankaEkle(new clsBanka() { Kodu = "017", Aciklama = "Finans Bank A.Ş.", Aktif = true, ID = 0, OzelKod = "" }, frmNo);
            banka.BankaEkle(new clsBanka() { Kodu = "018", Aciklama = "GSD Yatırım Bankası A.Ş.", Aktif = true, ID = 0, OzelKod = "" }, frmNo);
            banka.BankaEkle(new clsBanka() { Kodu = "019", Aciklama = "Habib Bank Limited", Aktif = true, ID = 0, OzelKod = "" }, frmNo);
            banka.BankaEkle(new clsBanka() { Kodu = "020", Aciklama = "HSBC Bank A.Ş.", Aktif = true, ID = 0, OzelKod = "" }, frmNo);
            banka.BankaEkle(new clsBanka() { Kodu = "021", Aciklama = "ING Bank A.Ş.", Aktif = true, ID = 0, OzelKod = "" }, frmNo);
            banka.BankaEkle(new clsBanka() { Kodu = "022", Aciklama = "Intesa Sanpaolo S.p.A.", Aktif = true, ID = 0, OzelKod = "" }, frmNo);
            banka.BankaEkle(new clsBanka() { Kodu = "023", Aciklama = "İller Bankası A.Ş.", Aktif = true, ID = 0, OzelKod = "" }, frmNo);
            banka.BankaEkle(new clsBanka() { Kodu = "024", Aciklama = "İstanbul Takas ve Saklama Bankası A.Ş.", Aktif = true, ID = 0, OzelKod = "" }, frmNo);
            banka.BankaEkle(new clsBanka() { Kodu = "025", Aciklama = "JPMorgan Chase Bank N.A.", Aktif = true, ID = 0, OzelKod = "" }, frmNo);
            banka.BankaEkle(new clsBanka() { Kodu = "026", Aciklama = "Merrill Lynch Yatırım Bank A.Ş.", Aktif = true, ID = 0, OzelKod = "" }, frmNo);
            banka.BankaEkle(new clsBanka() { Kodu = "027", Aciklama = "Nurol Yatırım Bankası A.Ş.", Aktif = true, ID = 0, OzelKod = "" }, frmNo);
            banka.BankaEkle(new clsBanka() { Kodu = "028", Aciklama = "Odea Bank A.Ş.", Aktif = true, ID = 0, OzelKod = "" }, frmNo);
            banka.BankaEkle(new clsBanka() { Kodu = "029", Aciklama = "Pasha Yatırım Bankası A.Ş.", Aktif = true, ID = 0, OzelKod = "" }, frmNo);
            banka.BankaEkle(new clsBanka() { Kodu = "030", Aciklama = "Rabobank A.Ş.", Aktif = true, ID = 0, OzelKod = "" }, frmNo);
            banka.BankaEkle(new clsBanka() { Kodu = "031", Aciklama = "Société Générale(SA)", Aktif = true, ID = 0, OzelKod = "" }, frmNo);
            banka.BankaEkle(new clsBanka() { Kodu = "032", Aciklama = "Standard Chartered Yatırım Bankası Türk A.Ş.", Aktif = true, ID = 0, OzelKod = "" }, frmNo);
            banka.BankaEkle(new clsBanka() { Kodu = "033", Aciklama = "Şekerbank T.A.Ş.", Aktif = true, ID = 0, OzelKod = "" }, frmNo);
            banka.BankaEkle(new clsBanka() { Kodu = "034", Aciklama = "Tekstil Bankası A.Ş.", Aktif = true, ID = 0, OzelKod = "" }, frmNo);
            banka.BankaEkle(new clsBanka() { Kodu = "035", Aciklama = "The Royal Bank of Scotland Plc.", Aktif = true, ID = 0, OzelKod = "" }, frmNo);
            banka.BankaEkle(new clsBanka() { Kodu = "036", Aciklama = "Turkish Bank A.Ş.", Aktif = true, ID = 0, OzelKod = "" }, frmNo);
            banka.BankaEkle(new clsBanka() { Kodu = "037", Aciklama = "Turkland Bank A.Ş.", Aktif = true, ID = 0, OzelKod = "" }, frmNo);
            banka.BankaEkle(new clsBanka() { Kodu = "038", Aciklama = "Türk Ekonomi Bankası A.Ş.", Aktif = true, ID = 0, OzelKod = "" }, frmNo);
            banka.BankaEkle(new clsBanka() { Kodu = "039", Aciklama = "Türk Eximbank", Aktif = true, ID = 0, OzelKod = "" }, frmNo);
            banka.BankaEkle(new clsBanka() { Kodu = "040", Aciklama = "Türkiye Cumhuriyeti Ziraat Bankası A.Ş.", Aktif = true, ID = 0, OzelKod = "" }, frmNo);
            banka.BankaEkle(new clsBanka() { Kodu = "041", Aciklama = "Türkiye Garanti Bankası A.Ş.", Aktif = true, ID = 0, OzelKod = "" }, frmNo);
            banka.BankaEkle(new clsBanka() { Kodu = "042", Aciklama = "Türkiye Halk Bankası A.Ş.", Aktif = true, ID = 0, OzelKod = "" }, frmNo);
            banka.BankaEkle(new clsBanka() { Kodu = "043", Aciklama = "Türkiye İş Bankası A.Ş.", Aktif = true, ID = 0, OzelKod = "" }, frmNo);
            banka.BankaEkle(new clsBanka() { Kodu = "044", Aciklama = "Türkiye Kalkınma Bankası A.Ş.", Aktif = true, ID = 0, OzelKod = "" }, frmNo);
            banka.BankaEkle(new clsBanka() { Kodu = "045", Aciklama = "Türkiye Sınai Kalkınma Bankası A.Ş.", Aktif = true, ID = 0, OzelKod = "" }, frmNo);
            banka.BankaEkle(new clsBanka() { Kodu = "046", Aciklama = "Türkiye Vakıflar Bankası T.A.O.", Aktif = true, ID = 0, OzelKod = "" }, frmNo);
            // A bank appended after this line would take code 048, keeping three digits so that
            // text order stays numeric.
            banka.BankaEkle(new clsBanka() { Kodu = "047", Aciklama = "Yapı ve Kredi Bankası A.Ş.", Aktif = true, ID = 0, OzelKod = "" }, frmNo);
        }
    }
}
