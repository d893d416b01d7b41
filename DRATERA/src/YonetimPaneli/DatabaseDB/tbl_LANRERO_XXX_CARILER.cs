/*
 * Makes sure the per-company account (CARILER) table exists and carries every column added since
 * it was first defined. TabloKontrol first hands the CREATE TABLE statement to
 * clsTabloIslemleri.instance.TabloEkle. It then passes ten ALTER TABLE statements, one at a time,
 * to KolonEkle. Each call gives the table name, the column name and the statement, so each column
 * is handled on its own. The shared object comes from instance.
 */
namespace DRATERA.YonetimPaneli.DatabaseDB
{
    using System;

    public class tbl_LANRERO_XXX_CARILER : frmTbl
    {
        private static Lazy<tbl_LANRERO_XXX_CARILER> lazy = new Lazy<tbl_LANRERO_XXX_CARILER>(()=> new tbl_LANRERO_XXX_CARILER());

        public tbl_LANRERO_XXX_CARILER()
        {
        }

        public void TabloKontrol(string frmNo)
        {
            string tabloAdi = "LANRERO_" + frmNo + "_CARILER";
            // Every column in the CREATE statement except ID accepts NULL, including DURUMU,
            // KARALISTE and AKTARILDI. DOVIZ_CINSI holds at most 5 characters and ZIYARET_GUNU at
            // most 10.
            clsTabloIslemleri.tabloPrm tablo = new clsTabloIslemleri.tabloPrm
            {
                tabloAdi = tabloAdi,
                createSorgu = "CREATE TABLE [dbo].[LANRERO_" + frmNo + "_CARILER]([ID] [int] IDENTITY(1,1) NOT NULL,[DURUMU] [bit] NULL," +
                                       "[DOVIZ_CINSI] [nvarchar](5) NULL,[KATEGORI_ID] [int] NULL,[KODU] [nvarchar](50) NULL,[ACIKLAMASI] [nvarchar](250) NULL," +
                                       "[VERGINO] [nvarchar](50) NULL,[VERGIDAIRESI] [nvarchar](50) NULL,[OZELKODU1] [nvarchar](50) NULL," +
                                       "[OZELKODU2] [nvarchar](50) NULL,[OZELKODU3] [nvarchar](50) NULL,[OZELKODU4] [nvarchar](50) NULL,[ULKE_ID] [int] NULL," +
                                       "[BOLGE_ID] [int] NULL,[IL_ID] [int] NULL,[ILCE_ID] [int] NULL," +
                                       "[EPOSTA] [nvarchar](250) NULL,[TELEFON1] [nvarchar](50) NULL,[TELEFON2] [nvarchar](50) NULL,[ADRES] [nvarchar](500) NULL," +
                                       "[YETKILI] [nvarchar](50) NULL,[KARALISTE] [bit] NULL,[KULLANICI_ID] [int] NULL,[ZIYARET_GUNU] [nvarchar](10) NULL, [AKTARILDI] [bit] NULL," +
                                       "CONSTRAINT [PK_LANRERO_" + frmNo + "_CARILER] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, " +
                                       "ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]"
            };
            // The column additions below all name this table, so this call has to run before them.
            clsTabloIslemleri.instance.TabloEkle(tablo);

            // BIT NOT NULL DEFAULT(0) fills every existing row with 0. The same pattern is used
            // for SATICI_KOD, ITHALAT and the other flag columns added below.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm
            {
                tabloAdi = tabloAdi,
                kolonAdi = "VARSAYILAN_SATIS",
                createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_CARILER ADD VARSAYILAN_SATIS BIT NOT NULL DEFAULT(0)"
            });
            // T_KULLANICI_ID is an int, not a bit. Rows that existed before the column was added
            // read 0.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm
            {
                tabloAdi = tabloAdi,
                kolonAdi = "T_KULLANICI_ID",
                createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_CARILER ADD T_KULLANICI_ID INT NOT NULL DEFAULT(0)"
            });
            // Despite its name, SATICI_KOD is added as a BIT flag, not as a text code.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm
            {
                tabloAdi = tabloAdi,
                kolonAdi = "SATICI_KOD",
                createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_CARILER ADD SATICI_KOD BIT NOT NULL DEFAULT(0)"
            });
            // This is the only added column that is nullable and has no default, so rows that were
            // already there get NULL rather than a value.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm
            {
                tabloAdi = tabloAdi,
                kolonAdi = "CARI_KONTROL_TARIHI",
                createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_CARILER ADD CARI_KONTROL_TARIHI DATETIME NULL"
            });
            // This and the next four additions are NOT NULL bit flags defaulting to 0, so every
            // existing account starts with each of them off.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm
            {
                tabloAdi = tabloAdi,
                kolonAdi = "SAP_AGIRLIK",
                createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_CARILER ADD SAP_AGIRLIK BIT NOT NULL DEFAULT(0)"
            });
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm
            {
                tabloAdi = tabloAdi,
                kolonAdi = "SAP_MIKTAR_MANUEL",
                createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_CARILER ADD SAP_MIKTAR_MANUEL BIT NOT NULL DEFAULT(0)"
            });
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm
            {
                tabloAdi = tabloAdi,
                kolonAdi = "SAP_GODIVA",
                createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_CARILER ADD SAP_GODIVA BIT NOT NULL DEFAULT(0)"
            });
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm
            {
                tabloAdi = tabloAdi,
                kolonAdi = "SAP_KISA_ETIKET",
                createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_CARILER ADD SAP_KISA_ETIKET BIT NOT NULL DEFAULT(0)"
            });
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm
            {
                tabloAdi = tabloAdi,
                kolonAdi = "SAP_TR_ACIKLAMA",
                createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_CARILER ADD SAP_TR_ACIKLAMA BIT NOT NULL DEFAULT(0)"
            });
            // ITHALAT is the last addition. Any new column should follow the same pattern: a
            // kolonPrm with this table name, the column name, and an ALTER statement.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm
            {
                tabloAdi = tabloAdi,
                kolonAdi = "ITHALAT",
                createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_CARILER ADD ITHALAT BIT NOT NULL DEFAULT(0)"
            });
        }

        public static tbl_LANRERO_XXX_CARILER instance
        {
            get
            {
                return lazy.Value;
            }
        }
    }
}
