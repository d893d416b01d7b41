/*
 * Reads and writes customers in per-firm tables whose names are built from the firm code, sending
 * values through MyConnect.Instance as parameters. Every call passes out MyConnect.Instance.exp,
 * so that shared field holds what the latest call reported. Callers must read it before making any
 * other call. List queries go through Liste, which has a fixed column layout and adds the caller's
 * filter. Apart from CariEkle and AktifCariGetir with an ID, all methods use the table of the
 * logged-in user's firm, taken from clsGenel.User.
 */
using MyLibrary;
using System;
using System.Data;

namespace DRATERA.Cariler
{
    public class clsCariler
    {
        /// <summary>
        /// Lazy&lt;T&gt; built from a factory alone uses the thread-safe mode, so a single instance
        /// is created on the first read of Instance.
        /// </summary>
        private static readonly Lazy<clsCariler> lazy = new Lazy<clsCariler>(() => new clsCariler());
        public static clsCariler Instance { get { return lazy.Value; } }

        /// <summary>
        /// Adds the customer to company firmaNo's table and returns its new ID, 0 when the insert
        /// fails (the error is in MyConnect.Instance.exp). "]" in firmaNo is doubled so the name
        /// stays one bracketed identifier.
        /// </summary>
        public int CariEkle(string firmaNo, clsCari cari)
        {
            // SCOPE_IDENTITY gives the identity made in this batch, so the returned ID is that of
            // this row even when other sessions insert at the same time. A null firmaNo becomes an
            // empty code. TemsilciID is not inserted; only CariGuncelle writes the sales
            // representative.
            return MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect,
                "INSERT INTO [LANRERO_" + (firmaNo ?? "").Replace("]", "]]") + "_CARILER] (KODU, ACIKLAMASI, ADRES, ULKE_ID, IL_ID, ILCE_ID, KATEGORI_ID, DOVIZ_CINSI, DURUMU, EPOSTA, KARALISTE, VERGIDAIRESI, VERGINO, OZELKODU1, OZELKODU2, OZELKODU3, OZELKODU4, TELEFON1, TELEFON2, YETKILI, ZIYARET_GUNU) " +
                "VALUES (@KODU, @ACIKLAMASI, @ADRES, @ULKE_ID, @IL_ID, @ILCE_ID, @KATEGORI_ID, @DOVIZ_CINSI, @DURUMU, @EPOSTA, @KARALISTE, @VERGIDAIRESI, @VERGINO, @OZELKODU1, @OZELKODU2, @OZELKODU3, @OZELKODU4, @TELEFON1, @TELEFON2, @YETKILI, @ZIYARET_GUNU); SELECT SCOPE_IDENTITY()",
                CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { Parametre = cari.KODU, ParametreAdi = "@KODU" },
                new MyConnect.KomutArgumanlari { Parametre = cari.ACIKLAMASI, ParametreAdi = "@ACIKLAMASI" },
                new MyConnect.KomutArgumanlari { Parametre = cari.ADRES, ParametreAdi = "@ADRES" },
                new MyConnect.KomutArgumanlari { Parametre = cari.ULKE_ID, ParametreAdi = "@ULKE_ID" },
                new MyConnect.KomutArgumanlari { Parametre = cari.IL_ID, ParametreAdi = "@IL_ID" },
                new MyConnect.KomutArgumanlari { Parametre = cari.ILCE_ID, ParametreAdi = "@ILCE_ID" },
                new MyConnect.KomutArgumanlari { Parametre = cari.KategoriID, ParametreAdi = "@KATEGORI_ID" },
                new MyConnect.KomutArgumanlari { Parametre = cari.DovizCinsi, ParametreAdi = "@DOVIZ_CINSI" },
                new MyConnect.KomutArgumanlari { Parametre = cari.DURUMU, ParametreAdi = "@DURUMU" },
                new MyConnect.KomutArgumanlari { Parametre = cari.EPOSTA, ParametreAdi = "@EPOSTA" },
                new MyConnect.KomutArgumanlari { Parametre = cari.KARALISTE, ParametreAdi = "@KARALISTE" },
                new MyConnect.KomutArgumanlari { Parametre = cari.VERGI_DAIRESI, ParametreAdi = "@VERGIDAIRESI" },
                new MyConnect.KomutArgumanlari { Parametre = cari.VERGI_NO, ParametreAdi = "@VERGINO" },
                new MyConnect.KomutArgumanlari { Parametre = cari.OZEL1, ParametreAdi = "@OZELKODU1" },
                new MyConnect.KomutArgumanlari { Parametre = cari.OZEL2, ParametreAdi = "@OZELKODU2" },
                new MyConnect.KomutArgumanlari { Parametre = cari.OZEL3, ParametreAdi = "@OZELKODU3" },
                new MyConnect.KomutArgumanlari { Parametre = cari.OZEL4, ParametreAdi = "@OZELKODU4" },
                new MyConnect.KomutArgumanlari { Parametre = cari.TELEFON1, ParametreAdi = "@TELEFON1" },
                new MyConnect.KomutArgumanlari { Parametre = cari.TELEFON2, ParametreAdi = "@TELEFON2" },
                new MyConnect.KomutArgumanlari { Parametre = cari.YETKILI, ParametreAdi = "@YETKILI" },
                new MyConnect.KomutArgumanlari { Parametre = cari.ZiyaretGunu, ParametreAdi = "@ZIYARET_GUNU" });
        }

        /// <summary>
        /// Unlike CariEkle, this adds no brackets and does not double "]". The firm code must
        /// therefore form a valid bare identifier, e.g. "001" gives LANRERO_001_CARILER.
        /// </summary>
        private static string Tablo(string firmaNo) { return "LANRERO_" + firmaNo + "_CARILER"; }

        /// <summary>
        /// The customer list the customer screen shows, by position: 0 ID, 1 status (A/P), 2
        /// category, 3-5 category, country and city ids, 6 tax number, 7 code, 8 title, 9 balance
        /// and 10 its side (filled from the accounting link), 11-12 the category's colour flag
        /// and colour, 13 risk limit, 14 phone. The filter is added after WHERE.
        /// </summary>
        private DataTable Liste(string firmaNo, string filtre, params MyConnect.KomutArgumanlari[] prm)
        {
            // The LEFT OUTER JOIN keeps customers whose category is 0 or missing; their category
            // columns are then NULL. The balance and limit placeholders are FLOAT zeros so they
            // can later hold fractions. The filter is pasted into the SQL text as given, so any
            // values in it must come in as prm parameters, as SalesmanCariGetir does. The category
            // table name is built from firmaNo the same way Tablo does it.
            return MyConnect.Instance.ExecuteReader(clsGenel.MyConnect,
                "SELECT CR.ID, CASE CR.DURUMU WHEN 1 THEN 'A' ELSE 'P' END AS #, KT.ACIKLAMA AS KATEGORİ, CR.KATEGORI_ID, CR.ULKE_ID, CR.IL_ID, CR.VERGINO AS [VERGİ NO], CR.KODU, CR.ACIKLAMASI AS ÜNVAN, " +
                "CONVERT(FLOAT, 0) AS BAKİYE, '' AS [B/A], KT.RENK, KT.RENK_KODU, CONVERT(FLOAT, 0) AS LİMİT, CR.TELEFON1 AS TELEFON FROM " + Tablo(firmaNo) + " AS CR LEFT OUTER JOIN LANRERO_" + firmaNo + "_KATEGORI AS KT ON CR.KATEGORI_ID = KT.ID " +
                "WHERE " + filtre + " ORDER BY CR.KODU", CommandType.Text, 60, out MyConnect.Instance.exp, prm);
        }

        /// <summary>All customers of the user's firm.</summary>
        public DataTable CariGetir()
        {
            // "1 = 1" keeps the WHERE clause valid when no filter is wanted.
            return Liste(clsGenel.User.firmaBilgileri.FirmaKodu, "1 = 1");
        }

        /// <summary>
        /// Active customers of the user's firm, or of the firm with the given ID when one is given
        /// (a web customer's own firm).
        /// </summary>
        public DataTable AktifCariGetir(int firmaID = 0)
        {
            // A firmaID of 0 or below falls back to the user's own firm; otherwise the firm's code
            // is read from LANRERO_FIRMALAR and used to name the tables.
            string firmaNo = firmaID > 0
                ? MyConnect.Instance.ExecuteScalar(clsGenel.MyConnect, "SELECT KODU FROM LANRERO_FIRMALAR WHERE ID = @ID", CommandType.Text, 60, out MyConnect.Instance.exp,
                    new MyConnect.KomutArgumanlari { Parametre = firmaID, ParametreAdi = "@ID" })._ToString()
                : clsGenel.User.firmaBilgileri.FirmaKodu;
            return Liste(firmaNo, "CR.DURUMU = 1");
        }

        /// <summary>The customers that stand for the firms (special code 1 'FRM'), for transfers between firms.</summary>
        public DataTable FirmaCarileriGetir()
        {
            // The 'FRM' literal sits in the SQL text itself, and passive customers are included,
            // unlike in AktifCariGetir.
            return Liste(clsGenel.User.firmaBilgileri.FirmaKodu, "CR.OZELKODU1 = 'FRM'");
        }

        /// <summary>The active customers whose sales representative is the user.</summary>
        public DataTable SalesmanCariGetir()
        {
            // The user ID travels as @KULLANICI through Liste's prm; passive customers are left
            // out.
            return Liste(clsGenel.User.firmaBilgileri.FirmaKodu, "CR.DURUMU = 1 AND CR.T_KULLANICI_ID = @KULLANICI",
                new MyConnect.KomutArgumanlari { Parametre = clsGenel.User.ID, ParametreAdi = "@KULLANICI" });
        }

        /// <summary>pasif true makes the customer passive, false active.</summary>
        public bool CariStatusu(int cariID, bool pasif)
        {
            // The flag is inverted because DURUMU true means active, e.g. CariStatusu(5, true)
            // sets DURUMU to false for ID 5.
            return MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "UPDATE " + Tablo(clsGenel.User.firmaBilgileri.FirmaKodu) + " SET DURUMU = @DURUMU WHERE ID = @ID", CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { Parametre = !pasif, ParametreAdi = "@DURUMU" },
                new MyConnect.KomutArgumanlari { Parametre = cariID, ParametreAdi = "@ID" });
        }

        /// <summary>False when the delete fails, e.g. while slips or orders still refer to the customer.</summary>
        public bool CariSil(int cariID)
        {
            return MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "DELETE FROM " + Tablo(clsGenel.User.firmaBilgileri.FirmaKodu) + " WHERE ID = @ID", CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { Parametre = cariID, ParametreAdi = "@ID" });
        }

        /// <summary>The customer with the given ID; an empty customer with ID 0 when there is none.</summary>
        public clsCari CariBilgisi(int cariID)
        {
            // Only the loop assigns fields, so for an unknown ID the string properties stay null,
            // not empty.
            clsCari cari = new clsCari();
            // Fields are read by position: the dr indexes 0 to 21 below must follow the SELECT's
            // column order. ID is not selected and is set from the argument instead. If several
            // rows matched, each pass would replace cari and the last row would win.
            foreach (DataRow dr in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT KODU, ACIKLAMASI, ADRES, ULKE_ID, IL_ID, ILCE_ID, KATEGORI_ID, DOVIZ_CINSI, DURUMU, EPOSTA, KARALISTE, VERGIDAIRESI, VERGINO, OZELKODU1, OZELKODU2, OZELKODU3, OZELKODU4, TELEFON1, TELEFON2, YETKILI, ZIYARET_GUNU, T_KULLANICI_ID FROM " + Tablo(clsGenel.User.firmaBilgileri.FirmaKodu) + " WHERE ID = @ID", CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { Parametre = cariID, ParametreAdi = "@ID" }).Rows)
            {
                // Nulls are turned into values by the MyLibrary helpers _ToString, _ToIntegerR and
                // _ToBooleanR, whatever they return for DBNull.
                cari = new clsCari
                {
                    ID = cariID, KODU = dr[0]._ToString(), ACIKLAMASI = dr[1]._ToString(), ADRES = dr[2]._ToString(), ULKE_ID = dr[3]._ToIntegerR(), IL_ID = dr[4]._ToIntegerR(), ILCE_ID = dr[5]._ToIntegerR(),
                    KategoriID = dr[6]._ToIntegerR(), DovizCinsi = dr[7]._ToString(), DURUMU = dr[8]._ToBooleanR(), EPOSTA = dr[9]._ToString(), KARALISTE = dr[10]._ToBooleanR(), VERGI_DAIRESI = dr[11]._ToString(),
                    VERGI_NO = dr[12]._ToString(), OZEL1 = dr[13]._ToString(), OZEL2 = dr[14]._ToString(), OZEL3 = dr[15]._ToString(), OZEL4 = dr[16]._ToString(), TELEFON1 = dr[17]._ToString(),
                    TELEFON2 = dr[18]._ToString(), YETKILI = dr[19]._ToString(), ZiyaretGunu = dr[20]._ToString(), TemsilciID = dr[21]._ToIntegerR()
                };
            }
            return cari;
        }

        /// <summary>Writes every field of the customer, its sales representative included.</summary>
        public bool CariGuncelle(clsCari cari)
        {
            // The country, province and district IDs are not in the SET list, so an update keeps
            // their stored values. Parameters are matched by name, so their order need not follow
            // the SQL text.
            return MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect,
                "UPDATE " + Tablo(clsGenel.User.firmaBilgileri.FirmaKodu) + " SET KODU = @KODU, ACIKLAMASI = @ACIKLAMASI, ADRES = @ADRES, KATEGORI_ID = @KATEGORI_ID, DOVIZ_CINSI = @DOVIZ_CINSI, DURUMU = @DURUMU, EPOSTA = @EPOSTA, KARALISTE = @KARALISTE, " +
                "VERGIDAIRESI = @VERGIDAIRESI, VERGINO = @VERGINO, OZELKODU1 = @OZELKODU1, OZELKODU2 = @OZELKODU2, OZELKODU3 = @OZELKODU3, OZELKODU4 = @OZELKODU4, TELEFON1 = @TELEFON1, TELEFON2 = @TELEFON2, YETKILI = @YETKILI, ZIYARET_GUNU = @ZIYARET_GUNU, T_KULLANICI_ID = @T_KULLANICI_ID WHERE ID = @ID",
                CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { Parametre = cari.ID, ParametreAdi = "@ID" },
                new MyConnect.KomutArgumanlari { Parametre = cari.KODU, ParametreAdi = "@KODU" },
                new MyConnect.KomutArgumanlari { Parametre = cari.ACIKLAMASI, ParametreAdi = "@ACIKLAMASI" },
                new MyConnect.KomutArgumanlari { Parametre = cari.ADRES, ParametreAdi = "@ADRES" },
                new MyConnect.KomutArgumanlari { Parametre = cari.KategoriID, ParametreAdi = "@KATEGORI_ID" },
                new MyConnect.KomutArgumanlari { Parametre = cari.DovizCinsi, ParametreAdi = "@DOVIZ_CINSI" },
                new MyConnect.KomutArgumanlari { Parametre = cari.DURUMU, ParametreAdi = "@DURUMU" },
                new MyConnect.KomutArgumanlari { Parametre = cari.EPOSTA, ParametreAdi = "@EPOSTA" },
                new MyConnect.KomutArgumanlari { Parametre = cari.KARALISTE, ParametreAdi = "@KARALISTE" },
                new MyConnect.KomutArgumanlari { Parametre = cari.VERGI_DAIRESI, ParametreAdi = "@VERGIDAIRESI" },
                new MyConnect.KomutArgumanlari { Parametre = cari.VERGI_NO, ParametreAdi = "@VERGINO" },
                new MyConnect.KomutArgumanlari { Parametre = cari.OZEL1, ParametreAdi = "@OZELKODU1" },
                new MyConnect.KomutArgumanlari { Parametre = cari.OZEL2, ParametreAdi = "@OZELKODU2" },
                new MyConnect.KomutArgumanlari { Parametre = cari.OZEL3, ParametreAdi = "@OZELKODU3" },
                new MyConnect.KomutArgumanlari { Parametre = cari.OZEL4, ParametreAdi = "@OZELKODU4" },
                new MyConnect.KomutArgumanlari { Parametre = cari.TELEFON1, ParametreAdi = "@TELEFON1" },
                new MyConnect.KomutArgumanlari { Parametre = cari.TELEFON2, ParametreAdi = "@TELEFON2" },
                new MyConnect.KomutArgumanlari { Parametre = cari.YETKILI, ParametreAdi = "@YETKILI" },
                new MyConnect.KomutArgumanlari { Parametre = cari.ZiyaretGunu, ParametreAdi = "@ZIYARET_GUNU" },
                new MyConnect.KomutArgumanlari { Parametre = cari.TemsilciID, ParametreAdi = "@T_KULLANICI_ID" });
        }

        /// <summary>True while no other customer of the user's firm has the code.</summary>
        public bool CariKontrol(int cariID, string kodu)
        {
            // Leaving out the customer's own ID lets it keep its code when it is edited. A count
            // of 1 or more gives false. CariEkle's summary says ExecuteScalar_Int returns 0 when
            // the command fails, and 0 here reads as "code free". Check MyConnect.Instance.exp to
            // tell the two cases apart.
            return MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "SELECT COUNT(ID) FROM " + Tablo(clsGenel.User.firmaBilgileri.FirmaKodu) + " WHERE KODU = @KODU AND ID <> @ID", CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { Parametre = kodu, ParametreAdi = "@KODU" },
                new MyConnect.KomutArgumanlari { Parametre = cariID, ParametreAdi = "@ID" }) == 0;
        }
    }
}
