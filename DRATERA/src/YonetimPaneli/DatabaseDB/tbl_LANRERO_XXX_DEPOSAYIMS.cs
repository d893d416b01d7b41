/*
 * Sets up one company's LANRERO_<frmNo>_DEPOSAYIMS table, whose rows carry BASLIK_ID, BIRIM_ID, a
 * float SAYILAN_M, a user and an address. TabloKontrol sends the CREATE TABLE to TabloEkle first
 * and then three ALTER statements to KolonEkle, each paired with the column name it adds.
 */
using System;
using MyLibrary;
using static MyLibrary.MyConnect;

namespace DRATERA.YonetimPaneli.DatabaseDB
{
    public class tbl_LANRERO_XXX_DEPOSAYIMS : frmTbl
    {
        public static tbl_LANRERO_XXX_DEPOSAYIMS instance { get { return lazy.Value; } }
        public tbl_LANRERO_XXX_DEPOSAYIMS() { }
        public void TabloKontrol(string frmNo)
        {
            string tabloAdi = "LANRERO_" + frmNo + "_DEPOSAYIMS";
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm()
            {
                tabloAdi = tabloAdi,
                createSorgu = "CREATE TABLE [dbo].[LANRERO_" + frmNo + "_DEPOSAYIMS]([ID] [int] IDENTITY(1,1) NOT NULL," +
               "[BASLIK_ID] [int] NULL,[BIRIM_ID] [int] NULL,[SAYILAN_M] [float] NULL,[KULLANICI_ID] [int] NULL,[ADRES_ID] [int] NULL"+
               ",CONSTRAINT [PK_LANRERO_" + frmNo + "_DEPOSAYIMS] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF," +
               " STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]"
            });

            // ADRES_ID also appears in the CREATE statement; this ALTER covers a table made
            // without it and leaves older rows NULL.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi="ADRES_ID",
                createSorgu= "ALTER TABLE LANRERO_" + frmNo + "_DEPOSAYIMS ADD ADRES_ID INT NULL"
            });

            // GUI is added only here. Because it is NOT NULL with DEFAULT(NEWID()), SQL Server
            // fills existing rows with a generated identifier stored as text; its 36 characters
            // fit in nvarchar(50).
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "GUI",
                createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_DEPOSAYIMS ADD GUI NVARCHAR(50) NOT NULL DEFAULT(NEWID())"
            });


            // SIL is added only here; it is NOT NULL with default 0, so existing rows read 0.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "SIL",
                createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_DEPOSAYIMS ADD SIL INT NOT NULL DEFAULT ((0))"
            });
            



        }

        static Lazy<tbl_LANRERO_XXX_DEPOSAYIMS> lazy = new Lazy<tbl_LANRERO_XXX_DEPOSAYIMS>(() => { return new tbl_LANRERO_XXX_DEPOSAYIMS(); });

    }  
    
}
