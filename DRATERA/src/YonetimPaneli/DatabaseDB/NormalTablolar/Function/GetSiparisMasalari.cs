/*
 * Installs a scalar SQL function that returns every table number of one sales header ID from the
 * table-sales rows, joined into a comma-separated string. The sys.objects check makes the call
 * repeatable, because the CREATE is sent only while no scalar function of that name exists.
 */
using System;
using System.Diagnostics.Eventing.Reader;

namespace DRATERA.YonetimPaneli.DatabaseDB.NormalTablolar.Function
{
    public class GetSiparisMasalari
    {
        private static readonly Lazy<GetSiparisMasalari> lazy = new Lazy<GetSiparisMasalari>(() => new GetSiparisMasalari());
        public static GetSiparisMasalari instance { get { return lazy.Value; } }

        public GetSiparisMasalari() { }

        public void Create()
        {
            int exitFun = MyLibrary.MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "SELECT COUNT(object_id) FROM sys.objects where name='GetSiparisMasalari' AND type = 'FN'", System.Data.CommandType.Text, 60, out MyLibrary.MyConnect.Instance.exp);

            if (exitFun == 0)
            {
                MyLibrary.MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "CREATE FUNCTION dbo.GetSiparisMasalari(@SiparisId int)" +
                    "RETURNS VARCHAR(1000) " +
                    "AS " +
                    "BEGIN" +
                    "    DECLARE @Masalar varchar(1000)" +
                    "    " +
                    "    SELECT @Masalar = COALESCE(@Masalar + ',', '') + ISNULL(MT.MASA_NO,'')  " +
                    "    FROM LANRERO_ISLETME_MASA_SATIS MT " +
                    "    WHERE MT.SATIS_BASLIK_ID=@SiparisId" +
                    "    RETURN @Masalar " +
                    "END", System.Data.CommandType.Text, 60, out MyLibrary.MyConnect.Instance.exp);
            }
        }
    }
}
