/*
 * Drops and recreates a stored procedure that gives the next four-character daily number for one
 * order header. It reads the highest GUNLUK_NO among rows of LANRERO_ISLETME_MASA_SATIS_S that
 * have the given BASLIK_ID and a ZAMAN on today's date, then adds one. It returns the result both
 * as an output parameter and as a result set. The lazily built singleton only carries
 * TabloKontrol, which does all the work.
 */
using MyLibrary;
using System;
using System.Data;
using System.Linq;
using System.Text;

namespace DRATERA.YonetimPaneli.DatabaseDB
{
    /// <summary>
    /// master_platform da işekletmenin adisyon sıra numarasını belirlemek icin kullandık.amaç sipariş verildiginde sıra numarası ataması icin
    /// </summary>
    public class sp_ISLETME_SIPARIS_SATIR_SIRA : nrmTbl
    {
        /// <summary>
        /// Lazy&lt;T&gt; in its default mode builds the instance once, on first read of instance,
        /// even if several threads read it at the same time.
        /// </summary>
        static Lazy<sp_ISLETME_SIPARIS_SATIR_SIRA> lazy = new Lazy<sp_ISLETME_SIPARIS_SATIR_SIRA>(() =>
        {
            return new sp_ISLETME_SIPARIS_SATIR_SIRA();
        });
        public static sp_ISLETME_SIPARIS_SATIR_SIRA instance { get { return lazy.Value; } }
        public sp_ISLETME_SIPARIS_SATIR_SIRA()
        {

        }

        public void TabloKontrol()
        {
            // The DROP runs before the CREATE so the CREATE doesn't fail when the procedure
            // already exists. When it doesn't exist, the DROP's error goes into the shared exp
            // field, and the next call overwrites that field.
            MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, @"DROP PROCEDURE [dbo].[sp_ISLETME_SIPARIS_SATIR_SIRA]", CommandType.Text, 60, out MyConnect.Instance.exp);

            StringBuilder sb = new StringBuilder();
            sb.AppendLine(@"CREATE PROCEDURE [dbo].[sp_ISLETME_SIPARIS_SATIR_SIRA] ");
            sb.AppendLine(@"@BASLIK_ID INT,");
            sb.AppendLine(@"@GUNLUK_NO NVARCHAR(10) OUTPUT");
            sb.AppendLine(@"AS");
            sb.AppendLine(@"BEGIN");
            // Worked example: MAX '0007' gives 7+1 = 8, STR gives '   8', and REPLACE gives
            // '0008'. With no rows today, MAX is NULL, so ISNULL gives '0001'. Style 103 turns
            // both dates into dd/mm/yyyy text, so the time of day is ignored.
            sb.AppendLine(@"SELECT @GUNLUK_NO = ISNULL(REPLACE(STR(CONVERT(int, SUBSTRING(MAX(GUNLUK_NO),1,4))+1,4), SPACE(1), '0'),'0001') from LANRERO_ISLETME_MASA_SATIS_S WHERE   BASLIK_ID=@BASLIK_ID   AND CONVERT(NVARCHAR(10), ZAMAN, 103) = CONVERT(NVARCHAR(10), GETDATE(), 103)");
            sb.AppendLine(@"END");

            // This SELECT still belongs to the procedure body, which runs to the end of the batch,
            // so callers also get the number as a one-row result.
            sb.AppendLine(@"SELECT @GUNLUK_NO");

            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, sb.ToString(), CommandType.Text, 60, out MyConnect.Instance.exp);
        }
    }
}
