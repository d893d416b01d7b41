/*
 * Creates the account table LANRERO_<frmNo>_HESAP through one shared instance. TabloKontrol passes
 * the table name and a CREATE TABLE statement to clsTabloIslemleri.TabloEkle, with ID as an
 * identity clustered primary key and every other column nullable.
 */
using System;

namespace DRATERA.YonetimPaneli.DatabaseDB
{
    public class tbl_LANRERO_XXX_HESAP : frmTbl
    {
        private static Lazy<tbl_LANRERO_XXX_HESAP> lazy = new Lazy<tbl_LANRERO_XXX_HESAP>(() => new tbl_LANRERO_XXX_HESAP());

        public static tbl_LANRERO_XXX_HESAP instance { get { return lazy.Value; } }

        public tbl_LANRERO_XXX_HESAP()
        {

        }
        /// <summary>
        /// The table name is built from frmNo, for example "001" gives LANRERO_001_HESAP. KODU
        /// holds at most 10 characters.
        /// </summary>
        public void TabloKontrol(string frmNo)
        {
            string tabloAdi = "LANRERO_" + frmNo + "_HESAP";
            // The constraint name PK_LANRERO_<frmNo>_HESAP also carries frmNo, because constraint
            // names must be unique within the schema and each form has its own table.
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm()
            {
                tabloAdi = tabloAdi,
                createSorgu = "CREATE TABLE [dbo].[LANRERO_" + frmNo + "_HESAP](" +
"	[ID] [int] IDENTITY(1,1) NOT NULL," +
"	[BANKA_ID] [int] NULL," +
"	[KODU] [nvarchar](10) NULL," +
"	[ACIKLAMA] [nvarchar](50) NULL," +
"	[OZEL_KOD] [nvarchar](50) NULL," +
"	[AKTIF] [bit] NULL," +
"	[IBAN] [nvarchar](50) NULL," +
"	[HESAP_ID] [int] NULL," +
"	[DOVIZ_ID] [int] NULL," +
" CONSTRAINT [PK_LANRERO_" + frmNo + "_HESAP] PRIMARY KEY CLUSTERED " +
"(" +
"	[ID] ASC" +
")WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]" +
") ON [PRIMARY]"
            });
        }
    }
}
