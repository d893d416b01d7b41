/*
 * Makes sure one company's LANRERO_<frmNo>_CARI_URUNLERI table exists in the expected shape. The
 * shared instance runs TabloKontrol, which hands a CREATE TABLE statement for ID, cariID and
 * urunID to TabloEkle, then an ALTER statement for userID to KolonEkle. Each call is paired with
 * the name of the table or column it concerns.
 */
using System;
using MyLibrary;
using static MyLibrary.MyConnect;

namespace DRATERA.YonetimPaneli.DatabaseDB
{
    public class tbl_LANRERO_XXX_CARI_URUNLERI : frmTbl
    {
        public static tbl_LANRERO_XXX_CARI_URUNLERI instance { get { return lazy.Value; } }
        public tbl_LANRERO_XXX_CARI_URUNLERI() 
        {
        }
        public void TabloKontrol(string frmNo)
        {
            // Every name is built as LANRERO_<frmNo>_CARI_URUNLERI, so each company number gets
            // its own copy; frmNo goes into the SQL text unquoted and must be a plain table-name
            // fragment.
            string tabloAdi = "LANRERO_"+ frmNo + "_CARI_URUNLERI";
            // This call has to come before KolonEkle, because the ALTER below targets the table
            // that this CREATE makes.
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm()
            {
                tabloAdi= tabloAdi,
                createSorgu="CREATE TABLE [dbo].[LANRERO_" + frmNo + "_CARI_URUNLERI]([ID][int] IDENTITY(1, 1) NOT NULL, "+
                "[cariID][int] NOT NULL, [urunID][int] NOT NULL, CONSTRAINT[PK_LANRERO_" + frmNo+ "_CARI_URUNLERI] PRIMARY KEY CLUSTERED" + 
                "([ID] ASC)WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]) ON[PRIMARY]"            
            });
            // userID is not in the CREATE statement, so this ALTER is the only way it reaches a
            // table. It is NOT NULL with DEFAULT 0, so rows that already exist get 0.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "userID",
                createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_CARI_URUNLERI ADD userID INT NOT NULL DEFAULT ((0))"                
            });


        }

        static Lazy<tbl_LANRERO_XXX_CARI_URUNLERI> lazy = new Lazy<tbl_LANRERO_XXX_CARI_URUNLERI>(() => { return new tbl_LANRERO_XXX_CARI_URUNLERI(); });

    }  
    
}
