/*
 * Sets up one company's LANRERO_<frmNo>_EKSTRA table and seeds it. TabloKontrol sends the CREATE
 * TABLE to TabloEkle and then calls VarsayilanKayitlar, which must run second because its queries
 * read and write that table. VarsayilanKayitlar makes sure the rows 'A-INDIRIMI' and 'A-MASRAF'
 * exist, checking each with a count and inserting it only when the count is 0.
 */
using System;
using MyLibrary;
using static MyLibrary.MyConnect;
using System.Data;

namespace DRATERA.YonetimPaneli.DatabaseDB
{
    public class tbl_LANRERO_XXX_EKSTRA : frmTbl
    {
        public static tbl_LANRERO_XXX_EKSTRA instance { get { return lazy.Value; } }
        public tbl_LANRERO_XXX_EKSTRA() 
        {
        }
        public void TabloKontrol(string frmNo)
        {
            string tabloAdi = "LANRERO_"+frmNo + "_EKSTRA";
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm()
            {
                tabloAdi= tabloAdi,
                createSorgu="CREATE TABLE [dbo].[LANRERO_" + frmNo + "_EKSTRA]([ID] [int] IDENTITY(1,1) NOT NULL,[ACIKLAMASI] [nvarchar](500) NULL,"+
                "[DURUM] [bit] NULL,[KULLANICI_ID] [int] NULL,CONSTRAINT [PK_LANRERO_" + frmNo + "_EKSTRA] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX "+
                "= OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) "+
                "ON [PRIMARY]) ON [PRIMARY]"            
            });

            VarsayilanKayitlar(frmNo);
            

        }

        /// <summary>
        /// kodu is the frmNo passed from TabloKontrol, spliced into every table name here. Each out
        /// argument writes into the shared field MyConnect.Instance.exp, so each call overwrites
        /// what the previous call left there.
        /// </summary>
        void VarsayilanKayitlar(string kodu)
        {
            if(MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "SELECT COUNT(ID) FROM LANRERO_" +kodu + "_EKSTRA WHERE ACIKLAMASI = 'A-INDIRIMI'", CommandType.Text, 60, out MyConnect.Instance.exp) == 0)
            {
                // A-INDIRIMI is inserted with DURUM 0, while A-MASRAF below gets 1. A second run
                // finds a count of 1 and inserts nothing.
                MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "INSERT INTO LANRERO_" + kodu + "_EKSTRA (ACIKLAMASI, DURUM, KULLANICI_ID) VALUES ('A-INDIRIMI', 0, NULL)", CommandType.Text, 20, out MyConnect.Instance.exp);

            }

            if (MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "SELECT COUNT(ID) FROM LANRERO_" + kodu + "_EKSTRA WHERE ACIKLAMASI = 'A-MASRAF'", CommandType.Text, 60, out MyConnect.Instance.exp) == 0)
            {
                MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "INSERT INTO LANRERO_" + kodu + "_EKSTRA (ACIKLAMASI, DURUM, KULLANICI_ID) VALUES ('A-MASRAF', 1, NULL)", CommandType.Text, 20, out MyConnect.Instance.exp);

            }
        }


        static Lazy<tbl_LANRERO_XXX_EKSTRA> lazy = new Lazy<tbl_LANRERO_XXX_EKSTRA>(() => { return new tbl_LANRERO_XXX_EKSTRA(); });

    }  
    
}
