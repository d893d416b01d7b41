/*
 * A lazily created shared instance reads and writes product barcode rows through MyConnect. Every
 * table name is built from the current user's company code. The two listing methods join materials
 * to categories, units and barcodes, and differ only in their filter and in the initial selection
 * flag. Save, delete and the uniqueness check pass their values as command parameters, and each
 * call writes any error into MyConnect.Instance.exp.
 */
using MyLibrary;
using KomutArgumanlari = MyLibrary.MyConnect.KomutArgumanlari;
using System.Data;
using System.Linq;

namespace DRATERA.BarkodVeEtiketTasarimi
{
    public class clsYonetim
    {
        #region Singleton
        /// <summary>
        /// Lazy creates the instance on the first read of Instance and returns that same object
        /// afterwards.
        /// </summary>
        static System.Lazy<clsYonetim> lazy = new System.Lazy<clsYonetim>(() => { return new clsYonetim(); });
        public static clsYonetim Instance
        {
            get
            {
                return lazy.Value;
            }
        }
        #endregion
        #region Ürün Barkod

        internal DataTable UrunBarkodListesi()
        {
            // The outer joins keep materials that have no unit or barcode, with nulls in those
            // columns. The S column starts at 0, so no row is selected, and ORDER BY 4, 5, 7 sorts
            // by S, category and description.
            DataTable dt = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT MZ.ID, MB.ID, BR.ID, CONVERT(BIT, 0) S, KT.ACIKLAMA AS KATEGORİ, MZ.KODU, MZ.ACIKLAMASI AS AÇIKLAMASI, MB.KODU, BR.BARKOD FROM LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_MALZEME AS MZ LEFT OUTER JOIN LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_KATEGORI AS KT ON MZ.KATEGORI_ID = KT.ID LEFT OUTER JOIN LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_MALZEME_BIRIMI AS MB ON MZ.ID = MB.ITEM_ID LEFT OUTER JOIN LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_BARKOD AS BR ON BR.BIRIM_ID = MB.ID ORDER BY 4, 5, 7", CommandType.Text, 60, out MyConnect.Instance.exp);
            // The fourth column, S, is made writable so the selection flag can be changed after
            // loading.
            dt.Columns[3].ReadOnly = false;
            return dt;
        }
        internal DataTable UrunBarkodListesi(string _UrunID)
        {
            int sayi;
            // Entries that do not parse as integers are dropped and the rest are trimmed, so "3,
            // abc, 12" becomes "3,12".
            string urunIDleri = string.Join(",", (_UrunID ?? string.Empty).Split(',').Where(x => int.TryParse(x.Trim(), out sayi)).Select(x => x.Trim()));
            // Here S starts at 1, so every listed row is selected, and most column headings come
            // from dilGetir.
            DataTable dt = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT MZ.ID, MB.ID, BR.ID, CONVERT(BIT, 1) S, KT.ACIKLAMA AS " + DRATERA.Language.clsLang.Instance.dilGetir(292) + ", MZ.KODU as " + Language.clsLang.Instance.dilGetir(172) + ", MZ.ACIKLAMASI AS " + Language.clsLang.Instance.dilGetir(148) + ", MB.KODU as " + Language.clsLang.Instance.dilGetir(1227) + ", BR.BARKOD FROM LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_MALZEME AS MZ LEFT OUTER JOIN LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_KATEGORI AS KT ON MZ.KATEGORI_ID = KT.ID LEFT OUTER JOIN LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_MALZEME_BIRIMI AS MB ON MZ.ID = MB.ITEM_ID LEFT OUTER JOIN LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_BARKOD AS BR ON BR.BIRIM_ID = MB.ID WHERE MZ.ID IN (" + urunIDleri + ") ORDER BY 4, 5, 7", CommandType.Text, 60, out MyConnect.Instance.exp);
            dt.Columns[3].ReadOnly = false;
            return dt;
        }
        /// <summary>
        /// tmID is bound to ITEM_ID and brID to BIRIM_ID, which is the reverse of their order in
        /// the column list.
        /// </summary>
        internal bool UrunBarkoduKaydet(int tmID, int brID, string bkID)
        {
            return MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "INSERT INTO LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_BARKOD (BIRIM_ID, ITEM_ID, BARKOD) VALUES (@BIRIM_ID, @ITEM_ID, @BARKOD)",
                CommandType.Text, 60, out MyConnect.Instance.exp,
                new KomutArgumanlari() { Parametre = brID, ParametreAdi = "@BIRIM_ID" },
                new KomutArgumanlari() { Parametre = tmID, ParametreAdi = "@ITEM_ID" },
                new KomutArgumanlari() { Parametre = bkID, ParametreAdi = "@BARKOD" }
                );

        }
        /// <summary>
        /// brdID is the barcode row's own ID, the third column of the listing.
        /// </summary>
        internal bool UrunBarkoduSil(int brdID)
        {
            return MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "DELETE FROM LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_BARKOD WHERE ID = @ID",
                CommandType.Text, 60, out MyConnect.Instance.exp,
                new KomutArgumanlari() { Parametre = brdID, ParametreAdi = "@ID" });
        }
        /// <summary>
        /// Returns true when the barcode is not yet used.
        /// </summary>
        internal bool UrunBarkoduYokMu(string barkod)
        {
            // Any existing match gives a count above zero, so the method returns false.
            return MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "SELECT COUNT(*) FROM LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_BARKOD WHERE BARKOD = @BARKOD", System.Data.CommandType.Text, 60, out MyConnect.Instance.exp, new KomutArgumanlari() { ParametreAdi = "@BARKOD", Parametre = barkod }) == 0;
        }
        #endregion
    }
}
