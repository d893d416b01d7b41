using System;
using System.Data;
using System.Text;
using MyLibrary;

namespace DRATERA.YonetimPaneli.DatabaseDB.FirmaBazlıTablolar.StoredProcedure
{
    /// <summary>
    /// Gives the next slip number of a slip type (@KODU) and records it in LANRERO_&lt;no&gt;_FIS_NO.
    /// </summary>
    public class sp_FIS_NO_XXX : frmTbl
    {
        private static readonly Lazy<sp_FIS_NO_XXX> lazy = new Lazy<sp_FIS_NO_XXX>(() => new sp_FIS_NO_XXX());
        public static sp_FIS_NO_XXX instance { get { return lazy.Value; } }

        public void TabloKontrol(string frmNo)
        {
            // Dropped first so the CREATE below can run on every start; on a new company the DROP
            // fails and only leaves its error in MyConnect.Instance.exp.
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "DROP PROCEDURE [dbo].[sp_FIS_NO_" + frmNo + "]", CommandType.Text, 60, out MyConnect.Instance.exp);
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(@"CREATE PROC [dbo].[sp_FIS_NO_" + frmNo + "]");
            sb.AppendLine(@"@KODU INT,");
            sb.AppendLine(@"@FIS_NO NVARCHAR(50) OUTPUT");
            sb.AppendLine(@"AS");
            sb.AppendLine(@"BEGIN");
            // The highest number issued for the type plus one, eight digits wide: "00000041" gives
            // "00000042", and a type with no number yet starts at "00000001".
            sb.AppendLine(@"SELECT @FIS_NO = ISNULL(REPLACE(STR(CONVERT(int, MAX(FIS_NO))+1,8), SPACE(1), '0'),'00000001') FROM LANRERO_" + frmNo + "_FIS_NO WHERE KODU = @KODU");
            sb.AppendLine(@"INSERT INTO LANRERO_" + frmNo + "_FIS_NO (KODU, FIS_NO) VALUES (@KODU, @FIS_NO)");
            sb.AppendLine(@"SELECT @FIS_NO");
            sb.AppendLine(@"END");
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, sb.ToString(), CommandType.Text, 60, out MyConnect.Instance.exp);
        }
    }
}
