/*
 * Makes sure the per-company table pairing a PERSONEL_ID with a TD_FIS_ID exists, along with its
 * GONDEREN_ALAN flag column. TabloKontrol builds the table name from the company number and hands
 * a CREATE TABLE statement to clsTabloIslemleri.instance.TabloEkle. It then hands an ALTER TABLE
 * statement for the extra column to KolonEkle. The one shared object is reached through instance.
 */
namespace DRATERA.YonetimPaneli.DatabaseDB
{
    using System;

    public class tbl_LANRERO_XXX_AMBAR_TRANSFER_PERSONEL : frmTbl
    {
        /// <summary>
        /// Lazy&lt;T&gt; in its default thread-safe mode builds the shared object at most once, on
        /// the first read of instance, even if threads race.
        /// </summary>
        private static Lazy<tbl_LANRERO_XXX_AMBAR_TRANSFER_PERSONEL> lazy = new Lazy<tbl_LANRERO_XXX_AMBAR_TRANSFER_PERSONEL>(()=> new tbl_LANRERO_XXX_AMBAR_TRANSFER_PERSONEL());

        public tbl_LANRERO_XXX_AMBAR_TRANSFER_PERSONEL()
        {
        }

        public void TabloKontrol(string frmNo)
        {
            // The company number is joined in as is, so a value like "001" gives
            // LANRERO_001_AMBAR_TRANSFER_PERSONEL.
            string tabloAdi = "LANRERO_" + frmNo + "_AMBAR_TRANSFER_PERSONEL";
            clsTabloIslemleri.tabloPrm tablo = new clsTabloIslemleri.tabloPrm
            {
                tabloAdi = tabloAdi,
                createSorgu = "CREATE TABLE [dbo].[LANRERO_" + frmNo + "_AMBAR_TRANSFER_PERSONEL]" +
                                       "([ID] [int] IDENTITY(1,1) NOT NULL,[PERSONEL_ID] [int] NULL,[TD_FIS_ID] [int] NULL," +
                                       "CONSTRAINT [PK_LANRERO_" + frmNo + "_AMBAR_TRANSFER_PERSONEL] PRIMARY KEY CLUSTERED " +
                                       "([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) " +
                                       "ON [PRIMARY]) ON [PRIMARY]"
            };
            // This call must come before the column step below, because that ALTER TABLE needs the
            // table to exist.
            clsTabloIslemleri.instance.TabloEkle(tablo);

            // NOT NULL with DEFAULT 0 lets SQL Server add the column to a table that already has
            // rows, filling each existing row with 0.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm
            {
                tabloAdi = tabloAdi,
                kolonAdi = "GONDEREN_ALAN",
                createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_AMBAR_TRANSFER_PERSONEL ADD GONDEREN_ALAN BIT NOT NULL DEFAULT ((0))"
            });
        }

        public static tbl_LANRERO_XXX_AMBAR_TRANSFER_PERSONEL instance
        {
            get
            {
                return lazy.Value;
            }
        }
    }
}
