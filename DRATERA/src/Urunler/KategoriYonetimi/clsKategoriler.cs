/*
 * Reads and writes the current firm's categories in one firm-named table. NERDEN separates
 * product, customer and project categories, and UST_ID links a category to its parent. Reads go
 * through Oku, which maps the Kolonlar columns by position, and inserts and updates both send the
 * parameter set built by Argumanlar, with nulls passed as DBNull. The code helpers suggest the
 * next free code and check that a code is unused among siblings on one level, counting a null
 * parent as 0, the root. Deletion is refused while a sub-category or a product still points at the
 * category.
 */
using MyLibrary;
using System;
using System.Collections.Generic;
using System.Data;

namespace DRATERA.Urunler.KategoriYonetimi
{
    /// <summary>
    /// One row of LANRERO_&lt;firm&gt;_KATEGORI. Duzgun2 is the text the lists show, "KODU - ACIKLAMA";
    /// the product card takes the code back from the text before '-'.
    /// </summary>
    public class clsKategori
    {
        public int ID { get; set; }
        public int Nerden { get; set; }
        public string KategoriKodu { get; set; }
        public string Aciklamasi { get; set; }
        public int UstID { get; set; }
        public string SATIR_KODU { get; set; }
        public int ALT_KATEGORI_SAYISI { get; set; }
        public bool Renk { get; set; }
        public int RenKodu { get; set; }
        /// <summary>
        /// DateTime.MinValue marks an empty date: Oku reads DBNull as MinValue, and Argumanlar
        /// writes MinValue back as NULL.
        /// </summary>
        public DateTime BaslangicTar { get; set; }
        public DateTime BitisTar { get; set; }
        public string DetayAciklama { get; set; }
        /// <summary>
        /// Built from SATIR_KODU, not KategoriKodu. For example, "002" and "Boya" give "002 -
        /// Boya".
        /// </summary>
        public string Duzgun2 { get { return SATIR_KODU + " - " + Aciklamasi; } }
    }

    /// <summary>
    /// Product, customer and project categories of the user's firm, told apart by NERDEN.
    /// </summary>
    public class clsKategoriler
    {
        private static Lazy<clsKategoriler> lazy = new Lazy<clsKategoriler>(() => new clsKategoriler());
        public static clsKategoriler Instance { get { return lazy.Value; } }

        public enum KategoriTipleri
        {
            UrunKategorisi = 0,
            CariKategorisi = 1,
            ProjeKategorisi = 2
        }

        /// <summary>
        /// Built on every use from the logged-in user's firm code, so firm code "001" gives
        /// LANRERO_001_KATEGORI.
        /// </summary>
        private string Tablo { get { return "LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_KATEGORI"; } }

        private static MyConnect.KomutArgumanlari Arg(string ad, object deger)
        {
            // Null values are replaced with DBNull.Value so that the database receives NULL.
            return new MyConnect.KomutArgumanlari() { ParametreAdi = ad, Parametre = deger ?? DBNull.Value };
        }

        /// <summary>
        /// Oku reads row[0] to row[11] by position, so this order must match those indexes.
        /// </summary>
        private const string Kolonlar = "ID, NERDEN, KODU, ACIKLAMA, UST_ID, SATIR_KODU, ALT_KATEGORI_SAYISI, RENK, RENK_KODU, BASLANGIC, BITIS, DETAY_ACIKLAMA";

        private List<clsKategori> Oku(string sql, params MyConnect.KomutArgumanlari[] args)
        {
            List<clsKategori> data = new List<clsKategori>();
            foreach (DataRow row in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, sql, CommandType.Text, 60, out MyConnect.Instance.exp, args).Rows)
            {
                data.Add(new clsKategori()
                {
                    ID = row[0]._ToIntegerR(),
                    Nerden = row[1]._ToIntegerR(),
                    KategoriKodu = row[2]._ToString(),
                    Aciklamasi = row[3]._ToString(),
                    UstID = row[4]._ToIntegerR(),
                    SATIR_KODU = row[5]._ToString(),
                    ALT_KATEGORI_SAYISI = row[6]._ToIntegerR(),
                    Renk = row[7]._ToBooleanR(),
                    RenKodu = row[8]._ToIntegerR(),
                    BaslangicTar = row[9] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(row[9]),
                    BitisTar = row[10] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(row[10]),
                    DetayAciklama = row[11]._ToString()
                });
            }
            return data;
        }

        public clsKategori KategoriGetir(int ID)
        {
            List<clsKategori> liste = Oku("SELECT " + Kolonlar + " FROM " + Tablo + " WHERE ID = @ID", Arg("@ID", ID));
            // An unknown ID returns an empty category with ID 0 instead of null, so Duzgun2 on it
            // gives " - " and does not throw.
            return liste.Count > 0 ? liste[0] : new clsKategori() { KategoriKodu = "", Aciklamasi = "", SATIR_KODU = "" };
        }

        /// <summary>
        /// All categories of one kind ordered by their row code; with sadeceAltKategoriler only
        /// those that have no sub-categories (the ones products are put in).
        /// </summary>
        public List<clsKategori> KategoriListesi(KategoriTipleri tip, bool sadeceAltKategoriler)
        {
            // The KT alias lets the NOT EXISTS subquery match children against each outer row,
            // which leaves only categories without sub-categories.
            return Oku("SELECT " + Kolonlar + " FROM " + Tablo + " AS KT WHERE NERDEN = @NERDEN" +
                (sadeceAltKategoriler ? " AND NOT EXISTS (SELECT ID FROM " + Tablo + " WHERE UST_ID = KT.ID)" : "") +
                " ORDER BY SATIR_KODU", Arg("@NERDEN", (int)tip));
        }

        /// <summary>
        /// The next free code on one level: the highest numeric code plus one, three digits wide
        /// ("001", "002", ...).
        /// </summary>
        public string KategoriKodu(KategoriTipleri tip)
        {
            // The root level is requested as parent 0.
            return KategoriKodu(tip, 0);
        }

        public string KategoriKodu(KategoriTipleri tip, int UstID)
        {
            int enBuyuk = 0;
            // All siblings of the level are read, and the ISNULL makes rows with a NULL parent
            // count as root.
            foreach (clsKategori item in Oku("SELECT " + Kolonlar + " FROM " + Tablo + " WHERE NERDEN = @NERDEN AND ISNULL(UST_ID, 0) = @UST_ID", Arg("@NERDEN", (int)tip), Arg("@UST_ID", UstID)))
            {
                int kod;
                // Codes that are not numbers are skipped. For example, "001", "007" and "A1" give
                // a maximum of 7 and return "008", and an empty level returns "001". PadLeft never
                // shortens, so 1000 stays "1000".
                if (int.TryParse(item.KategoriKodu, out kod) && kod > enBuyuk) enBuyuk = kod;
            }
            return (enBuyuk + 1).ToString().PadLeft(3, '0');
        }

        /// <summary>True when the code is still free on the root level of this kind.</summary>
        public bool YeniKategoriKontrol(KategoriTipleri tip, string kodu)
        {
            return YeniKategoriKontrol(tip, 0, kodu);
        }

        /// <summary>True when the code is still free under the given parent.</summary>
        public bool YeniKategoriKontrol(KategoriTipleri tip, int UstID, string kodu)
        {
            // Counts rows of the same kind and level that already hold the code, and 0 means the
            // code is free.
            return MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "SELECT COUNT(ID) FROM " + Tablo + " WHERE NERDEN = @NERDEN AND ISNULL(UST_ID, 0) = @UST_ID AND KODU = @KODU", CommandType.Text, 60, out MyConnect.Instance.exp,
                Arg("@NERDEN", (int)tip), Arg("@UST_ID", UstID), Arg("@KODU", kodu)) == 0;
        }

        /// <summary>True when no other category of the same level holds the code.</summary>
        public bool GuncelKategoriKontrol(KategoriTipleri tip, int ID, string kodu, int UstID)
        {
            // Excludes the category's own row, so saving it with its unchanged code still passes.
            return MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "SELECT COUNT(ID) FROM " + Tablo + " WHERE NERDEN = @NERDEN AND ISNULL(UST_ID, 0) = @UST_ID AND KODU = @KODU AND ID <> @ID", CommandType.Text, 60, out MyConnect.Instance.exp,
                Arg("@NERDEN", (int)tip), Arg("@UST_ID", UstID), Arg("@KODU", kodu), Arg("@ID", ID)) == 0;
        }

        private MyConnect.KomutArgumanlari[] Argumanlar(clsKategori k)
        {
            // The same array serves both insert and update. When SATIR_KODU is null, it falls back
            // to the category code.
            return new MyConnect.KomutArgumanlari[] {
                Arg("@NERDEN", k.Nerden), Arg("@KODU", k.KategoriKodu), Arg("@ACIKLAMA", k.Aciklamasi), Arg("@UST_ID", k.UstID),
                Arg("@SATIR_KODU", k.SATIR_KODU ?? k.KategoriKodu), Arg("@ALT_KATEGORI_SAYISI", k.ALT_KATEGORI_SAYISI), Arg("@RENK", k.Renk), Arg("@RENK_KODU", k.RenKodu),
                Arg("@BASLANGIC", k.BaslangicTar == DateTime.MinValue ? (object)null : k.BaslangicTar),
                Arg("@BITIS", k.BitisTar == DateTime.MinValue ? (object)null : k.BitisTar),
                Arg("@DETAY_ACIKLAMA", k.DetayAciklama), Arg("@KULLANICI_ID", clsGenel.User.ID), Arg("@ID", k.ID) };
        }

        /// <summary>Returns the new category's ID (0 on failure).</summary>
        public int KategoriEkle(clsKategori k)
        {
            // The insert and SCOPE_IDENTITY run in one batch, so the ID returned belongs to this
            // row.
            return MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "INSERT INTO " + Tablo + " (NERDEN, KODU, ACIKLAMA, UST_ID, SATIR_KODU, ALT_KATEGORI_SAYISI, RENK, RENK_KODU, BASLANGIC, BITIS, DETAY_ACIKLAMA, KULLANICI_ID) " +
                "VALUES (@NERDEN, @KODU, @ACIKLAMA, @UST_ID, @SATIR_KODU, @ALT_KATEGORI_SAYISI, @RENK, @RENK_KODU, @BASLANGIC, @BITIS, @DETAY_ACIKLAMA, @KULLANICI_ID); SELECT SCOPE_IDENTITY()",
                CommandType.Text, 60, out MyConnect.Instance.exp, Argumanlar(k));
        }

        public bool KategoriGuncelle(clsKategori k)
        {
            return MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "UPDATE " + Tablo + " SET NERDEN = @NERDEN, KODU = @KODU, ACIKLAMA = @ACIKLAMA, UST_ID = @UST_ID, SATIR_KODU = @SATIR_KODU, " +
                "RENK = @RENK, RENK_KODU = @RENK_KODU, BASLANGIC = @BASLANGIC, BITIS = @BITIS, DETAY_ACIKLAMA = @DETAY_ACIKLAMA, KULLANICI_ID = @KULLANICI_ID WHERE ID = @ID",
                CommandType.Text, 60, out MyConnect.Instance.exp, Argumanlar(k));
        }

        /// <summary>A category is removed only while no sub-category and no product uses it.</summary>
        public bool KategoriSil(int ID)
        {
            // One query adds the sub-category count to the count of products in the firm's MALZEME
            // table. For example, 0 sub-categories and 2 products give 2, and the method returns
            // false without deleting.
            if (MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "SELECT (SELECT COUNT(ID) FROM " + Tablo + " WHERE UST_ID = @ID) + (SELECT COUNT(ID) FROM LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_MALZEME WHERE KATEGORI_ID = @ID)",
                CommandType.Text, 60, out MyConnect.Instance.exp, Arg("@ID", ID)) > 0) return false;
            return MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "DELETE FROM " + Tablo + " WHERE ID = @ID", CommandType.Text, 60, out MyConnect.Instance.exp, Arg("@ID", ID));
        }

        /// <summary>Product types (LANRERO_TURU) for the card's type list: ID and NAME_.</summary>
        public DataTable UrunTuru()
        {
            // CODE is aliased to NAME_, the column name the card's type list reads.
            return MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT ID, CODE AS NAME_ FROM LANRERO_TURU ORDER BY ID", CommandType.Text, 60, out MyConnect.Instance.exp);
        }
    }
}
