/*
 * Adds a scalar SQL Server function to the connected database that turns the time-of-day part of a
 * DATETIME into one integer, creating it only when sys.objects holds no scalar function of that
 * name.
 */
using System;

namespace DRATERA.YonetimPaneli.DatabaseDB.NormalTablolar.Function
{
    public class GetSaatiSayiya
    {
        private static readonly Lazy<GetSaatiSayiya> lazy = new Lazy<GetSaatiSayiya>(() => new GetSaatiSayiya());
        public static GetSaatiSayiya instance { get { return lazy.Value; } }

        public GetSaatiSayiya() { }

        public void Create()
        {
            // type = 'FN' limits the count to scalar functions, so an object of another kind with
            // this name still counts as absent and the CREATE is attempted.
            int exitFun = MyLibrary.MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "SELECT COUNT(object_id) FROM sys.objects where name='GetSaatiSayiya' AND type = 'FN'", System.Data.CommandType.Text, 60, out MyLibrary.MyConnect.Instance.exp);
            if (exitFun == 0)
            {
                // Hour, minute and second each take their own byte (bits 24 and up, 16–23, 8–15),
                // so the integer order matches time order; 13:45:30 gives 13*16777216 + 45*65536 +
                // 30*256 = 221060608, and 23:59:59 gives 389757696, well inside int. A NULL input
                // returns 0, the same value as midnight.
                MyLibrary.MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "CREATE FUNCTION GetSaatiSayiya(@ZAMAN DATETIME) RETURNS INT AS BEGIN RETURN IsNull((DATEPART(HOUR, @ZAMAN) * 65536 * 256 + DATEPART(MINUTE, @ZAMAN) * 65536 + DATEPART(SECOND, @ZAMAN) * 256), 0); END", System.Data.CommandType.Text, 60, out MyLibrary.MyConnect.Instance.exp);
            }
        }
    }
}
