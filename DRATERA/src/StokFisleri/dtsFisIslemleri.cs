using System;
using System.Data;

namespace DRATERA.StokFisleri
{
    /// <summary>
    /// Print data of stock slips: dtBasim holds one row per slip line or lot (product code, unit,
    /// quantity, slip date as dd/MM/yyyy text, lot number).
    /// </summary>
    public class dtsFisIslemleri : DataSet
    {
        public dtsFisIslemleri()
        {
            DataSetName = "dtsFisIslemleri";
            dtBasim = new dtBasimDataTable();
            Tables.Add(dtBasim);
        }

        public dtBasimDataTable dtBasim { get; }

        public class dtBasimDataTable : DataTable
        {
            public dtBasimDataTable() : base("dtBasim")
            {
                Columns.Add("KODU", typeof(string));
                Columns.Add("BIRIM", typeof(string));
                Columns.Add("MIKTAR", typeof(int));
                Columns.Add("TARIH", typeof(string));
                Columns.Add("LOT_NO", typeof(string));
            }

            public DataRow AdddtBasimRow(string KODU, string BIRIM, int MIKTAR, string TARIH, string LOT_NO)
            {
                return Rows.Add(KODU, BIRIM, MIKTAR, TARIH, LOT_NO);
            }
        }
    }
}
