using System;
using System.Data;
using System.Text;
using MyLibrary;

namespace DRATERA.YonetimPaneli.DatabaseDB.FirmaBazlıTablolar.StoredProcedure
{
    /// <summary>
    /// Removes a reserve slip (TUR 12) with its lines and lots, which frees the stock it held.
    /// </summary>
    public class sp_REZERV_STOK_SIL_XXX : frmTbl
    {
        private static readonly Lazy<sp_REZERV_STOK_SIL_XXX> lazy = new Lazy<sp_REZERV_STOK_SIL_XXX>(() => new sp_REZERV_STOK_SIL_XXX());
        public static sp_REZERV_STOK_SIL_XXX instance { get { return lazy.Value; } }

        public void TabloKontrol(string frmNo)
        {
            // Dropped first so the CREATE below can run on every start; on a new company the DROP
            // fails and only leaves its error in MyConnect.Instance.exp.
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "DROP PROCEDURE [dbo].[sp_REZERV_STOK_SIL_" + frmNo + "]", CommandType.Text, 60, out MyConnect.Instance.exp);
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(@"CREATE PROC [dbo].[sp_REZERV_STOK_SIL_" + frmNo + "]");
            sb.AppendLine(@"@BASLIK_ID INT");
            sb.AppendLine(@"AS");
            sb.AppendLine(@"BEGIN");
            // Only a header of type 12 is touched, so an ID of another slip type deletes nothing.
            sb.AppendLine(@"DELETE FROM LANRERO_" + frmNo + "_SERILOT WHERE SATIR_ID IN (SELECT FS.ID FROM LANRERO_" + frmNo + "_FSATIR AS FS INNER JOIN LANRERO_" + frmNo + "_FBASLIK AS FB ON FS.BASLIK_ID = FB.ID WHERE FB.ID = @BASLIK_ID AND FB.TUR = 12)");
            sb.AppendLine(@"DELETE FROM LANRERO_" + frmNo + "_FSATIR WHERE BASLIK_ID IN (SELECT ID FROM LANRERO_" + frmNo + "_FBASLIK WHERE ID = @BASLIK_ID AND TUR = 12)");
            sb.AppendLine(@"DELETE FROM LANRERO_" + frmNo + "_FBASLIK WHERE ID = @BASLIK_ID AND TUR = 12");
            sb.AppendLine(@"END");
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, sb.ToString(), CommandType.Text, 60, out MyConnect.Instance.exp);
        }
    }
}
