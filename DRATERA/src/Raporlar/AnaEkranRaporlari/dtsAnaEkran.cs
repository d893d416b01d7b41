using System;
using System.Data;

namespace DRATERA.Raporlar.AnaEkranRaporlari
{
    /// <summary>
    /// Data of the main screen's lists: dtKritikStok the transfer list (gridControl4, through
    /// dtKritikStokBindingSource) until its own query fills the grid.
    /// </summary>
    public class dtsAnaEkran : DataSet
    {
        public dtsAnaEkran()
        {
            DataSetName = "dtsAnaEkran";
            dtKritikStok = new dtKritikStokDataTable();
            Tables.Add(dtKritikStok);
        }

        public dtKritikStokDataTable dtKritikStok { get; }

        public class dtKritikStokDataTable : DataTable
        {
            public dtKritikStokDataTable() : base("dtKritikStok")
            {
                Columns.Add("ID", typeof(int));
                Columns.Add("DEPO BİLGİSİ", typeof(string));
                Columns.Add("FİŞ NO", typeof(string));
                Columns.Add("KODU", typeof(string));
                Columns.Add("AÇIKLAMASI", typeof(string));
                Columns.Add("MİKTAR", typeof(double));
                Columns.Add("LOT NO", typeof(string));
                Columns.Add("TARİH", typeof(DateTime));
            }
        }
    }
}
