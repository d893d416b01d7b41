/*
 * Sets up one company's LANRERO_<frmNo>_DEPOSAYIMB table, whose rows hold a date, an int hour, a
 * user, a depot, bit flags and a closing time. TabloKontrol sends the CREATE TABLE to TabloEkle
 * and then an ALTER for FISI_KESILDI to KolonEkle, in that order because the ALTER names the
 * table.
 */
using System;
using MyLibrary;
using static MyLibrary.MyConnect;

namespace DRATERA.YonetimPaneli.DatabaseDB
{
    public class tbl_LANRERO_XXX_DEPOSAYIMB : frmTbl
    {
        public static tbl_LANRERO_XXX_DEPOSAYIMB instance { get { return lazy.Value; } }
        public tbl_LANRERO_XXX_DEPOSAYIMB() { }
        public void TabloKontrol(string frmNo)
        {
            string tabloAdi = "LANRERO_"+frmNo+"_DEPOSAYIMB";
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm()
            {
                tabloAdi = tabloAdi,
               createSorgu = "CREATE TABLE [dbo].[LANRERO_" + frmNo + "_DEPOSAYIMB]([ID] [int] IDENTITY(1,1) NOT NULL,"+
               "[TARIH] [datetime] NULL,[SAAT] [int] NULL,[KULLANICI_ID] [int] NULL,[ACIKLAMA] [nvarchar](50) NULL,[DURUM] [bit] NULL,"+
               "[KAPATILMA_ZAMANI] [datetime] NULL,[SAATI_GELMEDEN_SAYILAMASIN] [bit] NULL,[DEPO_ID] [int] NULL,[FISI_KESILDI] [bit] NULL"+
               ",CONSTRAINT [PK_LANRERO_" + frmNo + "_DEPOSAYIMB] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE =" + 
               " OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]"
            });
            // FISI_KESILDI is already in the CREATE statement above, so this ALTER serves a table
            // built without it. It adds the column as a nullable BIT, so older rows read NULL.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = tabloAdi,
                kolonAdi = "FISI_KESILDI",
                kolonAciklamasi = "",
                createSorgu = "ALTER TABLE LANRERO_" + frmNo + "_DEPOSAYIMB ADD FISI_KESILDI BIT"
            });





        }

        static Lazy<tbl_LANRERO_XXX_DEPOSAYIMB> lazy = new Lazy<tbl_LANRERO_XXX_DEPOSAYIMB>(() => { return new tbl_LANRERO_XXX_DEPOSAYIMB(); });

    }  
    
}
