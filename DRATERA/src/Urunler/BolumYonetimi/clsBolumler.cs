/*
 * Reads and writes the sections of a floor in LANRERO_BOLUMLER through the shared MyConnect
 * helper, passing each call 60 and the helper's exp field as the out argument. The list joins each
 * section to the customer row the user's firm keeps for it. The insert records the current user as
 * owner and returns the new identity. The code helper suggests the next three-digit code for a
 * floor. The class keeps no state of its own and is reached through one lazily built instance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MyLibrary;
using static MyLibrary.MyConnect;

namespace DRATERA.Urunler.BolumYonetimi
{
    /// <summary>
    /// Sections (LANRERO_BOLUMLER), the last level of an address: area, street, door, floor, section.
    /// </summary>
    public class clsBolumler
    {
        /// <summary>
        /// Lazy&lt;T&gt; creates the single instance on the first read of Instance, and its default
        /// mode lets only one thread run the factory.
        /// </summary>
        private static Lazy<clsBolumler> Lazy = new Lazy<clsBolumler>(() => new clsBolumler());
        public static clsBolumler Instance { get { return Lazy.Value; } }

        /// <summary>
        /// Sections of one floor, sorted by section code, with the customer the section is kept for
        /// in the user's firm (LANRERO_BOLUM_CARILERI), if any.
        /// </summary>
        public List<clsBolum> BolumListesi(int katID)
        {
            List<clsBolum> sonuc = new List<clsBolum>();
            // The firm code goes into the table name through string.Format because a table name
            // cannot be a parameter. Both joins are LEFT, so a section with no customer still
            // appears, with CARI_ID 0 from ISNULL. A section with more than one customer row for
            // the firm appears once for each of those rows.
            foreach (DataRow item in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, string.Format(@"SELECT BL.ID, BL.KAT_ID, BL.KULLANICI_ID, BL.KODU, BL.ACIKLAMASI, BL.BARKOD, BL.EN, BL.BOY, BL.DERINLIK,
ISNULL(BC.CARI_ID, 0), '(' + CR.KODU + ') ' + CR.ACIKLAMASI FROM LANRERO_BOLUMLER AS BL
LEFT OUTER JOIN LANRERO_BOLUM_CARILERI AS BC ON BC.BOLUM_ID = BL.ID AND BC.FIRMA_ID = @FIRMA_ID
LEFT OUTER JOIN LANRERO_{0}_CARILER AS CR ON CR.ID = BC.CARI_ID
WHERE BL.KAT_ID = @KAT_ID ORDER BY BL.KODU", clsGenel.User.firmaBilgileri.FirmaKodu), CommandType.Text, 60, out MyConnect.Instance.exp,
                new KomutArgumanlari { Parametre = katID, ParametreAdi = "@KAT_ID" },
                new KomutArgumanlari { Parametre = clsGenel.User.firmaBilgileri.FirmaID, ParametreAdi = "@FIRMA_ID" }).Rows)
            {
                // Values are read by position, so these indexes must follow the SELECT list: 9 is
                // the ISNULL'd customer ID and 10 is the "(code) description" text.
                sonuc.Add(new clsBolum
                {
                    BolumID = item[0]._ToIntegerR(),
                    KatID = item[1]._ToIntegerR(),
                    KullaniciID = item[2]._ToIntegerR(),
                    BolumKodu = item[3]._ToString(),
                    BolumAciklamasi = item[4]._ToString(),
                    Barkod = item[5]._ToString(),
                    En = item[6]._ToDoubleR(),
                    Boy = item[7]._ToDoubleR(),
                    Derinlik = item[8]._ToDoubleR(),
                    CariID = item[9]._ToIntegerR(),
                    CariBilgisi = item[10]._ToString()
                });
            }
            return sonuc;
        }

        /// <summary>
        /// Inserts the section under the current user and returns its identity.
        /// </summary>
        public int BolumEkle(clsBolum bolum)
        {
            // The insert and SCOPE_IDENTITY run in one batch, so the identity returned is this
            // row's. A null barcode is sent as an empty string, and the owner comes from the
            // logged-in user, not from bolum.KullaniciID.
            return MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, @"INSERT INTO LANRERO_BOLUMLER (KAT_ID, KODU, ACIKLAMASI, BARKOD, KULLANICI_ID, EN, BOY, DERINLIK)
VALUES (@KAT_ID, @KODU, @ACIKLAMASI, @BARKOD, @KULLANICI_ID, @EN, @BOY, @DERINLIK); SELECT SCOPE_IDENTITY()", CommandType.Text, 60, out MyConnect.Instance.exp,
                new KomutArgumanlari { Parametre = bolum.KatID, ParametreAdi = "@KAT_ID" },
                new KomutArgumanlari { Parametre = bolum.BolumKodu, ParametreAdi = "@KODU" },
                new KomutArgumanlari { Parametre = bolum.BolumAciklamasi, ParametreAdi = "@ACIKLAMASI" },
                new KomutArgumanlari { Parametre = bolum.Barkod ?? "", ParametreAdi = "@BARKOD" },
                new KomutArgumanlari { Parametre = clsGenel.User.ID, ParametreAdi = "@KULLANICI_ID" },
                new KomutArgumanlari { Parametre = bolum.En, ParametreAdi = "@EN" },
                new KomutArgumanlari { Parametre = bolum.Boy, ParametreAdi = "@BOY" },
                new KomutArgumanlari { Parametre = bolum.Derinlik, ParametreAdi = "@DERINLIK" });
        }

        /// <summary>
        /// Next section code of a floor: the highest code plus one, three digits ("001" when none).
        /// </summary>
        public string BolumKodu(int katID)
        {
            // Example: with codes "007" and "012", MAX gives "012", CONVERT and +1 give 13,
            // STR(13,3) gives " 13", and REPLACE turns the space into a zero, giving "013". With
            // no rows MAX is NULL and ISNULL returns "001".
            return MyConnect.Instance.ExecuteScalar(clsGenel.MyConnect, "SELECT ISNULL(REPLACE(STR(CONVERT(int, MAX(KODU))+1,3), SPACE(1), '0'),'001') from LANRERO_BOLUMLER WHERE KAT_ID = @KAT_ID", CommandType.Text, 60, out MyConnect.Instance.exp,
                new KomutArgumanlari { Parametre = katID, ParametreAdi = "@KAT_ID" })._ToString();
        }
    }
}
