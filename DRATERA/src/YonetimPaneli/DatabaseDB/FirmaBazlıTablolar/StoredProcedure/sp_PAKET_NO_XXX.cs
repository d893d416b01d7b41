using System;
using System.Data;
using System.Text;
using MyLibrary;

namespace DRATERA.YonetimPaneli.DatabaseDB.FirmaBazlıTablolar.StoredProcedure
{
    /// <summary>
    /// Gives the next package number of the day and records it in LANRERO_&lt;no&gt;_PAKET_BARKODU.
    /// </summary>
    public class sp_PAKET_NO_XXX : frmTbl
    {
        private static readonly Lazy<sp_PAKET_NO_XXX> lazy = new Lazy<sp_PAKET_NO_XXX>(() => new sp_PAKET_NO_XXX());
        public static sp_PAKET_NO_XXX instance { get { return lazy.Value; } }

        public void TabloKontrol(string frmNo)
        {
            // Dropped first so the CREATE below can run on every start; on a new company the DROP
            // fails and only leaves its error in MyConnect.Instance.exp.
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "DROP PROCEDURE [dbo].[sp_PAKET_NO_" + frmNo + "]", CommandType.Text, 60, out MyConnect.Instance.exp);
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(@"CREATE PROC [dbo].[sp_PAKET_NO_" + frmNo + "]");
            sb.AppendLine(@"@SIRA_NO INT OUTPUT");
            sb.AppendLine(@"AS");
            sb.AppendLine(@"BEGIN");
            // Numbering restarts at 1 every day; TARIH keeps the day the number belongs to.
            sb.AppendLine(@"SELECT @SIRA_NO = ISNULL(MAX(SIRA_NO), 0) + 1 FROM LANRERO_" + frmNo + "_PAKET_BARKODU WHERE TARIH = CONVERT(DATE, GETDATE())");
            sb.AppendLine(@"INSERT INTO LANRERO_" + frmNo + "_PAKET_BARKODU (SIRA_NO, TARIH) VALUES (@SIRA_NO, CONVERT(DATE, GETDATE()))");
            sb.AppendLine(@"SELECT @SIRA_NO");
            sb.AppendLine(@"END");
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, sb.ToString(), CommandType.Text, 60, out MyConnect.Instance.exp);
        }
    }
}
