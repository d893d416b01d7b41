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
    }
}
