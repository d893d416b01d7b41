/*
 * Defines a per-firm header table and extends it. TabloKontrol passes the CREATE TABLE text to
 * TabloEkle, then makes eight KolonEkle calls on clsTabloIslemleri.instance, each with the table
 * name, a column name and an ALTER TABLE ... ADD statement. The column calls have to run after the
 * table call, since ALTER TABLE needs an existing table.
 */
namespace DRATERA.YonetimPaneli.DatabaseDB
{
    public class tbl_LANRERO_XXX_TEKLIFE_GIDEN_B : frmTbl
    {

        #region SingleTon
        /// <summary>
        /// Lazy&lt;T&gt; in its default mode creates the shared instance once, even if several
        /// threads read instance together.
        /// </summary>
        private static System.Lazy<tbl_LANRERO_XXX_TEKLIFE_GIDEN_B> lazy =
        new System.Lazy<tbl_LANRERO_XXX_TEKLIFE_GIDEN_B>(() => new tbl_LANRERO_XXX_TEKLIFE_GIDEN_B());

        public static tbl_LANRERO_XXX_TEKLIFE_GIDEN_B instance
        {
            get
            {
                return lazy.Value;
            }
        }
        public tbl_LANRERO_XXX_TEKLIFE_GIDEN_B()
        {

        }
        #endregion

        public void TabloKontrol(string frmNo)
        {

            // Table name example: frmNo "001" gives LANRERO_001_TEKLIFE_GIDEN_B.
            string tabloAdi = "LANRERO_" + frmNo + "_TEKLIFE_GIDEN_B";

            #region Tablolar
            // CARI_ID, TERMIN_TARIHI, ACIKLAMA and GUID are NOT NULL with no default, so every
            // insert has to supply them. TEKLIF_DURUM falls back to 0 when omitted.
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm()
            {
                tabloAdi = tabloAdi,
                createSorgu = @"
CREATE TABLE [dbo].["+tabloAdi+@"](
	[ID] [int] IDENTITY(1,1) NOT NULL,
	[CARI_ID] [int] NOT NULL,
	[TERMIN_TARIHI] [datetime] NOT NULL,
	[ACIKLAMA] [nvarchar](100) NOT NULL,
	[GUID] [nvarchar](50) NOT NULL,
	[TEKLIF_DURUM] [int] NOT NULL DEFAULT ((0)),
	



CONSTRAINT [PK_" + tabloAdi + @"] PRIMARY KEY CLUSTERED 
(
	[ID] ASC
)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
) ON [PRIMARY]"
            });
            #endregion


            #region Kolonlar

            // Each ALTER text rebuilds the table name from the same parts as tabloAdi instead of
            // using it. A change to the name pattern must therefore be made in this call and every
            // call below.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "MAIL_TARIHI",
                createSorgu = "ALTER TABLE " + "LANRERO_" + frmNo + "_TEKLIFE_GIDEN_B" + " ADD " +
            "	MAIL_TARIHI datetime NULL"
            });


            // GRUP_KOD is limited to 20 characters; a longer value on insert raises a truncation
            // error under SQL Server's default settings.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "GRUP_KOD",
                createSorgu = "ALTER TABLE " + "LANRERO_" + frmNo + "_TEKLIFE_GIDEN_B" + " ADD " +
            "	[GRUP_KOD] [nvarchar](20) NULL"
            });

            // NOT NULL with DEFAULT(0): rows already in the table receive 0 when the column is
            // added, and inserts that omit it also get 0.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "SIPARIS_DURUM",
                createSorgu = "ALTER TABLE " + "LANRERO_" + frmNo + "_TEKLIFE_GIDEN_B" + " ADD " +
            "	[SIPARIS_DURUM] [int] NOT NULL DEFAULT(0)"
            });
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "SIPARIS_CARISI",
                createSorgu = "ALTER TABLE " + "LANRERO_" + frmNo + "_TEKLIFE_GIDEN_B" + " ADD " +
            "	[SIPARIS_CARISI] [nvarchar](100) NULL"
            });
            

            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "MAIL_GECERLILIK_SURESI",
                createSorgu = "ALTER TABLE " + "LANRERO_" + frmNo + "_TEKLIFE_GIDEN_B" + " ADD " +
            "	[MAIL_GECERLILIK_SURESI] [datetime] NULL"
            });

            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "MAIL_ADRESI",
                createSorgu = "ALTER TABLE " + "LANRERO_" + frmNo + "_TEKLIFE_GIDEN_B" + " ADD " +
            "	[MAIL_ADRESI] [nvarchar](50) NULL"
            });

            // The same MUS_TERMIN_TARIHI column, with the same datetime type, is also added to the
            // TEKLIFE_GIDEN_S table.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "MUS_TERMIN_TARIHI",
                createSorgu = "ALTER TABLE " + "LANRERO_" + frmNo + "_TEKLIFE_GIDEN_B" + " ADD " +
            "	[MUS_TERMIN_TARIHI] [datetime] NULL"
            });


            // GRUP_GUID allows 200 characters, while GUID in the CREATE text allows 50.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "GRUP_GUID",
                createSorgu = "ALTER TABLE " + "LANRERO_" + frmNo + "_TEKLIFE_GIDEN_B" + " ADD " +
            "	[GRUP_GUID] [nvarchar](200) NULL"
            });
            #endregion
        }
    }
}
