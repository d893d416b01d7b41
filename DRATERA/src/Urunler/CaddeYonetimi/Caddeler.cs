/*
 * Reads and writes warehouse aisle rows of LANRERO_CADDELER, each joined to its area in
 * LANRERO_ALANLAR, and maps them to clsCadde objects. Reads return one aisle by ID, the aisles of
 * the signed-in user's depot, or the aisles of one area. Writes insert, update and delete single
 * rows. Count queries back the rules that callers apply before writing: an aisle code is unique
 * within its area, and an aisle is deleted only when no door row points at it. The write methods
 * do not run these checks themselves, and every call writes its error out-parameter into the
 * shared MyConnect.Instance.exp field, which the next call overwrites.
 */
using MyLibrary;
using DRATERA.Urunler.AlanYonetimi;
using System;
using System.Collections.Generic;
using System.Data;

namespace DRATERA.Urunler.CaddeYonetimi
{
    /// <summary>
    /// One aisle plus the area it belongs to; the fetch methods fill ID, KullaniciID, AlanID and
    /// the four text fields from the same seven columns in the same order, and leave Durum and
    /// Kullanimda_mi at false.
    /// </summary>
    public class clsCadde
    {
        public int ID { get; set; }
        public int AlanID { get; set; }
        public int KullaniciID { get; set; }
        /// <summary>
        /// AlanKodu and Aciklamasi hold the area's code and description (AL.KODU, AL.ACIKLAMASI),
        /// not the aisle's; the aisle's own pair is CaddeKodu and CaddeAciklamasi.
        /// </summary>
        public string AlanKodu { get; set; }
        public string Aciklamasi { get; set; }
        public string CaddeKodu { get; set; }
        public string CaddeAciklamasi { get; set; }
        /// <summary>
        /// The inverse of DURUMU: true while the table is active.
        /// </summary>
        public bool Durum { get; set; }
        /// <summary>
        /// KULLANIMDA_MI: a restaurant table is occupied.
        /// </summary>
        public bool Kullanimda_mi { get; set; }
        /// <summary>
        /// Display text with the code in parentheses before the description: code "003" and
        /// description "Cold room" give "(003) Cold room".
        /// </summary>
        public string CDD => $"({CaddeKodu}) {CaddeAciklamasi}";
    }

    public class clsCaddeler
    {
        /// <summary>
        /// Lazy&lt;T&gt; builds the shared instance on the first read of Instance. With its default
        /// mode only one instance is made even under concurrent first access, and the class keeps
        /// no instance state.
        /// </summary>
        static Lazy<clsCaddeler> Lazy = new Lazy<clsCaddeler>(() => new clsCaddeler());
        public static clsCaddeler Instance => Lazy.Value;

        public clsCaddeler()
        {

        }

        /// <summary>
        /// Returns a new clsCadde even when no aisle has this ID, leaving ID at 0 and the text
        /// fields unset. The WHERE on CD.ID keeps only rows where an aisle exists, so the outer
        /// join adds nothing here. Each row overwrites the fields, so if several rows came back the
        /// last one would win.
        /// </summary>
        public clsCadde CaddeGetir(int ID)
        {
            var Caddebilgisi = new clsCadde();
            using (DataTable dt = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect,
                "SELECT CD.ID, CD.KULLANICI_ID, CD.ALAN_ID, AL.KODU, AL.ACIKLAMASI, CD.KODU, CD.ACIKLAMASI FROM LANRERO_ALANLAR AS AL LEFT OUTER JOIN LANRERO_CADDELER AS CD ON AL.ID=CD.ALAN_ID WHERE CD.ID = @ID",
                CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { Parametre = ID, ParametreAdi = "@ID" }))
            {
                foreach (DataRow dr in dt.Rows)
                {
                    Caddebilgisi.ID = dr[0]._ToIntegerR();
                    Caddebilgisi.KullaniciID = dr[1]._ToIntegerR();
                    Caddebilgisi.AlanID = dr[2]._ToIntegerR();
                    Caddebilgisi.AlanKodu = dr[3]._ToString();
                    Caddebilgisi.Aciklamasi = dr[4]._ToString();
                    Caddebilgisi.CaddeKodu = dr[5]._ToString();
                    Caddebilgisi.CaddeAciklamasi = dr[6]._ToString();
                }
            }
            return Caddebilgisi;
        }

        /// <summary>
        /// Lists the aisles of the depot in clsGenel.User.ambarBilgileri.DEPO_ID, sorted by area
        /// code and then aisle code. CD.ID IS NOT NULL drops the null rows that the left join
        /// yields for areas without aisles, so an empty depot gives an empty list.
        /// </summary>
        public List<clsCadde> CaddeListesi()
        {
            var Caddes = new List<clsCadde>();
            using (DataTable dt = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect,
                $"SELECT CD.ID, CD.KULLANICI_ID, CD.ALAN_ID, AL.KODU, AL.ACIKLAMASI, CD.KODU, CD.ACIKLAMASI FROM LANRERO_ALANLAR AS AL LEFT OUTER JOIN LANRERO_CADDELER AS CD ON AL.ID=CD.ALAN_ID WHERE CD.ID IS NOT NULL AND AL.AMBAR_ID = {clsGenel.User.ambarBilgileri.DEPO_ID} ORDER BY AL.KODU, CD.KODU",
                CommandType.Text, 60, out MyConnect.Instance.exp))
            {
                foreach (DataRow dr in dt.Rows)
                {
                    Caddes.Add(new clsCadde
                    {
                        ID = dr[0]._ToIntegerR(),
                        KullaniciID = dr[1]._ToIntegerR(),
                        AlanID = dr[2]._ToIntegerR(),
                        AlanKodu = dr[3]._ToString(),
                        Aciklamasi = dr[4]._ToString(),
                        CaddeKodu = dr[5]._ToString(),
                        CaddeAciklamasi = dr[6]._ToString()
                    });      
                }
            }
            return Caddes;
        }

        /// <summary>
        /// Same mapping for one area, sorted by aisle code only; an area with no aisles gives an
        /// empty list.
        /// </summary>
        public List<clsCadde> CaddeListesi(int alanID)
        {
            var Caddes = new List<clsCadde>();
            using (DataTable dt = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect,
                $"SELECT CD.ID, CD.KULLANICI_ID, CD.ALAN_ID, AL.KODU, AL.ACIKLAMASI, CD.KODU, CD.ACIKLAMASI FROM LANRERO_ALANLAR AS AL LEFT OUTER JOIN LANRERO_CADDELER AS CD ON AL.ID=CD.ALAN_ID WHERE CD.ID IS NOT NULL AND CD.ALAN_ID = {alanID} ORDER BY CD.KODU",
                CommandType.Text, 60, out MyConnect.Instance.exp))
            {
                foreach (DataRow dr in dt.Rows)
                {
                    Caddes.Add(new clsCadde
                    {
                        ID = dr[0]._ToIntegerR(),
                        KullaniciID = dr[1]._ToIntegerR(),
                        AlanID = dr[2]._ToIntegerR(),
                        AlanKodu = dr[3]._ToString(),
                        Aciklamasi = dr[4]._ToString(),
                        CaddeKodu = dr[5]._ToString(),
                        CaddeAciklamasi = dr[6]._ToString()
                    });
                }
            }
            return Caddes;
        }

        /// <summary>
        /// Inserts with the signed-in user's ID as KULLANICI_ID, ignoring cadde.ID and
        /// cadde.KullaniciID, and returns the new row's identity from SCOPE_IDENTITY() in the same
        /// batch.
        /// </summary>
        public int CaddeEkle(clsCadde cadde)
        {
           return MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect,
            "INSERT INTO LANRERO_CADDELER (ALAN_ID, KODU, ACIKLAMASI, KULLANICI_ID) VALUES (@ALAN_ID, @KODU, @ACIKLAMASI, @KULLANICI_ID); SELECT SCOPE_IDENTITY()",
            CommandType.Text, 60, out MyConnect.Instance.exp,
            new MyConnect.KomutArgumanlari { Parametre = cadde.AlanID, ParametreAdi = "@ALAN_ID" },
            new MyConnect.KomutArgumanlari { Parametre = cadde.CaddeKodu, ParametreAdi = "@KODU" },
            new MyConnect.KomutArgumanlari { Parametre = cadde.CaddeAciklamasi, ParametreAdi = "@ACIKLAMASI" },
            new MyConnect.KomutArgumanlari { Parametre = clsGenel.User.ID, ParametreAdi = "@KULLANICI_ID" }
            );
        }

        /// <summary>
        /// Overwrites the area, code, description and user of the row matching cadde.ID, again
        /// stamping the signed-in user; an ID that matches no row changes nothing.
        /// </summary>
        public void CaddeGuncelle(clsCadde cadde)
        {
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect,
            "UPDATE LANRERO_CADDELER SET ALAN_ID = @ALAN_ID, KODU = @KODU, ACIKLAMASI = @ACIKLAMASI, KULLANICI_ID = @KULLANICI_ID WHERE ID = @ID",
            CommandType.Text, 60, out MyConnect.Instance.exp,
            new MyConnect.KomutArgumanlari { Parametre = cadde.ID, ParametreAdi = "@ID" },
            new MyConnect.KomutArgumanlari { Parametre = cadde.AlanID, ParametreAdi = "@ALAN_ID" },
            new MyConnect.KomutArgumanlari { Parametre = cadde.CaddeKodu, ParametreAdi = "@KODU" },
            new MyConnect.KomutArgumanlari { Parametre = cadde.CaddeAciklamasi, ParametreAdi = "@ACIKLAMASI" },
            new MyConnect.KomutArgumanlari { Parametre = clsGenel.User.ID, ParametreAdi = "@KULLANICI_ID" }
            );
        }

        /// <summary>
        /// True when no LANRERO_KAPILAR row has this CADDE_ID; for example, an aisle with two doors
        /// counts 2 and gives false.
        /// </summary>
        public bool KapisiYokMu(int ID)
        {
            return MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "SELECT COUNT(ID) FROM LANRERO_KAPILAR WHERE CADDE_ID = "+ID.ToString(), CommandType.Text, 60, out MyConnect.Instance.exp) == 0;
        }

        public bool CaddeSil(int ID)
        {
            // Deletes the row without looking at doors; KapisiYokMu is the check for that.
            return MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "DELETE FROM LANRERO_CADDELER WHERE ID = " + ID.ToString(),CommandType.Text, 60, out MyConnect.Instance.exp);
        }

        /// <summary>
        /// True when the area has no aisle with this code yet, so a new aisle may take it.
        /// </summary>
        internal bool YeniCaddeKontrol(int alanID, string kodu)
        {
            return MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "SELECT COUNT(*) FROM LANRERO_CADDELER WHERE ALAN_ID = @ALAN_ID AND KODU = @KODU", 
                                                                    CommandType.Text, 60, out MyConnect.Instance.exp,
                                                                    new MyConnect.KomutArgumanlari { Parametre = alanID, ParametreAdi = "@ALAN_ID" },
                                                                    new MyConnect.KomutArgumanlari { Parametre = kodu, ParametreAdi = "@KODU" }
                                                                    ) == 0;
        }

        internal bool GuncelCaddeKontrol(int alanID, int ID, string kodu)
        {
            return MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "SELECT COUNT(*) FROM LANRERO_CADDELER WHERE ALAN_ID = @ALAN_ID AND KODU = @KODU AND ID != @ID",
                                                                    CommandType.Text, 60, out MyConnect.Instance.exp,
                                                                    new MyConnect.KomutArgumanlari { Parametre = alanID, ParametreAdi = "@ALAN_ID" },
                                                                    new MyConnect.KomutArgumanlari { Parametre = kodu, ParametreAdi = "@KODU" },
                                                                    new MyConnect.KomutArgumanlari { Parametre = ID, ParametreAdi = "@ID" }
                                                                    ) == 0;
        }

        /// <summary>
        /// Proposes the area's next code as three zero-padded digits. MAX(KODU) is read as an
        /// integer and raised by one, STR right-aligns it to width 3 with spaces, and REPLACE turns
        /// those spaces into zeros: a maximum of "007" gives 8, then "  8", then "008". With no
        /// aisles MAX is NULL, so ISNULL gives "001". Past 999, STR returns asterisks.
        /// </summary>
        public string CaddeKodu(int AlanID)
        {
            return MyConnect.Instance.ExecuteScalar(clsGenel.MyConnect, $"SELECT ISNULL(REPLACE(STR(CONVERT(int, MAX(KODU))+1,3), SPACE(1), '0'),'001') from LANRERO_CADDELER WHERE ALAN_ID = {AlanID}",
                CommandType.Text, 60, out MyConnect.Instance.exp)._ToString();
        }
    }
}
