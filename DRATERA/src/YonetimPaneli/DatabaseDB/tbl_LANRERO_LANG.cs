using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using Tulpep.NotificationWindow;
using System.Security.Cryptography;
using DevExpress.XtraBars;
using System.Net.Mail;
using DevExpress.XtraEditors;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraSplashScreen;

namespace DRATERA.YonetimPaneli.DatabaseDB
{
    public partial class tbl_LANRERO_LANG : nrmTbl
    {
        /// <summary>
        /// Every access returns lazy.Value, so callers share one instance.
        /// </summary>
        public static tbl_LANRERO_LANG instance { get { return lazy.Value; } }


        /// <summary>
        /// Closes the open SQL string literal, appends CR and LF characters, then reopens it, so it
        /// only works inside single-quoted text.
        /// </summary>
        private string _altSatiraGec = "' + CHAR(13) + CHAR(10) + '";
        List<int> lst = new List<int>(); 

        private static readonly System.Lazy<tbl_LANRERO_LANG> lazy = new System.Lazy<tbl_LANRERO_LANG>(() => new tbl_LANRERO_LANG());

        /// <summary>
        /// One row per text number (NR) with the Turkish text in TR and the text for every other
        /// language in EN.
        /// </summary>
        public void TabloKontrol()
        {
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm()
            {
                tabloAdi = "LANRERO_LANG",
                createSorgu = "CREATE TABLE [dbo].[LANRERO_LANG]([ID] [int] IDENTITY(1,1) NOT NULL,[NR] [int] NULL,[TR] [nvarchar](max) NULL,[EN] [nvarchar](max) NULL," +
                "CONSTRAINT [PK_LANRERO_LANG] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]"
            });
            // Queries that name a column after a text (the station list, the product barcode list)
            // need these rows; they are written once, into an empty table.
            if (MyLibrary.MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "SELECT COUNT(ID) FROM LANRERO_LANG", System.Data.CommandType.Text, 60, out MyLibrary.MyConnect.Instance.exp) == 0)
                MyLibrary.MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "INSERT INTO LANRERO_LANG (NR, TR, EN) VALUES (2374, N'İSTASYON', N'STATION'), (292, N'KATEGORİ', N'CATEGORY'), " +
                    "(172, N'KODU', N'CODE'), (148, N'AÇIKLAMA', N'DESCRIPTION'), (1227, N'BİRİM', N'UNIT')", System.Data.CommandType.Text, 60, out MyLibrary.MyConnect.Instance.exp);
        }
    }
}
