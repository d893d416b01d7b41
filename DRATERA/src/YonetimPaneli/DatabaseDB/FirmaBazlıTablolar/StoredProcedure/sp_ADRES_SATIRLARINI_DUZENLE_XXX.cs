using System;
using System.Data;
using System.Text;
using MyLibrary;

namespace DRATERA.YonetimPaneli.DatabaseDB.FirmaBazlıTablolar.StoredProcedure
{
    /// <summary>
    /// Cleans the company's address lines; the admin panel runs it for every company.
    /// </summary>
    public class sp_ADRES_SATIRLARINI_DUZENLE_XXX : frmTbl
    {
        private static readonly Lazy<sp_ADRES_SATIRLARINI_DUZENLE_XXX> lazy = new Lazy<sp_ADRES_SATIRLARINI_DUZENLE_XXX>(() => new sp_ADRES_SATIRLARINI_DUZENLE_XXX());
        public static sp_ADRES_SATIRLARINI_DUZENLE_XXX instance { get { return lazy.Value; } }

        public void TabloKontrol(string frmNo)
        {
            // Dropped first so the CREATE below can run on every start; on a new company the DROP
            // fails and only leaves its error in MyConnect.Instance.exp.
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "DROP PROCEDURE [dbo].[sp_ADRES_SATIRLARINI_DUZENLE_" + frmNo + "]", CommandType.Text, 60, out MyConnect.Instance.exp);
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(@"CREATE PROC [dbo].[sp_ADRES_SATIRLARINI_DUZENLE_" + frmNo + "]");
            sb.AppendLine(@"AS");
            sb.AppendLine(@"BEGIN");
            // Address lines written for a slip line that no longer exists are removed.
            sb.AppendLine(@"DELETE FROM LANRERO_" + frmNo + "_ADRES_SATIRLARI WHERE FSATIR_ID <> 0 AND FSATIR_ID NOT IN (SELECT ID FROM LANRERO_" + frmNo + "_FSATIR)");
            sb.AppendLine(@"END");
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, sb.ToString(), CommandType.Text, 60, out MyConnect.Instance.exp);
        }
    }
}
