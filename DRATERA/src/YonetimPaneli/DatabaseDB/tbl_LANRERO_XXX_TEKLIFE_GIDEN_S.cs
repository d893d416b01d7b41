/*
 * Defines a per-firm line table with BASLIK_ID, URUN_ID, a float BIRIM_FIYAT and an int MIKTAR,
 * then grows it column by column. TabloKontrol calls TabloEkle with the CREATE text and afterwards
 * makes seven KolonEkle calls on clsTabloIslemleri.instance, which depend on the table existing
 * first.
 */
namespace DRATERA.YonetimPaneli.DatabaseDB
{
    public class tbl_LANRERO_XXX_TEKLIFE_GIDEN_S : frmTbl
    {

        #region SingleTon
        private static System.Lazy<tbl_LANRERO_XXX_TEKLIFE_GIDEN_S> lazy =
        new System.Lazy<tbl_LANRERO_XXX_TEKLIFE_GIDEN_S>(() => new tbl_LANRERO_XXX_TEKLIFE_GIDEN_S());

        public static tbl_LANRERO_XXX_TEKLIFE_GIDEN_S instance
        {
            get
            {
                return lazy.Value;
            }
        }
        public tbl_LANRERO_XXX_TEKLIFE_GIDEN_S()
        {

        }
        #endregion

        public void TabloKontrol(string frmNo)
        {

            // Table name example: frmNo "001" gives LANRERO_001_TEKLIFE_GIDEN_S.
            string tabloAdi = "LANRERO_" + frmNo + "_TEKLIFE_GIDEN_S";

            #region Tablolar
            // The verbatim part ends with a comma and a line break after MIKTAR. The regular part
            // starting with CONSTRAINT is appended to it, giving a table-level primary key on ID.
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm()
            {
                tabloAdi = tabloAdi,
                createSorgu = @"CREATE TABLE [dbo].["+tabloAdi+@"](
	[ID] [int] IDENTITY(1,1) NOT NULL,
	[BASLIK_ID] [int] NULL,
	[URUN_ID] [int] NULL,
	[ACIKLAMASI] [nvarchar](100) NULL,
	[BIRIM_FIYAT] [float] NULL,
	[MIKTAR] [int] NULL,
" +

" CONSTRAINT [PK_" + tabloAdi + @"] PRIMARY KEY CLUSTERED 
(
	[ID] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]"
            });
            #endregion

            #region Kolonlar

            // Each ALTER text rebuilds the table name from the same parts as tabloAdi, so a change
            // to the name pattern must be repeated in every call below.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "MUS_TERMIN_TARIHI",
                createSorgu = "ALTER TABLE " + "LANRERO_" + frmNo + "_TEKLIFE_GIDEN_S" + " ADD " +
            "	[MUS_TERMIN_TARIHI] [datetime] NULL"
            });

            // ISTENILEN_MIKTAR is an int like MIKTAR, so neither column can hold fractional
            // quantities.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "ISTENILEN_MIKTAR",
                createSorgu = "ALTER TABLE " + "LANRERO_" + frmNo + "_TEKLIFE_GIDEN_S" + " ADD " +
            "	[ISTENILEN_MIKTAR] [int] NULL"
            });

            // VADE is nvarchar(100) here, while the VADE column of the TEKLIFE_GIDEN_S_ILAVE table
            // is int.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "VADE",
                createSorgu = "ALTER TABLE " + "LANRERO_" + frmNo + "_TEKLIFE_GIDEN_S" + " ADD " +
            "	[VADE] [nvarchar](100) NULL"
            });

            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "PARA_BIRIMI",
                createSorgu = "ALTER TABLE " + "LANRERO_" + frmNo + "_TEKLIFE_GIDEN_S" + " ADD " +
            "	[PARA_BIRIMI] [nvarchar](100) NULL"
            });


            // NOT NULL DEFAULT (0): existing rows receive 0 when the column is added, and inserts
            // that omit it also get 0.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "ILAVE_SATIR_ID",
                createSorgu = "ALTER TABLE " + "LANRERO_" + frmNo + "_TEKLIFE_GIDEN_S" + " ADD " +
            "	[ILAVE_SATIR_ID] [int] NOT NULL DEFAULT (0)"
            });


            // SECILDI follows the same rule, so every row holds 0 unless an insert or update sets
            // it.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "SECILDI",
                createSorgu = "ALTER TABLE " + "LANRERO_" + frmNo + "_TEKLIFE_GIDEN_S" + " ADD " +
            "	[SECILDI] [int] NOT NULL DEFAULT (0)"
            });
            // NVARCHAR(4000) is the largest nvarchar length below max. Because the column is NOT
            // NULL with a default, existing rows are filled with the default literal rather than
            // NULL.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "EK_ACIKLAMA",
                createSorgu = "ALTER TABLE " + "LANRERO_" + frmNo + "_TEKLIFE_GIDEN_S" + " ADD " +
            "	[EK_ACIKLAMA] NVARCHAR(4000) NOT NULL DEFAULT(N'')"
            });
            #endregion


        }

    }
}
