/*
 * Declares the per-business settings table LANRERO_ISLETME_PARAMETRELERI and adds its later
 * columns. Only the calls in this file pass kolonAciklamasi, a description text stored alongside
 * the column name and ALTER statement. KUVER_OLACAK, KUVER_YONTEM and KUVER_HESAP are added as
 * nullable with DEFAULT(0), so rows that existed before each ALTER hold NULL and readers must
 * handle it. The KUVER_YONTEM description gives 0 as fixed cash and 1 as a percentage of the bill.
 * LANRERO_ISLETME_MASA_SATIS_B keeps columns with the same KUVER names per order.
 */
using System;

namespace DRATERA.YonetimPaneli.DatabaseDB
{
    public class tbl_LANRERO_ISLETME_PARAMETRELERI : nrmTbl
    {
        /// <summary>
        /// Built once, on first access to instance.
        /// </summary>
        static Lazy<tbl_LANRERO_ISLETME_PARAMETRELERI> lazy = new Lazy<tbl_LANRERO_ISLETME_PARAMETRELERI>(() =>
        {
            return new tbl_LANRERO_ISLETME_PARAMETRELERI();
        });
        public static tbl_LANRERO_ISLETME_PARAMETRELERI instance { get { return lazy.Value; } }

        public tbl_LANRERO_ISLETME_PARAMETRELERI()
        {

        }

        public void TabloKontrol()
        {

            // Shared by every TabloEkle and KolonEkle call below so they target the same table.
            string tabloAdi = "LANRERO_ISLETME_PARAMETRELERI";
            // Apart from ID, every column in the CREATE is nullable with no default, so a new
            // row's flags stay NULL unless the insert sets them.
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm()
            {
                tabloAdi = tabloAdi,
                createSorgu = @"CREATE TABLE [dbo].[LANRERO_ISLETME_PARAMETRELERI]([ID] [int] IDENTITY(1,1) NOT NULL,[ISLETME_ID] [int] NULL,[SIPARIS_ISLEM_CARI_TIPI] [bit] NULL,[SIPARIS_ISLEM_CARI_ID] [int] NULL,[SATIS_SONRASI_ISLEM_TIPI] [bit] NULL,[ALAN_MASA_KULLANILACAK_MI] [bit] NULL,[ALAN_MASA_ISLEMLERI_YETKI] [bit] NULL,[SATIS_KAYDI_TAKIP_YONETIMI] [bit] NULL,[ODEME_ISLEMI_TIPI] [bit] NULL,CONSTRAINT [PK_LANRERO_ISLETME_PARAMETRELERI] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]"
            });
            // RESIM uses the image type and is nullable, so businesses without a logo keep NULL.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "RESIM",
                kolonAciklamasi = "İşletme bazlı firma logosu tanımalamak için kullanılır",
                createSorgu = @"ALTER TABLE LANRERO_ISLETME_PARAMETRELERI ADD RESIM image"
            });

            // Added as INT rather than BIT, so values other than 0 and 1 can be stored. Existing
            // rows get 0.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "GARSON_HESAP_KAPATABILIR",
                kolonAciklamasi = "Sipariş alım ekranında fiş kes butonuna tıklarsa ödeme ekleme ekranına yönlendirir.",
                createSorgu = @"ALTER TABLE LANRERO_ISLETME_PARAMETRELERI ADD GARSON_HESAP_KAPATABILIR INT NOT NULL DEFAULT(0)"
            });


            // Per its description, this holds minutes before the reservation time. The default of
            // 0 is written into existing rows.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "REZERVE_DAKIKASI",
                kolonAciklamasi = "Rezerv işleminin rezervasyon saatinden kaç dk öncesinden yapılacağı bilgisini tutar",
                createSorgu = @"ALTER TABLE LANRERO_ISLETME_PARAMETRELERI ADD REZERVE_DAKIKASI INT NOT NULL DEFAULT(0)"
            });
            // BIT NOT NULL DEFAULT(0) means existing businesses get 0 for FIS_KES_HESAP_KAPAT.
            // MUSTERI_SAYISI, ORTAK_EKRAN and IADE_SURESI after it follow the same non-null
            // default-0 pattern.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "FIS_KES_HESAP_KAPAT",
                kolonAciklamasi = "Fiş kesiminde masa kapatılsın",
                createSorgu = @"ALTER TABLE LANRERO_ISLETME_PARAMETRELERI ADD FIS_KES_HESAP_KAPAT BIT NOT NULL DEFAULT(0)"
            });
            //MUSTERI_SAYISI
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "MUSTERI_SAYISI",
                kolonAciklamasi = "Her sipariş verildiğinde kullanıcıdan masadaki müşteri sayısını alacak. Masadaki müşteri sayısı değişebilir.",
                createSorgu = @"ALTER TABLE LANRERO_ISLETME_PARAMETRELERI ADD MUSTERI_SAYISI BIT NOT NULL DEFAULT (0)"
            });
            //ORTAK_EKRAN
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "ORTAK_EKRAN",
                kolonAciklamasi = "Müşterilerin siparişlerini takip edebileceği parametre",
                createSorgu = @"ALTER TABLE LANRERO_ISLETME_PARAMETRELERI ADD ORTAK_EKRAN BIT NOT NULL DEFAULT(0)"
            });

            //IADE_SURESI
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "IADE_SURESI",
                kolonAciklamasi = "Müşterilerin aldıkları ürünlerin iade süresini belirtir",
                createSorgu = @"ALTER TABLE LANRERO_ISLETME_PARAMETRELERI ADD IADE_SURESI INT NOT NULL DEFAULT(0)"
            });
            //KUVER_OLACAK
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "KUVER_OLACAK",
                kolonAciklamasi = "Hesap İşleminde Küver durumu",
                createSorgu = @"ALTER TABLE LANRERO_ISLETME_PARAMETRELERI ADD KUVER_OLACAK BIT DEFAULT(0)"
            });
            //KUVER_YONTEM
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "KUVER_YONTEM",
                kolonAciklamasi = "Hesap İşleminde Küver hesaplama yöntemi 0 sabit nakit. 1 hesap yüzdesi",
                createSorgu = @"ALTER TABLE LANRERO_ISLETME_PARAMETRELERI ADD KUVER_YONTEM BIT DEFAULT(0)"
            });
            //KUVER_HESAP
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "KUVER_HESAP",
                kolonAciklamasi = "Hesap İşleminde Küver hesaplama",
                createSorgu = @"ALTER TABLE LANRERO_ISLETME_PARAMETRELERI ADD KUVER_HESAP DECIMAL(8, 2) DEFAULT(0)"
            });

        }
    }
}
