/*
 * Declares the production-plan station table for one company number. TabloKontrol builds the
 * per-company name and passes clsTabloIslemleri a full CREATE statement for the base columns. It
 * then asks for five more columns, one at a time, with ALTER statements. The CREATE text and each
 * ALTER must use the same frmNo. A single shared object is reached through the lazily built
 * instance property.
 */
using DRATERA.YonetimPaneli.DatabaseDB;

namespace DRATERA.YonetimPaneli.DatabaseDB
{
    public class tbl_LANRERO_XXX_URETIM_IS_PLANI_ISTASYONLARI : frmTbl
    {
        public void TabloKontrol(string frmNo)
        {
            // The company number is spliced into the name, so frmNo "001" gives
            // LANRERO_001_URETIM_IS_PLANI_ISTASYONLARI; the same value must reach every statement
            // below.
            string tabloAdi = "LANRERO_" + frmNo + "_URETIM_IS_PLANI_ISTASYONLARI";
            // The primary key constraint also carries frmNo because SQL Server needs constraint
            // names to be unique within a schema, so a fixed name would clash once two companies
            // exist.
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm
            {
                tabloAdi = tabloAdi,
                createSorgu = @"CREATE TABLE [dbo].[LANRERO_" + frmNo + @"_URETIM_IS_PLANI_ISTASYONLARI](
	[ID] [int] IDENTITY(1,1) NOT NULL,
	[PLAN_ID] [int] NULL,
	[ISTASYON_ID] [int] NULL,
	[DURUMU] [bit] NULL,
	[EKLEYEN_ID] [int] NULL,
	[EKLENME_ZAMANI] [datetime] NULL,
	[PASIF_EDEN_ID] [int] NULL,
	[PASIF_ZAMANI] [datetime] NULL,
	[RECETE_ID] [int] NULL,
	[SIRA_NO] [int] NULL,
	[URETIM_MIKTARI] [float] NULL,
 CONSTRAINT [PK_LANRERO_" + frmNo + @"_URETIM_IS_PLANI_ISTASYONLARI] PRIMARY KEY CLUSTERED 
(
	[ID] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]"
            });


            // Each KolonEkle call names its column twice, in kolonAdi and inside the ALTER text,
            // so a rename must change both. These calls come after TabloEkle because ALTER TABLE
            // needs the table to exist.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm
            {
                tabloAdi = tabloAdi,
                kolonAdi = "S_BASLAMA",
                createSorgu = @"ALTER TABLE LANRERO_" + frmNo + @"_URETIM_IS_PLANI_ISTASYONLARI ADD S_BASLAMA DATETIME NULL"
            });
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm
            {
                tabloAdi = tabloAdi,
                kolonAdi = "S_BITIS",
                createSorgu = @"ALTER TABLE LANRERO_" + frmNo + @"_URETIM_IS_PLANI_ISTASYONLARI ADD S_BITIS DATETIME NULL"
            });
            // Adding a NOT NULL column with DEFAULT(0) to a table that already holds rows fills
            // every existing row with 0, so no NULLs appear. OTOMATIK and UstUrun below work the
            // same way.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm
            {
                tabloAdi = tabloAdi,
                kolonAdi = "SIPARIS_SATIR_ID",
                createSorgu = @"ALTER TABLE LANRERO_" + frmNo + @"_URETIM_IS_PLANI_ISTASYONLARI ADD SIPARIS_SATIR_ID INT NOT NULL DEFAULT(0)"
            });
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm
            {
                tabloAdi = tabloAdi,
                kolonAdi = "OTOMATIK",
                createSorgu = @"ALTER TABLE LANRERO_" + frmNo + @"_URETIM_IS_PLANI_ISTASYONLARI ADD OTOMATIK BIT NOT NULL DEFAULT(0)"
            });
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm
            {
                tabloAdi = tabloAdi,
                kolonAdi = "UstUrun",
                createSorgu = @"ALTER TABLE LANRERO_" + frmNo + @"_URETIM_IS_PLANI_ISTASYONLARI ADD UstUrun INT NOT NULL DEFAULT(0)"
            });
        }
        /// <summary>
        /// System.Lazy in its default mode builds the object once, on the first read of instance,
        /// even across threads.
        /// </summary>
        private static System.Lazy<tbl_LANRERO_XXX_URETIM_IS_PLANI_ISTASYONLARI> lazy = new System.Lazy<tbl_LANRERO_XXX_URETIM_IS_PLANI_ISTASYONLARI>(() =>
        {
            return new tbl_LANRERO_XXX_URETIM_IS_PLANI_ISTASYONLARI();
        });
        public static tbl_LANRERO_XXX_URETIM_IS_PLANI_ISTASYONLARI instance
        {
            get
            {
                return lazy.Value;
            }
        }
    }
}
