/*
 * Builds printable rows for stock slips. A single query joins the chosen slip headers with their
 * lines, materials, units, lot records and warehouses, and each returned row becomes a
 * clsFisLotYazdir. Callers reach the shared object through instance, which is created on first
 * use. The isLot flag decides whether rows for materials without the lot flag are dropped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;

using MyLibrary;

namespace DRATERA.StokFisleri.FisUrunYazdirma
{
    /// <summary>
    /// Holds one printable row: a slip line, or one lot of that line when the material is
    /// lot-tracked.
    /// </summary>
    public class clsFisLotYazdir
    {
        public string UrunBarkodu { get; set; }
        public string MalzemeAciklamasi { get; set; }
        public string Birim { get; set; }
        public string LotNumarasi { get; set; }
        public double Miktar { get; set; }
        public string SatirAciklamasi { get; set; }
        public DateTime Tarih { get; set; }
        public string BelgeNo { get; set; }
        public string FisAciklamasi { get; set; }
        public string DepoKodu { get; set; }
        public string DepoAciklamasi { get; set; }
    }

    /// <summary>
    /// Singleton
    /// </summary>
    public class clsYazdirmaData
    {
        /// <summary>
        /// Lazy&lt;T&gt; builds the object on the first read of instance and, by default, only once
        /// across threads; the public constructor still lets callers create separate objects.
        /// </summary>
        static Lazy<clsYazdirmaData> lazy = new Lazy<clsYazdirmaData>(() =>
        {
            return new clsYazdirmaData();
        });
        public static clsYazdirmaData instance
        {
            get
            {
                return lazy.Value;
            }
        }

        public clsYazdirmaData()
        {

        }

        /// <summary>
        /// Seçilen Fiş Numaralarının Sorgulanması
        /// </summary>
        /// <param name="FisID">FisID Listesi</param>
        /// <param name="isLot">Lot Var mı?</param>
        /// <returns></returns>
        public List<clsFisLotYazdir> FisSatirlariniYazdir(List<int> FisID,bool isLot)
        {
            List<clsFisLotYazdir> ListFisLotYazdir = new List<clsFisLotYazdir>();

            // Slot {0} puts the company code into every table name, and the ids are joined with
            // commas, so [5, 9] gives "FB.ID IN (5,9)". The lot join yields one row per lot, so a
            // line with two lots appears twice. The barcode subquery takes the first barcode
            // matching both item and unit, or '' when there is none.
            DataTable dt = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect,
                string.Format(
                    "select " +
                        "ISNULL((SELECT TOP 1 BR.BARKOD FROM LANRERO_{0}_BARKOD BR WHERE BR.BIRIM_ID = MB.ID AND BR.ITEM_ID = MZ.ID), '') [Ürün Barkodu], MZ.ACIKLAMASI, MB.KODU, FS.MIKTAR, FS.MUSTERI_STOK_KODU, MZ.SERI_LOT, ST.LOT_NO, ST.MIKTAR, FB.TARIH, FB.BELGE_NO, FB.ACIKLAMASI, " +
                        "AM.KODU, AM.ACIKLAMASI " +
                    "FROM LANRERO_{0}_FBASLIK AS FB WITH(NOLOCK) LEFT OUTER JOIN " +
                        "LANRERO_{0}_FSATIR AS FS WITH(NOLOCK) ON FB.ID = FS.BASLIK_ID LEFT OUTER JOIN " +
                        "LANRERO_{0}_MALZEME AS MZ WITH(NOLOCK) ON FS.ITEM_ID = MZ.ID LEFT OUTER JOIN " +
                        "LANRERO_{0}_MALZEME_BIRIMI AS MB WITH(NOLOCK) ON FS.BIRIM_ID = MB.ID LEFT OUTER JOIN " +
                        "LANRERO_{0}_SERILOT AS ST WITH(NOLOCK) ON FS.ID = ST.SATIR_ID LEFT OUTER JOIN " +
                        "LANRERO_AMBARLAR AS AM ON FS.AMBAR_ID = AM.ID " +
                    "WHERE " +
                        "FB.ID IN ({1})", clsGenel.User.firmaBilgileri.FirmaKodu, string.Join(",", FisID)),
                CommandType.Text, 60, out MyConnect.Instance.exp);

            foreach (DataRow row in dt.Rows)
            {
                // Column 5 is MZ.SERI_LOT. With isLot false every row is kept; with isLot true
                // only rows whose flag converts to true are kept.
                if (!isLot || row[5]._ToBooleanR())
                {
                    // Columns are read by position in the select order. Miktar takes the lot
                    // quantity (column 7) for lot-tracked materials and the line quantity (column
                    // 3) otherwise, so each lot row carries only its own amount.
                    ListFisLotYazdir.Add(new clsFisLotYazdir()
                    {
                        UrunBarkodu = row[0]._ToString(),
                        MalzemeAciklamasi = row[1]._ToString(),
                        Birim = row[2]._ToString(),
                        Miktar = row[5]._ToBooleanR() ? row[7]._ToDoubleR() : row[3]._ToDoubleR(),
                        SatirAciklamasi = row[4]._ToString(),
                        LotNumarasi = row[6]._ToString(),
                        Tarih = row[8]._ToDateTimeR(),
                        BelgeNo = row[9]._ToString(),
                        FisAciklamasi = row[10]._ToString(),
                        DepoKodu = row[11].ToString(),
                        DepoAciklamasi = row[12]._ToString()
                    });
                }
            }

            // The list is empty when no rows match or the filter keeps none.
            return ListFisLotYazdir;
        }
    }
}
