/*
 * For the firm number passed to TabloKontrol, hands TabloEkle the name
 * LANRERO_<frmNo>_SIPARIS_ODEMELERI and a CREATE statement with an identity ID primary key plus
 * SIP_ID, TYPE_, ACIKLAMA and TUTAR columns. Unlike the order header class, it makes no KolonEkle
 * calls, so columns added later would need new calls here. Access uses the same lazily built
 * shared instance pattern.
 */
using DevExpress.XtraEditors;
using MyLibrary;
using System;
using System.Windows.Forms;

namespace DRATERA.YonetimPaneli.DatabaseDB
{
    public class tbl_LANRERO_XXX_SIPARIS_ODEMELERI:frmTbl
    {
        private static Lazy<tbl_LANRERO_XXX_SIPARIS_ODEMELERI> lazy =
        new Lazy<tbl_LANRERO_XXX_SIPARIS_ODEMELERI>
        (() => new tbl_LANRERO_XXX_SIPARIS_ODEMELERI());

        public static tbl_LANRERO_XXX_SIPARIS_ODEMELERI instance
        {
            get
            {
                return lazy.Value;
            }
        }
        public tbl_LANRERO_XXX_SIPARIS_ODEMELERI()
        {

        }

        public void TabloKontrol(string frmNo)
        {

            // frmNo is concatenated into the table name, the CREATE text and the primary key
            // constraint name, so any quote or space in it breaks the generated SQL.
            string tabloAdi = "LANRERO_" + frmNo + "_SIPARIS_ODEMELERI";
            clsTabloIslemleri.instance.TabloEkle(
                new clsTabloIslemleri.tabloPrm()
                {
                    tabloAdi = tabloAdi,
                    createSorgu = "CREATE TABLE [dbo].[LANRERO_"+frmNo+"_SIPARIS_ODEMELERI](" +
                                "[ID] [int] IDENTITY(1,1) NOT NULL," +
                                "[SIP_ID] [int] NULL,[TYPE_] [int] NULL," +
                                "[ACIKLAMA] [nvarchar](50) NULL,[TUTAR] [float] NULL," +
                                "CONSTRAINT [PK_LANRERO_"+frmNo+"_SIPARIS_ODEMELERI] PRIMARY KEY CLUSTERED " +
                                "(" +
                                "[ID] ASC" +
                                ")WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]" +
                                ") ON [PRIMARY]"
                });

        }
    }
}
