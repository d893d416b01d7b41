/*
 * Creates the per-company sales order line table and brings it up to the current column layout.
 * TabloKontrol builds the table name from frmNo and asks clsTabloIslemleri to create the table
 * with its base columns. It then adds each later column through its own KolonEkle call. AdetMiktar
 * is the exception: it is added directly so that it can be filled from MIKTAR once. TriggerKontrol
 * then installs two triggers that turn zero multipliers into 1. The direct SQL calls run through
 * MyLibrary.MyConnect.Instance on clsGenel.MyConnect and report errors through the shared exp
 * field.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

namespace DRATERA.YonetimPaneli.DatabaseDB
{
    /// <summary>
    /// Creates and upgrades the per-company sales order line table LANRERO_{frmNo}_SIPARIS_S. Each
    /// step here is meant to be rerun on every check, so new columns are added only through calls
    /// that first look for the column by name.
    /// </summary>
    public class tbl_LANRERO_XXX_SIPARIS_S : frmTbl
    {
        /// <summary>
        /// Lazy&lt;T&gt; builds the shared object the first time instance is read, and its default
        /// mode lets only one thread run the factory. The constructor is public, so code can still
        /// create separate instances with new.
        /// </summary>
        private static Lazy<tbl_LANRERO_XXX_SIPARIS_S> lazy = new Lazy<tbl_LANRERO_XXX_SIPARIS_S>(() => new tbl_LANRERO_XXX_SIPARIS_S());
        public static tbl_LANRERO_XXX_SIPARIS_S instance => lazy.Value;
        public tbl_LANRERO_XXX_SIPARIS_S()
        {

        }
        /// <summary>
        /// frmNo is pasted straight into table, constraint and trigger names. A value of "001"
        /// gives LANRERO_001_SIPARIS_S and PK_LANRERO_001_SIPARIS_S.
        /// </summary>
        public void TabloKontrol(string frmNo)
        {
            // The same name serves as the key for the create check and for every column check
            // below, so it must match the name in the CREATE and ALTER texts exactly.
            string tabloAdi = "LANRERO_" + frmNo + "_SIPARIS_S";
            // The CREATE text only shapes a table that does not exist yet. A column added only
            // here never reaches tables that already exist, so each new column also needs a
            // KolonEkle call below.
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm()
            {
                tabloAdi = tabloAdi,
                createSorgu = @"CREATE TABLE [dbo].[LANRERO_" + frmNo + @"_SIPARIS_S](
	[ID] [int] IDENTITY(1,1) NOT NULL,
	[BASLIK_ID] [int] NULL,
	[ITEM_ID] [int] NULL,
	[BIRIM_ID] [int] NULL,
	[MIKTAR] [float] NULL,
	[YUKLENEN_MIKTAR] [float] NULL CONSTRAINT [DF_LANRERO_" + frmNo + @"_SIPARIS_S_YUKLENEN_MIKTAR]  DEFAULT ((0)),
	[BIRIM_FIYAT] [float] NULL,
	[INDIRIM_TURU] [bit] NULL,
	[INDIRIM] [float] NULL,
	[KDV_ORAN] [float] NULL,
	[KDV_TUTAR] [float] NULL,
	[TUTAR] [float] NULL,
	[MUSTERI_STOK_KODU] [nvarchar](250) NULL,
	[TESLIM_TARIHI] [datetime] NULL,
	[SATIR_NO] [int] NULL,
	[ARIZALIMI] [bit] NULL,
	[CARPAN1] [float] NULL,
	[CARPAN2] [float] NULL,
	[TUR] [int] NULL,
	[AMBAR_ID] [int] NULL,
	[IPTAL_EDEN] [int] NULL,
	[SILEN_KULLANICI] [int] NULL,
	[TEKLIFE_GONDER] [int] NULL,
 CONSTRAINT [PK_LANRERO_" + frmNo + @"_SIPARIS_S] PRIMARY KEY CLUSTERED 
(
	[ID] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
"
            });

            // The foreign key points at LANRERO_{frmNo}_BUNDLE, so that table has to exist before
            // this runs, or the ALTER fails. Both statements go in one batch, so the column and
            // its constraint are added together.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "BUNDLE_ID",
                createSorgu = $@"ALTER TABLE LANRERO_" + frmNo + @"_SIPARIS_S ADD BUNDLE_ID INT NULL;
ALTER TABLE LANRERO_" + frmNo + @"_SIPARIS_S ADD CONSTRAINT FK_LANRERO_" + frmNo + @"_SIPARIS_BUNDLE FOREIGN KEY (BUNDLE_ID) REFERENCES LANRERO_" + frmNo + @"_BUNDLE(ID);"
            });

            // TEKLIFE_GONDER is already in the CREATE text, so a newly created table keeps it as a
            // nullable int with no default. Only a table made without it gets the NOT NULL
            // DEFAULT(0) form from this call.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "TEKLIFE_GONDER",
                createSorgu = $@"ALTER TABLE LANRERO_{frmNo}_SIPARIS_S ADD TEKLIFE_GONDER INT NOT NULL DEFAULT(0)"
            });

            // Adding a NOT NULL column with a DEFAULT makes SQL Server fill every existing row
            // with that default. A table holding 500 lines therefore ends up with KAYIT_BILGISI =
            // 0 on all 500, and the ALTER does not fail on the NOT NULL rule.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "KAYIT_BILGISI",
                createSorgu = $@"ALTER TABLE LANRERO_{frmNo}_SIPARIS_S ADD KAYIT_BILGISI INT NOT NULL DEFAULT(0)"
            });

            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "STHAR_DOVFIAT",
                createSorgu = $@"ALTER TABLE LANRERO_{frmNo}_SIPARIS_S ADD STHAR_DOVFIAT FLOAT NOT NULL DEFAULT(0)"
            });

            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "STHAR_DOVTIP",
                createSorgu = $@"ALTER TABLE LANRERO_{frmNo}_SIPARIS_S ADD STHAR_DOVTIP INT NOT NULL DEFAULT(0)"
            });

            // The empty-string default keeps the column non-null for old rows. Readers get N''
            // rather than NULL when nothing was stored.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "ACIKLAMAEK",
                createSorgu = $@"ALTER TABLE LANRERO_{frmNo}_SIPARIS_S ADD ACIKLAMAEK NVARCHAR(250) NOT NULL DEFAULT(N'')"
            });

            // SONALIS_TARIH is text, not datetime, so the database does not check or sort its
            // values as dates.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "SONALIS_TARIH",
                createSorgu = $@"ALTER TABLE LANRERO_{frmNo}_SIPARIS_S ADD SONALIS_TARIH NVARCHAR(100) NOT NULL DEFAULT(N'')"
            });




            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "TALEPTEN_GELEN",
                createSorgu = $@"ALTER TABLE LANRERO_{frmNo}_SIPARIS_S ADD TALEPTEN_GELEN INT NOT NULL DEFAULT(0)"
            });

            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "SATIR_ONAY",
                createSorgu = $@"ALTER TABLE LANRERO_{frmNo}_SIPARIS_S ADD SATIR_ONAY INT NOT NULL DEFAULT(0)"
            });


            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "TALEP_RED_ACIKLAMA",
                createSorgu = $@"ALTER TABLE LANRERO_{frmNo}_SIPARIS_S ADD TALEP_RED_ACIKLAMA NVARCHAR(200) NOT NULL DEFAULT(N'')"
            });


            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "ONAYLAYAN_ID",
                createSorgu = $@"ALTER TABLE LANRERO_{frmNo}_SIPARIS_S ADD ONAYLAYAN_ID INT NOT NULL DEFAULT(0)"
            });

            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "SIPARISKAYIT",
                createSorgu = $@"ALTER TABLE LANRERO_{frmNo}_SIPARIS_S ADD SIPARISKAYIT INT NOT NULL DEFAULT(0)"
            });

            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "REZERV_SIPARIS_SATIR_ID",
                createSorgu = $@"ALTER TABLE LANRERO_{frmNo}_SIPARIS_S ADD REZERV_SIPARIS_SATIR_ID INT NOT NULL DEFAULT(0)"
            });

            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "REZERVE_AYRILACAK_MKT",
                createSorgu = $@"ALTER TABLE LANRERO_{frmNo}_SIPARIS_S ADD REZERVE_AYRILACAK_MKT FLOAT NOT NULL DEFAULT(0)"
            });

            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "ADRES_ISLEMI",
                createSorgu = $@"ALTER TABLE LANRERO_{frmNo}_SIPARIS_S ADD ADRES_ISLEMI INT NOT NULL DEFAULT(0)"
            });


            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "TALEP_ID",
                createSorgu = $@"ALTER TABLE LANRERO_{frmNo}_SIPARIS_S ADD TALEP_ID INT NOT NULL DEFAULT(0)"
            });


            // From here on, the calls also pass kolonAciklamasi, a free-text note that goes to
            // KolonEkle together with the column. The SQL in createSorgu does not use it.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "TRANSFER_EDILDI",
                createSorgu = $@"ALTER TABLE LANRERO_{frmNo}_SIPARIS_S ADD TRANSFER_EDILDI BIT NOT NULL DEFAULT (0)",
                kolonAciklamasi = "MEHMET 03/03/2020 İŞLETME TARAFININ TALEPLERİNİN AMBAR TRANSFER SÜREÇLERİ İÇİN EKLENDİ"
            });


            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "SAP_RowID",
                createSorgu = $@"ALTER TABLE LANRERO_{frmNo}_SIPARIS_S ADD SAP_RowID INT NOT NULL DEFAULT(0)",
                kolonAciklamasi = "SAP entegrasyonunda teslimat fişlerinin kalem numarası için açılmıştır."
            });

            // decimal(18,2) keeps two places after the point, so a value of 12.3456 is stored as
            // 12.35.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "SAP_AltTol",
                createSorgu = $@"ALTER TABLE LANRERO_{frmNo}_SIPARIS_S ADD SAP_AltTol decimal(18,2) NOT NULL DEFAULT(0)",
                kolonAciklamasi = "SAP entegrasyonunda teslimat fişlerinin alt tölerans bilgisi için açılmıştır."
            });

            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "SAP_UstTol",
                createSorgu = $@"ALTER TABLE LANRERO_{frmNo}_SIPARIS_S ADD SAP_UstTol decimal(18,2) NOT NULL DEFAULT(0)",
                kolonAciklamasi = "SAP entegrasyonunda teslimat fişlerinin üst tölerans bilgisi için açılmıştır."
            });

            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "SAP_UretimYeriKodu",
                createSorgu = $@"ALTER TABLE LANRERO_{frmNo}_SIPARIS_S ADD SAP_UretimYeriKodu nvarchar(50) NOT NULL DEFAULT(N'')",
                kolonAciklamasi = "SAP entegrasyonunda teslimat fişlerinin Üretim yeri bilgisi için açılmıştır."
            });

            // Unlike the columns around it, this one is nullable with no default, so existing rows
            // and inserts that leave it out hold NULL.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "SAP_HazirEdimTarihi",
                createSorgu = $@"ALTER TABLE LANRERO_{frmNo}_SIPARIS_S ADD SAP_HazirEdimTarihi datetime NULL",
                kolonAciklamasi = "SAP entegrasyonunda teslimat fişlerinin toplanma tarihi bilgisi için açılmıştır."
            });

            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "SAP_RefBelge",
                createSorgu = $@"ALTER TABLE LANRERO_{frmNo}_SIPARIS_S ADD SAP_RefBelge nvarchar(50) NOT NULL DEFAULT(N'')",
                kolonAciklamasi = "SAP entegrasyonunda teslimat fişlerinin hangi sipariş için açıldığının bilgisi için açılmıştır."
            });

            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "SAP_RefBelgeKalemi",
                createSorgu = $@"ALTER TABLE LANRERO_{frmNo}_SIPARIS_S ADD SAP_RefBelgeKalemi INT NOT NULL DEFAULT(0)",
                kolonAciklamasi = "SAP entegrasyonunda teslimat fişlerinin hangi siparişin hangi kalemi için açıldığının bilgisi için açılmıştır."
            });

            // decimal(13,3) allows ten digits before the point and three after, so 1234.5678 is
            // stored as 1234.568. A value of 10,000,000,000 or more does not fit.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "SAP_AcikSiparisMiktari",
                createSorgu = $@"ALTER TABLE LANRERO_{frmNo}_SIPARIS_S ADD SAP_AcikSiparisMiktari decimal(13,3) NOT NULL DEFAULT(0)",
                kolonAciklamasi = "SAP entegrasyonunda teslimat fişlerinin açık sipariş miktar bilgisi için açılmıştır."
            });

            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "SAP_AcikMiktar",
                createSorgu = $@"ALTER TABLE LANRERO_{frmNo}_SIPARIS_S ADD SAP_AcikMiktar decimal(13,3) NOT NULL DEFAULT(0)",
                kolonAciklamasi = "SAP entegrasyonunda teslimat fişlerinin açık miktar bilgisi için açılmıştır."
            });

            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "SAP_TersKayit",
                createSorgu = $@"ALTER TABLE LANRERO_{frmNo}_SIPARIS_S ADD SAP_TersKayit BIT NOT NULL DEFAULT(0)",
                kolonAciklamasi = "SAP entegrasyonunda teslimat fişlerine ters kayıt yapıldığını tutar."
            });

            // Because the default is 1, existing rows and inserts that leave out Adet get 1, not
            // 0.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "Adet",
                createSorgu = $@"ALTER TABLE LANRERO_{frmNo}_SIPARIS_S ADD Adet int NOT NULL DEFAULT(1)",
                kolonAciklamasi = "Kaç adet olduğu bilgisi tutulacak."
            });
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "SAIT_URETTI",
                createSorgu = $@"ALTER TABLE LANRERO_{frmNo}_SIPARIS_S ADD SAIT_URETTI BIT NOT NULL DEFAULT(0)",
                kolonAciklamasi = "Kaç adet olduğu bilgisi tutulacak."
            });

            // This column skips KolonEkle so that the backfill UPDATE runs only on the call that
            // adds the column. Later calls find AdetMiktar and leave it alone, even where it no
            // longer matches MIKTAR.
            if (!MyLibrary.MyConnect.Instance.TabloKolonVarmi(clsGenel.MyConnect, tabloAdi, "AdetMiktar", ref MyLibrary.MyConnect.Instance.exp))
            {
                // The ALTER and the UPDATE go out as two separate commands. SQL Server compiles a
                // batch before running it, so an UPDATE in the same batch could not refer to
                // AdetMiktar before the column exists.
                MyLibrary.MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, $@"ALTER TABLE LANRERO_{frmNo}_SIPARIS_S ADD AdetMiktar float NOT NULL DEFAULT(1)", CommandType.Text, 60, out MyLibrary.MyConnect.Instance.exp);
                // This copies MIKTAR into every row where it is not NULL. Rows where MIKTAR is NULL
                // keep the default of 1 for AdetMiktar. Any error only lands in exp.
                MyLibrary.MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, $@"UPDATE LANRERO_{frmNo}_SIPARIS_S SET AdetMiktar = MIKTAR WHERE MIKTAR IS NOT NULL", CommandType.Text, 60, out MyLibrary.MyConnect.Instance.exp);

            }


            // The triggers are created on the table, so this call has to come after TabloEkle. The
            // currency columns added after it are not used by the triggers.
            TriggerKontrol(frmNo);


            // Existing rows and inserts without a value get N'TL'. The column is limited to 10
            // characters.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "CURRNECY_NAME",
                createSorgu = $@"ALTER TABLE LANRERO_{frmNo}_SIPARIS_S ADD CURRNECY_NAME NVARCHAR(10) NOT NULL DEFAULT(N'TL')"
            });


            // The default rate of 1 matches the N'TL' default of CURRNECY_NAME. decimal(18,5)
            // keeps five places, so 32.123456 is stored as 32.12346.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "CURRNECY_RATE",
                createSorgu = $@"ALTER TABLE LANRERO_{frmNo}_SIPARIS_S ADD CURRNECY_RATE DECIMAL(18,5) NOT NULL DEFAULT(1)"
            });
        }
        /// <summary>
        /// Creates, for this frmNo, one insert trigger and one update trigger that replace a 0 in
        /// CARPAN1 or CARPAN2 with 1. Each trigger is created only if no trigger of that name
        /// exists, so editing the trigger text here does not change a database that already has it.
        /// </summary>
        void TriggerKontrol(string frmNo)
        {
            

            // The count looks in sys.objects by name alone, with type 'TR'. The frmNo suffix keeps
            // each company's trigger separate.
            if (MyLibrary.MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, $"SELECT COUNT(*) FROM SYS.OBJECTS WHERE TYPE = 'TR' AND NAME = 'S_INS_SatirCarpanDuzeltimi_{frmNo}'", CommandType.Text, 60, out MyLibrary.MyConnect.Instance.exp) == 0)
            {

                // The trigger joins the inserted rows to the table, so every row of a multi-row
                // insert is corrected.
                MyLibrary.MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, $@"CREATE TRIGGER [dbo].[S_INS_SatirCarpanDuzeltimi_{frmNo}] ON  [dbo].[LANRERO_{frmNo}_SIPARIS_S] AFTER INSERT AS  
BEGIN 
UPDATE S SET CARPAN1 = CASE WHEN i.CARPAN1 = 0 THEN 1 ELSE i.CARPAN1 END, CARPAN2 = CASE WHEN i.CARPAN2 = 0 THEN 1 ELSE i.CARPAN2 END 
FROM LANRERO_{frmNo}_SIPARIS_S S INNER JOIN inserted i ON S.ID = i.ID 
END", CommandType.Text, 60, out MyLibrary.MyConnect.Instance.exp);
            }


            if (MyLibrary.MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, $"SELECT COUNT(*) FROM SYS.OBJECTS WHERE TYPE = 'TR' AND NAME = 'S_UPD_SatirCarpanDuzeltimi_{frmNo}'", CommandType.Text, 60, out MyLibrary.MyConnect.Instance.exp) == 0)
            {

                // In an AFTER UPDATE trigger, inserted holds the new row values. An update that
                // sets CARPAN1 = 0 and CARPAN2 = 2.5 leaves the row at 1 and 2.5. A NULL
                // multiplier stays NULL, because NULL = 0 is not true and the ELSE branch copies
                // it back.
                MyLibrary.MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, $@"CREATE TRIGGER [dbo].[S_UPD_SatirCarpanDuzeltimi_{frmNo}] ON  [dbo].[LANRERO_{frmNo}_SIPARIS_S] AFTER UPDATE AS  
BEGIN 
UPDATE S SET CARPAN1 = CASE WHEN i.CARPAN1 = 0 THEN 1 ELSE i.CARPAN1 END, CARPAN2 = CASE WHEN i.CARPAN2 = 0 THEN 1 ELSE i.CARPAN2 END 
FROM LANRERO_{frmNo}_SIPARIS_S S INNER JOIN inserted i ON S.ID = i.ID 
END", CommandType.Text, 60, out MyLibrary.MyConnect.Instance.exp);
            }
        }
    }
}
