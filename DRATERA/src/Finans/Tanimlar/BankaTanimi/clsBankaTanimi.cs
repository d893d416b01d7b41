/*
 * Reads and writes bank records through the shared MyConnect helper, reached through a single
 * lazily built instance. Queries take the firm code from the logged-in user's firm details, except
 * BankaEkle, which receives it as an argument. Each call passes MyConnect.Instance.exp as its out
 * argument, so the last database error stays in that shared field for callers such as the edit
 * form to show. Adding checks for a duplicate code before inserting, and the full list joins each
 * bank to its sub-accounts to count them.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using MyLibrary;
using static MyLibrary.MyConnect;

namespace DRATERA.Finans.Tanimlar.BankaTanimi
{
    /// <summary>
    /// Data access for the current firm's banks. Each firm has its own LANRERO_&lt;firm
    /// code&gt;_BANKA table, so the firm code is spliced into every table name.
    /// </summary>
    public class clsBankaTanimi
    {
        /// <summary>
        /// Returns the object created by the Lazy field on first access; later reads get the same
        /// object.
        /// </summary>
        public static clsBankaTanimi Instance
        {
            get { return Lazy.Value; }
        }
        public clsBankaTanimi()
        {

        }
        /// <summary>
        /// Returns -1 without inserting when frmNo's table already has a row with this KODU;
        /// otherwise the same batch runs the INSERT and SELECT SCOPE_IDENTITY(), so the new row's
        /// identity comes back as the scalar result, and callers treat a value above zero as
        /// success.
        /// </summary>
        public int BankaEkle(clsBanka banka, string frmNo)
        {
            if (MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect,
                "SELECT COUNT(ID) FROM LANRERO_" + frmNo + "_BANKA WHERE KODU = @KODU",
                CommandType.Text,
                60, out MyConnect.Instance.exp,
                new KomutArgumanlari() { Parametre = banka.Kodu, ParametreAdi = "@KODU" }
                ) == 0)
            {
                return MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect,
                    "INSERT INTO LANRERO_" + frmNo + "_BANKA (KODU, ACIKLAMA, OZEL_KOD, AKTIF) VALUES (@KODU, @ACIKLAMA, @OZEL_KOD, @AKTIF); SELECT SCOPE_IDENTITY()",
                    CommandType.Text,
                    60, out MyConnect.Instance.exp,
                    new KomutArgumanlari() { Parametre = banka.Kodu, ParametreAdi = "@KODU" },
                    new KomutArgumanlari() { Parametre = banka.Aciklama, ParametreAdi = "@ACIKLAMA" },
                    new KomutArgumanlari() { Parametre = banka.Aktif, ParametreAdi = "@AKTIF" },
                    new KomutArgumanlari() { Parametre = banka.OzelKod, ParametreAdi = "@OZEL_KOD" }
                    );
            }
            return -1;
        }

        /// <summary>
        /// Overwrites the row matched by banka.ID in the current firm's table, KODU included, with
        /// no duplicate-code check.
        /// </summary>
        public bool BankaGuncelle(clsBanka banka)
        {
            return MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect,
                  "UPDATE LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_BANKA SET KODU = @KODU, ACIKLAMA = @ACIKLAMA, OZEL_KOD = @OZEL_KOD, AKTIF = @AKTIF WHERE ID = @ID",
                    CommandType.Text,
                  60, out MyConnect.Instance.exp,
                    new KomutArgumanlari() { Parametre = banka.ID, ParametreAdi = "@ID" },
                    new KomutArgumanlari() { Parametre = banka.Kodu, ParametreAdi = "@KODU" },
                    new KomutArgumanlari() { Parametre = banka.Aciklama, ParametreAdi = "@ACIKLAMA" },
                    new KomutArgumanlari() { Parametre = banka.Aktif, ParametreAdi = "@AKTIF" },
                    new KomutArgumanlari() { Parametre = banka.OzelKod, ParametreAdi = "@OZEL_KOD" });
        }

        public DataTable BankaListesi()
        {
            // The LEFT OUTER JOIN keeps banks with no _HESAP rows and COUNT(FS.ID) skips their
            // NULLs, so such a bank shows 0 sub-accounts while one with three linked accounts
            // shows 3; AKTIF 1 shows as 'A', anything else as 'P'.
            return MyConnect.Instance.ExecuteReader(clsGenel.MyConnect,
                "SELECT FB.ID, CASE FB.AKTIF WHEN 1 THEN 'A' ELSE 'P' END AS #, FB.KODU, FB.ACIKLAMA [BANKA BİLGİSİ], COUNT(FS.ID) [ALT HESAP SAYISI] FROM LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_BANKA AS FB LEFT OUTER JOIN LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_HESAP AS FS ON FB.ID = FS.BANKA_ID GROUP BY FB.ID, FB.AKTIF, FB.KODU, FB.ACIKLAMA ORDER BY FB.KODU",
                CommandType.Text, 60, out MyConnect.Instance.exp);
        }
        public DataTable BankaListesiAktif()
        {
            return MyConnect.Instance.ExecuteReader(clsGenel.MyConnect,
                "SELECT ID, KODU, ACIKLAMA FROM LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_BANKA WHERE AKTIF = 1",
                CommandType.Text, 60, out MyConnect.Instance.exp);
        }

        /// <summary>
        /// ID and the other fields are set only inside the loop, so when no row matches, the caller
        /// gets a fresh clsBanka with its defaults.
        /// </summary>
        public clsBanka BankaGetir(int ID)
        {
            clsBanka banka = new clsBanka();

            foreach (DataRow item in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect,
                $"SELECT AKTIF, KODU, ACIKLAMA, OZEL_KOD FROM LANRERO_{clsGenel.User.firmaBilgileri.FirmaKodu}_BANKA WHERE ID = {ID}",
                CommandType.Text, 60, out MyConnect.Instance.exp).Rows)
            {
                banka.ID = ID;
                banka.Aktif = item[0]._ToBooleanR();
                banka.Kodu = item[1]._ToString();
                banka.Aciklama = item[2]._ToString();
                banka.OzelKod = item[3]._ToString();
            }
            return banka;
        }

        /// <summary>
        /// True when no bank of the current firm uses code v, meaning the code is free to add.
        /// </summary>
        internal bool BankaKontrol(string v)
        {
            return MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect,
                "SELECT COUNT(ID) FROM LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_BANKA WHERE KODU = @KODU",
                CommandType.Text,
                60, out MyConnect.Instance.exp,
                new KomutArgumanlari() { Parametre = v, ParametreAdi = "@KODU" }
                ) == 0;
        }

        /// <summary>
        /// Lazy&lt;T&gt; in its default thread-safety mode runs this factory once, even when
        /// several threads read Instance together.
        /// </summary>
        private static Lazy<clsBankaTanimi> Lazy = new Lazy<clsBankaTanimi>(() =>
        {
            return new clsBankaTanimi();
        });
    }
}
