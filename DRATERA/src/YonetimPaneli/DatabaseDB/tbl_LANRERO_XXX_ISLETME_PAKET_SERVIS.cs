/*
 * Declares one company's LANRERO_<frmNo>_ISLETME_PAKET_SERVIS table and passes its CREATE TABLE to
 * TabloEkle. Its rows hold a business, order and delivery dates with separate int hours, a
 * delivery person, a customer, an address, payment fields, a status, a note and a money total.
 */
using System;
using MyLibrary;
using static MyLibrary.MyConnect;


namespace DRATERA.YonetimPaneli.DatabaseDB
{
    public class tbl_LANRERO_XXX_ISLETME_PAKET_SERVIS : frmTbl
    {
        public static tbl_LANRERO_XXX_ISLETME_PAKET_SERVIS instance { get { return lazy.Value; } }
        public tbl_LANRERO_XXX_ISLETME_PAKET_SERVIS() 
        {
        }
        public void TabloKontrol(string frmNo)
        {
            // Each company gets its own LANRERO_<frmNo>_ISLETME_PAKET_SERVIS table; it is only
            // created when missing, so new columns here reach no existing table.
            string tabloAdi = "LANRERO_" + frmNo +"_ISLETME_PAKET_SERVIS";

            // Dates sit in datetime columns, while SIPARIS_SAAT and TESLIM_SAAT are separate ints.
            // TEXTIMAGE_ON [PRIMARY] places the nvarchar(max) columns TESLIMAT_ADRES and
            // SIPARIS_NOTU in the PRIMARY filegroup. GUI here is nullable with no default, unlike
            // the NEWID default used for GUI in the DEPOSAYIMS table.
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm()
            {
                tabloAdi=tabloAdi,
                createSorgu="CREATE TABLE [dbo].[LANRERO_" + frmNo + "_ISLETME_PAKET_SERVIS]([ID] [int] IDENTITY(1,1) NOT NULL,[ISLETME_ID] [int] NULL,"+
                "[SIPARIS_TARIH] [datetime] NULL,[SIPARIS_SAAT] [int] NULL,[NEREDEN] [int] NULL,[TESLIM_TARIH] [datetime] NULL,[TESLIM_SAAT] [int] NULL,"+
                "[TESLIM_EDEN_PERSONEL] [int] NULL,[CARI_ID] [int] NULL,[TESLIMAT_ADRES] [nvarchar](max) NULL,[ODEME_YERI] [int] NULL,[ODEME_YONTEMI] [int] NULL,"+
                "[ODEME_ALINDI_MI] [bit] NULL,[ALINMADI_ISE_NEDENI] [nvarchar](1000) NULL,[SIPARIS_DURUMU] [int] NULL,[SIPARIS_NOTU] [nvarchar](max) NULL,"+
                "[SIPARIS_TESLIM_ZAMANI] [int] NULL,[TESLIM_EDILMESI_ISTENEN_ZAMAN] [datetime] NULL,[TOPLAM] [money] NULL,[GUI] [nvarchar](50) NULL,"+
                "CONSTRAINT [PK_LANRERO_" + frmNo + "_ISLETME_PAKET_SERVIS] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, "+
                "IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]"
            }); 

        }

        static Lazy<tbl_LANRERO_XXX_ISLETME_PAKET_SERVIS> lazy = new Lazy<tbl_LANRERO_XXX_ISLETME_PAKET_SERVIS>(() => { return new tbl_LANRERO_XXX_ISLETME_PAKET_SERVIS(); });

    }  
    
}
