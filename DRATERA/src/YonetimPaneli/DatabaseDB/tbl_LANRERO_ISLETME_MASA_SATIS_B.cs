/*
 * Declares the order header table LANRERO_ISLETME_MASA_SATIS_B and then adds each later column
 * with its own KolonEkle call, in order. The procedure in sp_ISLETME_SIP_NO reads ISLETME_ID and
 * KAYIT_TARIH here and writes FIS_NO and GUNLUK_NO by ID, so those columns must exist before it
 * runs. Line rows in LANRERO_ISLETME_MASA_SATIS_S point back to a header's ID through BASLIK_ID.
 */
using DevExpress.XtraGrid.Views.Printing;
using MyLibrary;
using System;

namespace DRATERA.YonetimPaneli.DatabaseDB
{
    public class tbl_LANRERO_ISLETME_MASA_SATIS_B : nrmTbl
    {
        static Lazy<tbl_LANRERO_ISLETME_MASA_SATIS_B> lazy = new Lazy<tbl_LANRERO_ISLETME_MASA_SATIS_B>(() =>
        {
            return new tbl_LANRERO_ISLETME_MASA_SATIS_B();
        });

        public static tbl_LANRERO_ISLETME_MASA_SATIS_B instance { get { return lazy.Value; } }
        public tbl_LANRERO_ISLETME_MASA_SATIS_B()
        {

        }

        public void TabloKontrol()
        {
            string tabloAdi = "LANRERO_ISLETME_MASA_SATIS_B";
            // HESAP_TOPLAM, INDIRIM_TOPLAM and ODEME are non-null with a default of 0, so sums
            // over them never meet NULL. The key constraint is named PK_LANRERO_MASA_SATIS_B,
            // without ISLETME, and any script that drops or changes the key must use that name.
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm()
            {
                tabloAdi = tabloAdi,
                createSorgu = @"CREATE TABLE [dbo].[LANRERO_ISLETME_MASA_SATIS_B]([ID] [int] IDENTITY(1,1) NOT NULL,[ANA_MASA_ID] [int] NULL,[KAYIT_TARIH] [datetime] NULL,[KAYIT_SAAT] [int] NULL,[PERSONEL_ID] [int] NULL,[TERMINAL_ID] [int] NULL,[ISLETME_ID] [int] NULL,[MASA_KISI_SAYI] [int] NULL,[SON_ISLEM] [nvarchar](500) NULL,[HESAP_DURUM] [int] NULL,[HESAP_TOPLAM] [decimal](18, 2) NOT NULL DEFAULT ((0.0)),[INDIRIM_TOPLAM] [decimal](18, 2) NOT NULL DEFAULT ((0.0)),[ODEME] [decimal](18, 2) NOT NULL DEFAULT ((0.0)),CONSTRAINT [PK_LANRERO_MASA_SATIS_B] PRIMARY KEY CLUSTERED ([ID] ASC)WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY])"
            });
            // Nullable with no default, so INDIRIM_ORAN stays NULL on old and new rows until
            // something sets it.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "INDIRIM_ORAN",
                createSorgu = @"ALTER TABLE LANRERO_ISLETME_MASA_SATIS_B ADD INDIRIM_ORAN DECIMAL(18,2)"
            });

            // A NOT NULL column added with a DEFAULT gets that default written into every existing
            // row, here 0. The same holds for each later NOT NULL DEFAULT column in this method.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "REZERVASYON_ID",
                createSorgu = @"ALTER TABLE LANRERO_ISLETME_MASA_SATIS_B ADD REZERVASYON_ID INT NOT NULL DEFAULT(0)"
            });
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "INDIRIM_TIP_ID",
                createSorgu = @"ALTER TABLE LANRERO_ISLETME_MASA_SATIS_B ADD INDIRIM_TIP_ID INT NOT NULL DEFAULT(0)"
            });
            // Left nullable with no default, unlike the counters around it.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "HESAP_KESIM_ZAMANI",
                createSorgu = @"ALTER TABLE LANRERO_ISLETME_MASA_SATIS_B ADD HESAP_KESIM_ZAMANI DATETIME NULL"
            });
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "HESAP_KESEN_PERSONEL_ID",
                createSorgu = @"ALTER TABLE LANRERO_ISLETME_MASA_SATIS_B ADD HESAP_KESEN_PERSONEL_ID INT NOT NULL DEFAULT(0)"
            });
            // A bit with default 0, so every header starts with ADISYON_DURUMU = 0.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "ADISYON_DURUMU",
                createSorgu = @"ALTER TABLE LANRERO_ISLETME_MASA_SATIS_B ADD ADISYON_DURUMU BIT NOT NULL DEFAULT(0)"
            });
            // IKRAM_TOPLAM, ZAI_TOPLAM and IPTAL_TOPLAM all use decimal(18,2) with default 0,
            // which matches the totals in the CREATE statement.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "IKRAM_TOPLAM",
                createSorgu = @"ALTER TABLE LANRERO_ISLETME_MASA_SATIS_B ADD IKRAM_TOPLAM DECIMAL(18, 2) NOT NULL DEFAULT(0)"
            });
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "ZAI_TOPLAM",
                createSorgu = @"ALTER TABLE LANRERO_ISLETME_MASA_SATIS_B ADD ZAI_TOPLAM DECIMAL(18, 2) NOT NULL DEFAULT(0)"
            });
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "IPTAL_TOPLAM",
                createSorgu = @"ALTER TABLE LANRERO_ISLETME_MASA_SATIS_B ADD IPTAL_TOPLAM DECIMAL(18, 2) NOT NULL DEFAULT(0)"
            });
            // Nullable int with no default. The other personnel columns here default to 0 instead.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "INDIRIM_PERSONEL_ID",
                createSorgu = @"ALTER TABLE LANRERO_ISLETME_MASA_SATIS_B ADD INDIRIM_PERSONEL_ID int"
            });
            // sp_ISLETME_SIP_NO writes values like 'S000042' here, seven characters, and finds the
            // next one through MAX over rows LIKE 'S%'.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "FIS_NO",
                createSorgu = @"ALTER TABLE LANRERO_ISLETME_MASA_SATIS_B ADD FIS_NO nvarchar(10)"
            });
            // Holds the four-digit daily number from sp_ISLETME_SIP_NO. That procedure picks
            // today's rows by KAYIT_TARIH, not by ZAMAN.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "GUNLUK_NO",
                createSorgu = @"ALTER TABLE LANRERO_ISLETME_MASA_SATIS_B ADD GUNLUK_NO nvarchar(10)"
            });
            // Nullable with no default. The ZAMAN of the line table defaults to GETDATE() instead.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "ZAMAN",
                createSorgu = @"ALTER TABLE LANRERO_ISLETME_MASA_SATIS_B ADD ZAMAN DATETIME"
            });
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "IADE",
                createSorgu = @"ALTER TABLE LANRERO_ISLETME_MASA_SATIS_B ADD IADE BIT NOT NULL DEFAULT(0)"
            });
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "CARI_ID",
                createSorgu = @"ALTER TABLE LANRERO_ISLETME_MASA_SATIS_B ADD CARI_ID INT NOT NULL DEFAULT(0)"
            });
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "SILEN_PERSONEL",
                createSorgu = @"ALTER TABLE LANRERO_ISLETME_MASA_SATIS_B ADD SILEN_PERSONEL INT NOT NULL DEFAULT(0)"
            });
            // Spelled SILME_NEDEN here but SILME_NEDENI in LANRERO_ISLETME_MASA_SATIS_S. Here it
            // is non-null with N''; there it is nullable.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "SILME_NEDEN",
                createSorgu = @"ALTER TABLE LANRERO_ISLETME_MASA_SATIS_B ADD SILME_NEDEN NVARCHAR(150) NOT NULL DEFAULT(N'')"
            });
            //ANA_MASA_NO
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "ANA_MASA_NO",
                createSorgu = @"ALTER TABLE LANRERO_ISLETME_MASA_SATIS_B ADD ANA_MASA_NO NVARCHAR(5) NOT NULL DEFAULT(N'') "
            });
            // KUVER_OLACAK, KUVER_YONTEM and KUVER_HESAP have the same names as columns in
            // LANRERO_ISLETME_PARAMETRELERI, but here they are NOT NULL. There they are nullable,
            // with 0 only as the insert default.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "KUVER_OLACAK",
                createSorgu = @"ALTER TABLE LANRERO_ISLETME_MASA_SATIS_B ADD KUVER_OLACAK BIT NOT NULL DEFAULT(0)"
            });
            //KUVER_YONTEM
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "KUVER_YONTEM",
                createSorgu = @"ALTER TABLE LANRERO_ISLETME_MASA_SATIS_B ADD KUVER_YONTEM BIT NOT NULL DEFAULT(0)"
            });

            // DECIMAL(8,2) caps the value at 999999.99, narrower than the (18,2) totals.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "KUVER_HESAP",
                createSorgu = @"ALTER TABLE LANRERO_ISLETME_MASA_SATIS_B ADD KUVER_HESAP DECIMAL(8,2) NOT NULL DEFAULT(0)"
            });
            //KUVER_ODENEN
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "KUVER_ODENEN",
                createSorgu = @"ALTER TABLE LANRERO_ISLETME_MASA_SATIS_B ADD KUVER_ODENEN INT NOT NULL DEFAULT(0)"
            });

            // KAPANIS_TARIH and KAPANIS_SAAT pair a datetime with an int, in the same shape as
            // KAYIT_TARIH and KAYIT_SAAT. Both are nullable.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "KAPANIS_TARIH",
                createSorgu = @"ALTER TABLE LANRERO_ISLETME_MASA_SATIS_B ADD KAPANIS_TARIH DATETIME NULL"
            });

            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "KAPANIS_SAAT",
                createSorgu = @"ALTER TABLE LANRERO_ISLETME_MASA_SATIS_B ADD KAPANIS_SAAT INT NULL"
            });
            // Int with default 0. Existing headers get 0 when the column is added.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "ODEME_YONTEMI",
                createSorgu = @"ALTER TABLE LANRERO_ISLETME_MASA_SATIS_B ADD ODEME_YONTEMI INT NOT NULL DEFAULT(0)"
            });
           
        }
    }
}
