/*
 * Plain data holder for one lot row; clsLotIslemleri copies its properties into SQL parameters of
 * the same names when it inserts or updates a row.
 */
using System;
using MyLibrary;

namespace DRATERA.Lot_Vol_2
{
    public class clsLot
    {
        public int ID { get; set; }
        public int TURU { get; set; }
        public int SATIR_ID { get; set; }
        public int ITEM_ID { get; set; }
        public int BIRIM_ID { get; set; }
        public double MIKTAR { get; set; }
        public string LOT_NO { get; set; }
        public string ACIKLAMA { get; set; }
        /// <summary>
        /// LotKayit replaces an unset value (DateTime.MinValue) with DateTime.Now before inserting.
        /// </summary>
        public DateTime SKT { get; set; }
        /// <summary>
        /// LotKayit never writes BARKOD_NO or SAAT; only LotGuncelle stores them.
        /// </summary>
        public string BARKOD_NO { get; set; }
        public int AMBAR_ID { get; set; }
        public int PERSONEL_ID { get; set; }
        public int SAAT { get; set; }
        public bool G_C { get; set; }
    }
}
