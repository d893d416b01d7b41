using System;
using System.Data;
using System.Text;
using MyLibrary;

namespace DRATERA.YonetimPaneli.DatabaseDB.FirmaBazlıTablolar.StoredProcedure
{
    /// <summary>
    /// Gives the next order number of an order type (@KODU) and records it in LANRERO_&lt;no&gt;_SIP_NO.
    /// </summary>
    public class sp_SIP_NO_XXX : frmTbl
    {
        private static readonly Lazy<sp_SIP_NO_XXX> lazy = new Lazy<sp_SIP_NO_XXX>(() => new sp_SIP_NO_XXX());
        public static sp_SIP_NO_XXX instance { get { return lazy.Value; } }

        public void TabloKontrol(string frmNo)
        {
            // Dropped first so the CREATE below can run on every start; on a new company the DROP
            // fails and only leaves its error in MyConnect.Instance.exp.
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "DROP PROCEDURE [dbo].[sp_SIP_NO_" + frmNo + "]", CommandType.Text, 60, out MyConnect.Instance.exp);
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(@"CREATE PROC [dbo].[sp_SIP_NO_" + frmNo + "]");
            sb.AppendLine(@"@KODU INT,");
            sb.AppendLine(@"@FIS_NO NVARCHAR(50) OUTPUT");
            sb.AppendLine(@"AS");
            sb.AppendLine(@"BEGIN");
            // Same rule as the slip numbers: highest issued number of the type plus one, eight digits.
            sb.AppendLine(@"SELECT @FIS_NO = ISNULL(REPLACE(STR(CONVERT(int, MAX(FIS_NO))+1,8), SPACE(1), '0'),'00000001') FROM LANRERO_" + frmNo + "_SIP_NO WHERE KODU = @KODU");
            sb.AppendLine(@"INSERT INTO LANRERO_" + frmNo + "_SIP_NO (KODU, FIS_NO) VALUES (@KODU, @FIS_NO)");
            sb.AppendLine(@"SELECT @FIS_NO");
            sb.AppendLine(@"END");
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, sb.ToString(), CommandType.Text, 60, out MyConnect.Instance.exp);
        }
    }
}
