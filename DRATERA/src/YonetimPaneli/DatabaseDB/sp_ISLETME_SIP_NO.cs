/*
 * Drops and recreates a stored procedure that gives an order header two numbers in one transaction
 * and then logs the daily one. The receipt number FIS_NO runs per business as 'S' plus six digits.
 * The daily number GUNLUK_NO runs per business and calendar day as four digits. Both are written
 * to the header row, and the daily number is also inserted into LANRERO_ISLETME_FIS_SIRA_NO.
 */
using MyLibrary;
using System;
using System.Data;
using System.Linq;
using System.Text;

namespace DRATERA.YonetimPaneli.DatabaseDB
{
    /// <summary>
    /// master_platform da işekletmenin adisyon sıra numarasını belirlemek icin kullandık.
    /// </summary>
    public class sp_ISLETME_SIP_NO : nrmTbl
    {
        static Lazy<sp_ISLETME_SIP_NO> lazy = new Lazy<sp_ISLETME_SIP_NO>(() =>
        {
            return new sp_ISLETME_SIP_NO();
        });
        public static sp_ISLETME_SIP_NO instance { get { return lazy.Value; } }
        public sp_ISLETME_SIP_NO()
        {

        }

        public void TabloKontrol()
        {
            MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, @"DROP PROCEDURE [dbo].[sp_ISLETME_SIP_NO]", CommandType.Text, 60, out MyConnect.Instance.exp);
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(@"CREATE PROC[dbo].[sp_ISLETME_SIP_NO]");
            sb.AppendLine(@"@ISLETME_ID INT,");
            sb.AppendLine(@"@BASLIK_ID INT,");          
            sb.AppendLine(@"@SIRA_NO NVARCHAR(10) OUTPUT ");
            sb.AppendLine(@"AS");
            sb.AppendLine(@"BEGIN");
            sb.AppendLine(@"DECLARE @GUNLUK_NO NVARCHAR(10)");
            // With XACT_ABORT ON, any runtime error rolls back the whole transaction, so the
            // header update and the log insert happen together or not at all.
            sb.AppendLine(@"SET XACT_ABORT ON");
            sb.AppendLine(@"BEGIN TRAN");
            // UPDLOCK and HOLDLOCK keep the rows that were read locked until COMMIT, so a second
            // call for the same business waits rather than reading the same MAX. Example:
            // 'S000041' gives SUBSTRING from 2 for 6, '000041', then 42, then 'S000042'. With no
            // 'S' rows the result is 'S000001'. MAX compares text, which orders correctly only
            // while every number keeps the same width.
            sb.AppendLine(@"SELECT @SIRA_NO = ISNULL('S'+REPLACE(STR(CONVERT(int, SUBSTRING(MAX(FIS_NO),2,6))+1,6), SPACE(1), '0'),'S000001') from LANRERO_ISLETME_MASA_SATIS_B WITH (UPDLOCK, HOLDLOCK) WHERE  FIS_NO LIKE 'S%' AND  ISLETME_ID=@ISLETME_ID ");
            // Same pattern as the daily number in sp_ISLETME_SIPARIS_SATIR_SIRA, but taken over
            // the business's headers by KAYIT_TARIH. It gives '0001' on the first call of the day.
            sb.AppendLine(@"SELECT @GUNLUK_NO = ISNULL(REPLACE(STR(CONVERT(int, SUBSTRING(MAX(GUNLUK_NO),1,4))+1,4), SPACE(1), '0'),'0001') from LANRERO_ISLETME_MASA_SATIS_B WITH (UPDLOCK, HOLDLOCK) WHERE  ISLETME_ID=@ISLETME_ID AND CONVERT(NVARCHAR(10), KAYIT_TARIH, 103) = CONVERT(NVARCHAR(10), GETDATE(), 103) ");           
            // If no header has ID=@BASLIK_ID, no row is updated, but the insert below still runs.
            sb.AppendLine(@"UPDATE LANRERO_ISLETME_MASA_SATIS_B SET FIS_NO=@SIRA_NO, GUNLUK_NO=@GUNLUK_NO WHERE ID=@BASLIK_ID ");           
            sb.AppendLine(@"INSERT INTO LANRERO_ISLETME_FIS_SIRA_NO (SIRA_NO,TARIH,ISLETME_ID,MUTFAK,SIP_BASLIK_ID) VALUES (@GUNLUK_NO, GETDATE(), @ISLETME_ID, 0, @BASLIK_ID)");
            sb.AppendLine(@"COMMIT TRAN");
            sb.AppendLine(@"END ");
            // Still inside the procedure body, so @SIRA_NO also comes back as a result set.
            sb.AppendLine(@"SELECT @SIRA_NO");
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, sb.ToString(), CommandType.Text, 60, out MyConnect.Instance.exp);
            sb = null;
        }
    }
}
