/*
 * Creates a scalar SQL function that returns one table number for a sales header ID by taking MAX
 * over its table-sales rows, so an order spread over several tables yields a single value and an
 * order with none yields NULL.
 */
using System;

namespace DRATERA.YonetimPaneli.DatabaseDB.NormalTablolar.Function
{
    public class GetSiparisTekMasa
    {
        private static readonly Lazy<GetSiparisTekMasa> lazy = new Lazy<GetSiparisTekMasa>(() => new GetSiparisTekMasa());
        public static GetSiparisTekMasa instance { get { return lazy.Value; } }

        public GetSiparisTekMasa() { }

        public void Create()
        {
            // No sys.objects check is made here, so call this only while the function is absent;
            // SQL Server rejects CREATE FUNCTION for a name that already exists.
            MyLibrary.MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "CREATE FUNCTION [dbo].[GetSiparisTekMasa](@SiparisId int)  " +
                    "RETURNS VARCHAR(10) " +
                    "AS " +
                    "BEGIN" +
                    "    declare @masa nvarchar(10) "+
                    "    SELECT @masa= max(MT.MASA_NO)  " +
                    "    FROM LANRERO_ISLETME_MASA_SATIS MT " +
                    "    WHERE MT.SATIS_BASLIK_ID=@SiparisId" +
                                         "	 return @masa "+
                    "END", System.Data.CommandType.Text, 60, out MyLibrary.MyConnect.Instance.exp);

        }
    }
}
