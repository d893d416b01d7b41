/*
 * Sets up the per-company table of work-station groups. TabloKontrol builds the table name from
 * the company number and passes a CREATE TABLE text to the shared clsTabloIslemleri helper. It
 * then passes an ALTER text for the AKTIF column. The table must be handed over before the column,
 * because the ALTER statement names the table that the CREATE statement makes.
 */
using DRATERA.YonetimPaneli.DatabaseDB;
using System;
using MyLibrary;
namespace DRATERA.YonetimPaneli.DatabaseDB
{
   public class tbl_LANRERO_XXX_IS_ISTASYON_GRUPLARI:frmTbl
    {
        
        /// <summary>
        /// Lazy&lt;T&gt; with a factory waits to build the object until instance is first read. By
        /// default it runs the factory once, even when threads race.
        /// </summary>
        private static Lazy<tbl_LANRERO_XXX_IS_ISTASYON_GRUPLARI> lazy = new Lazy<tbl_LANRERO_XXX_IS_ISTASYON_GRUPLARI>(
        () => new tbl_LANRERO_XXX_IS_ISTASYON_GRUPLARI());

        public static tbl_LANRERO_XXX_IS_ISTASYON_GRUPLARI instance { get { return lazy.Value; } }

       
        public tbl_LANRERO_XXX_IS_ISTASYON_GRUPLARI() : base()
        {
        }



        public void TabloKontrol(string frmNo)
        {
            #region Tablo Kontrolü


            // The company number is spliced into the name, e.g. frmNo "001" gives
            // LANRERO_001_IS_ISTASYON_GRUPLARI. Every statement below must use the same name.
            string tablo_adi = ("LANRERO_" + frmNo + "_IS_ISTASYON_GRUPLARI");

            clsTabloIslemleri _TabloIslemleri = clsTabloIslemleri.instance;
            clsTabloIslemleri.tabloPrm pmTablo = new clsTabloIslemleri.tabloPrm();
            pmTablo.tabloAdi = tablo_adi;
            // ID is an identity column that starts at 1 and steps by 1, and it alone forms the
            // clustered primary key.
            pmTablo.createSorgu = "CREATE TABLE [dbo].[LANRERO_" + frmNo + "_IS_ISTASYON_GRUPLARI]([ID] [int] IDENTITY(1,1) NOT NULL,[ACIKLAMA] [nvarchar](50) NULL,[AKTIF] [bit] NULL," +
                "CONSTRAINT [PK_LANRERO_" + frmNo + "_IS_ISTASYON_GRUPLARI] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]";
            _TabloIslemleri.TabloEkle(pmTablo);


            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm { tabloAdi = tablo_adi, kolonAdi = "AKTIF", createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_IS_ISTASYON_GRUPLARI ADD AKTIF bit NULL DEFAULT(0)" });
            #endregion
        }
    }
}
