/*
 * Declares the order line table LANRERO_ISLETME_MASA_SATIS_S, whose rows hang off a header through
 * BASLIK_ID, and then adds later columns one at a time. sp_ISLETME_SIPARIS_SATIR_SIRA reads
 * GUNLUK_NO and ZAMAN here per BASLIK_ID to find the next daily number. The class has no access
 * modifier, so it is internal, unlike the other table classes.
 */
using DevExpress.XtraGrid.Views.Printing;
using System;

namespace DRATERA.YonetimPaneli.DatabaseDB
{
    /// <summary>
    /// 20.02.2020 urun id alanının index yapısı silindi
    /// </summary>
    class tbl_LANRERO_ISLETME_MASA_SATIS_S : nrmTbl
    {
        static Lazy<tbl_LANRERO_ISLETME_MASA_SATIS_S> lazy = new Lazy<tbl_LANRERO_ISLETME_MASA_SATIS_S>(() =>
        {
            return new tbl_LANRERO_ISLETME_MASA_SATIS_S();
        });

        public static tbl_LANRERO_ISLETME_MASA_SATIS_S instance { get { return lazy.Value; } }
        public tbl_LANRERO_ISLETME_MASA_SATIS_S()
        {

        }

        public void TabloKontrol()
        {
            string tabloAdi = "LANRERO_ISLETME_MASA_SATIS_S";
            // MIKTAR is nullable, but BIRIM_FIYAT, TUTAR and ODENEN_MIKTAR are non-null with
            // default 0.
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm()
            {
                tabloAdi = tabloAdi,
                createSorgu = @"CREATE TABLE [dbo].[LANRERO_ISLETME_MASA_SATIS_S]([ID] [int] IDENTITY(1,1) NOT NULL,[BASLIK_ID] [int] NULL,[URUN_ID] [int] NULL,[MIKTAR] [decimal](18, 2) NULL,[SIPARIS_REF] [nvarchar](500) NULL,[SATIR_TIP] [int] NULL,[BIRIM_FIYAT] [decimal](18, 2) NOT NULL DEFAULT ((0)),[TUTAR] [decimal](18, 2) NOT NULL DEFAULT ((0)),[ODENEN_MIKTAR] [decimal](18, 2) NOT NULL DEFAULT ((0)),[NOTLAR] [nvarchar](500) NULL,CONSTRAINT [PK_LANRERO_ISLETME_MASA_SATIS_S] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY])"
            });
            // IPTAL_BASLIK_ID and IPTAL_SATIR_ID are non-null with default 0, so existing lines
            // get 0 in both when the columns are added.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "IPTAL_BASLIK_ID",
                createSorgu = @"ALTER TABLE LANRERO_ISLETME_MASA_SATIS_S ADD IPTAL_BASLIK_ID INT NOT NULL DEFAULT(0)"
            });
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "IPTAL_SATIR_ID",
                createSorgu = @"ALTER TABLE LANRERO_ISLETME_MASA_SATIS_S ADD IPTAL_SATIR_ID INT NOT NULL DEFAULT(0)"
            });
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "PERSONEL_ID",
                createSorgu = @"ALTER TABLE LANRERO_ISLETME_MASA_SATIS_S ADD PERSONEL_ID INT NOT NULL DEFAULT(0)"
            });
            // Because of the GETDATE() default, existing rows get the time of the ALTER and new
            // rows get their insert time unless one is given. The daily-number procedure filters
            // on this column by date.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "ZAMAN",
                createSorgu = @"ALTER TABLE LANRERO_ISLETME_MASA_SATIS_S ADD ZAMAN DATETIME NOT NULL DEFAULT(GETDATE())"
            });
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "MUTFAK_EKRANI",
                createSorgu = @"ALTER TABLE LANRERO_ISLETME_MASA_SATIS_S ADD MUTFAK_EKRANI BIT NOT NULL DEFAULT(0)"
            });
            // Read as text by MAX in sp_ISLETME_SIPARIS_SATIR_SIRA, which expects four zero-padded
            // digits in the first four characters.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "GUNLUK_NO",
                createSorgu = @"ALTER TABLE LANRERO_ISLETME_MASA_SATIS_S ADD GUNLUK_NO nvarchar(10)"
            });

            // The calls after this one add INDIRIM_ORAN as DECIMAL(18,5), keeping five decimals
            // unlike the header's (18,2). They also add OPSIYON_ID, ILAVE and BIRIM_MIKTAR with
            // default 0, and GUI as NVARCHAR(50) defaulting to NEWID(). NEWID() is evaluated per
            // row, so each existing line gets its own 36-character GUID text.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "SILME_NEDENI",
                createSorgu = @"ALTER TABLE LANRERO_ISLETME_MASA_SATIS_S ADD SILME_NEDENI NVARCHAR(150)"
            });
            //INDIRIM_ORAN
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "INDIRIM_ORAN",
                createSorgu = @"ALTER TABLE LANRERO_ISLETME_MASA_SATIS_S ADD INDIRIM_ORAN DECIMAL(18, 5)"
            });
            //OPSIYON_ID
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "OPSIYON_ID",
                createSorgu = @"ALTER TABLE LANRERO_ISLETME_MASA_SATIS_S ADD OPSIYON_ID INT NOT NULL DEFAULT(0)"
            });
            //ILAVE
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "ILAVE",
                createSorgu = @"ALTER TABLE LANRERO_ISLETME_MASA_SATIS_S ADD ILAVE BIT NOT NULL DEFAULT(0)"
            });
            //BIRIM_MIKTAR
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "BIRIM_MIKTAR",
                createSorgu = @"ALTER TABLE LANRERO_ISLETME_MASA_SATIS_S ADD BIRIM_MIKTAR DECIMAL(18, 2) NOT NULL DEFAULT(0)"
            });
            //GUI
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "GUI",
                createSorgu = @"ALTER TABLE LANRERO_ISLETME_MASA_SATIS_S ADD GUI NVARCHAR(50) NOT NULL DEFAULT(NEWID())"
            });
        }
    }
}
