/*
 * Creates the per-company production order header table LANRERO_{frmNo}_URETIM_EMRI_B with its
 * base columns through clsTabloIslemleri.TabloEkle. It then adds URETILEN_RECETE_ID through
 * KolonEkle for tables made without it.
 */
using System;
using System.Data.Common;
using System.Data.SqlClient;

namespace DRATERA.YonetimPaneli.DatabaseDB
{
    public class tbl_LANRERO_XXX_URETIM_EMRI_B : frmTbl
    {
        private static Lazy<tbl_LANRERO_XXX_URETIM_EMRI_B> lazy = new Lazy<tbl_LANRERO_XXX_URETIM_EMRI_B>(() => new tbl_LANRERO_XXX_URETIM_EMRI_B());
        public static tbl_LANRERO_XXX_URETIM_EMRI_B instance => lazy.Value;
        public tbl_LANRERO_XXX_URETIM_EMRI_B()
        {

        }
        public void TabloKontrol(string frmNo)
        {
            string tabloAdi = "LANRERO_" + frmNo + "_URETIM_EMRI_B";
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm()
            {
                tabloAdi = tabloAdi,
                createSorgu = @"CREATE TABLE [dbo].[LANRERO_" + frmNo + @"_URETIM_EMRI_B](
	[ID] [int] IDENTITY(1,1) NOT NULL,
	[KODU] [nvarchar](50) NULL,
	[ACIKLAMASI] [nvarchar](500) NULL,
	[TARIH] [datetime] NULL,
	[URUN_ID] [int] NULL,
	[BIRIM_ID] [int] NULL,
	[MIKTAR] [float] NULL,
	[KULLANICI_ID] [int] NULL,
	[DEPO_ID] [int] NULL,
	[CREATE_DATE] [datetime] NULL,
	[CREATE_TIME] [int] NULL,
	[IPTAL_EDEN] [int] NULL,
	[IPTAL_NEDENI] [nvarchar](500) NULL,
	[IPTAL_TARIHI] [datetime] NULL,
	[IPTAL_SAATI] [int] NULL,
	[RECETE_ACIKLAMASI] [nvarchar](500) NULL,
	[SIPARIS_ID] [nvarchar](500) NULL,
	[URET] [bit] NULL,
	[MIKTAR2] [float] NULL,
	[SIPARIS_NO] [nvarchar](500) NULL,
	[SIPARIS_ICIN_URETIM] [float] NULL,
	[TOPLAM_URETIM] [float] NULL,
	[BIRIM_MALIYET] [float] NULL,
	[SAAT] [int] NULL,
	[FIRE_USTE_MI] [bit] NULL,
 CONSTRAINT [PK_LANRERO_" + frmNo + @"_URETIM_EMRI_B] PRIMARY KEY CLUSTERED 
(
	[ID] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]
"
            });

            // URETILEN_RECETE_ID is nullable, and the ALTER has no WITH VALUES. Rows that exist
            // when the column is added therefore get NULL, and only later inserts that leave the
            // column out get 0.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm() { tabloAdi = tabloAdi, kolonAdi = $"URETILEN_RECETE_ID", createSorgu = $@"ALTER TABLE LANRERO_" + frmNo + $"_URETIM_EMRI_B ADD URETILEN_RECETE_ID INT DEFAULT(0)" });
        }
    }
}
