/*
 * Reads and writes seating areas in LANRERO_ALANLAR and counts their tables in LANRERO_CADDELER,
 * sending every statement through MyConnect with clsGenel.MyConnect, the value 60 and parameters
 * bound by name. Each call writes any error into the shared MyConnect.Instance.exp field, so a
 * later call replaces what an earlier one left there. The Kontrol methods return true when a code
 * is free, and a caller checks with one of them before calling AlanEkle or AlanGuncelle, as
 * frmAlanIslemleri does. AlanKoduSubeli proposes the next numeric code for a branch, and the count
 * methods summarise an area's tables.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using MyLibrary;
using System.Windows.Forms;
using DRATERA.Urunler.AlanYonetimi;
using DRATERA.Urunler.CaddeYonetimi;
namespace DRATERA.ISLETME.Tanimlar.Alan_Masa_Yonetimi.AlanYonetimi
{
    /// <summary>
    /// Data access for seating areas (LANRERO_ALANLAR) and their tables (LANRERO_CADDELER),
    /// shared through the single Instance below.
    /// </summary>
    public class clsAlanlar 
    {
        /// <summary>
        /// Lazy&lt;T&gt; built this way uses its default thread-safe mode, so only one clsAlanlar
        /// is created even if several threads read Instance first at once.
        /// </summary>
        static Lazy<clsAlanlar> Lazy = new Lazy<clsAlanlar>(() => { return new clsAlanlar(); });

        public static clsAlanlar Instance
        {
            get
            {
                return Lazy.Value;
            }
        }
        internal DataTable AlanListesi(int IsletmeID)
        {
            return MyConnect.Instance.ExecuteReader
                (
                     clsGenel.MyConnect, @"SELECT ID, CASE DURUMU WHEN 0 THEN 'AKTİF' ELSE 'PASİF' END DURUMU, KODU, ACIKLAMASI AS AÇIKLAMASI, (SELECT COUNT(ID) FROM LANRERO_CADDELER AS CD WHERE CD.ALAN_ID = AL.ID AND CD.DURUMU = 0) [AKTİF MASA SAYISI] FROM LANRERO_ALANLAR AS AL WHERE AL.SUBE_ID = @SUBE_ID AND AL.ISLETME = 1 ORDER BY AL.KODU"
                    , CommandType.Text, 60, out MyConnect.Instance.exp
                    , new MyConnect.KomutArgumanlari[] { new MyConnect.KomutArgumanlari { Parametre = IsletmeID, ParametreAdi = "@SUBE_ID" } }
                );
        }

        /// <summary>
        /// A fresh clsAlan is returned even when no row matches, and then none of its fields are
        /// set from the database. SUBE_ID is read into AmbarID. If several rows came back, the last
        /// one would win.
        /// </summary>
        internal clsAlan AlanGetirSube(int ID)
        {
            clsAlan alan = new clsAlan();
            foreach (DataRow item in MyConnect.Instance.ExecuteReader
                (
                    clsGenel.MyConnect, "SELECT KODU, ACIKLAMASI, KULLANICI_ID, SUBE_ID FROM LANRERO_ALANLAR WHERE ID = @ID"
                , CommandType.Text, 60, out MyConnect.Instance.exp
                , new MyConnect.KomutArgumanlari[] { new MyConnect.KomutArgumanlari { Parametre = ID, ParametreAdi = "@ID" } }).Rows)
            {
                alan.ID = ID;
                alan.AlanKodu = item[0]._ToString();
                alan.Aciklamasi = item[1]._ToString();
                alan.KullaniciID = item[2]._ToIntegerR();
                alan.AmbarID = item[3]._ToIntegerR();
            }
            return alan;
        }
        /// <summary>
        /// SCOPE_IDENTITY() runs in the same batch as the INSERT, so the scalar is the new row's
        /// identity and not one produced elsewhere. KULLANICI_ID comes from the logged-in user, not
        /// from alan, and SUBE_ID comes from alan.AmbarID.
        /// </summary>
        internal int AlanEkle(clsAlan alan, int aa)
        {
            return MyConnect.Instance.ExecuteScalar_Int
            (
                 clsGenel.MyConnect
               , "INSERT INTO LANRERO_ALANLAR (KODU, ACIKLAMASI, KULLANICI_ID, FIRMA_ID, SUBE_ID, DURUMU, ISLETME) VALUES (@KODU, @ACIKLAMASI, @KULLANICI_ID, @FIRMA_ID, @SUBE_ID, @DURUMU, @ISLETME); SELECT SCOPE_IDENTITY()"
               , CommandType.Text, 60, out MyConnect.Instance.exp
               , new MyConnect.KomutArgumanlari[] { new MyConnect.KomutArgumanlari { Parametre = alan.AlanKodu, ParametreAdi = "@KODU" }
                , new MyConnect.KomutArgumanlari { Parametre = alan.Aciklamasi, ParametreAdi = "@ACIKLAMASI" }
                , new MyConnect.KomutArgumanlari { Parametre = clsGenel.User.ID, ParametreAdi = "@KULLANICI_ID" }
                , new MyConnect.KomutArgumanlari { Parametre = alan.FirmaID, ParametreAdi = "@FIRMA_ID" }
                , new MyConnect.KomutArgumanlari { Parametre = alan.Durumu, ParametreAdi = "@DURUMU" }
                , new MyConnect.KomutArgumanlari { Parametre = alan.Isletme, ParametreAdi = "@ISLETME" },
                new MyConnect.KomutArgumanlari { Parametre = alan.AmbarID, ParametreAdi = "@SUBE_ID" }
               }

           );
        }
        /// <summary>
        /// Only the code, description, status and firm change. KULLANICI_ID, SUBE_ID and ISLETME
        /// keep their inserted values.
        /// </summary>
        internal void AlanGuncelle(clsAlan alan)
        {
            MyConnect.Instance.ExecuteNonQuery
            (
                clsGenel.MyConnect,
                 "UPDATE LANRERO_ALANLAR SET KODU=@KODU, ACIKLAMASI = @ACIKLAMASI, DURUMU = @DURUMU, FIRMA_ID = @FIRMA_ID WHERE ID = @ID",
                 CommandType.Text,
                 60, out MyConnect.Instance.exp,
                 new MyConnect.KomutArgumanlari { Parametre = alan.ID, ParametreAdi = "@ID" },
                 new MyConnect.KomutArgumanlari { Parametre = alan.AlanKodu, ParametreAdi = "@KODU" },
                 new MyConnect.KomutArgumanlari { Parametre = alan.Aciklamasi, ParametreAdi = "@ACIKLAMASI" },
                 new MyConnect.KomutArgumanlari { Parametre = alan.Durumu, ParametreAdi = "@DURUMU" },
                 new MyConnect.KomutArgumanlari { Parametre = alan.FirmaID, ParametreAdi = "@FIRMA_ID" }

            );
        }

        /// <summary>
        /// Counts the area's tables in every status, so a single passive table already makes this
        /// false.
        /// </summary>
        internal bool CaddesiYokMu(int ID)
        {
            if (MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "SELECT COUNT(ID) FROM LANRERO_CADDELER WHERE ALAN_ID = @ALAN_ID",
            CommandType.Text, 60, out MyConnect.Instance.exp,
            new MyConnect.KomutArgumanlari { Parametre = ID, ParametreAdi = "@ALAN_ID" }) == 0)
                return true;
            else
                return false;

        }
        /// <summary>
        /// Filters on AMBAR_ID rather than SUBE_ID, the column AlanEkle writes. True means no row
        /// has this exact code for that id.
        /// </summary>
        internal bool YeniAlanKontrol(string kodu, int isletmeID)
        {
            int result = MyConnect.Instance.ExecuteScalar_Int
            (
                clsGenel.MyConnect,
                "SELECT COUNT(*) FROM LANRERO_ALANLAR WHERE KODU = @KODU AND AMBAR_ID = @AMBAR_ID",
                CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { Parametre = isletmeID, ParametreAdi = "@AMBAR_ID" },
                new MyConnect.KomutArgumanlari { Parametre = kodu, ParametreAdi = "@KODU" }
            );
            return result == 0 ? true : false;
        }
        /// <summary>
        /// The code is compared exactly as passed, and the form uppercases it first. A count of
        /// zero means the code is free in the branch.
        /// </summary>
        internal bool YeniAlanKontrolSube(string kodu, int isletmeID)
        {
            int result = MyConnect.Instance.ExecuteScalar_Int
                            (
                                clsGenel.MyConnect,
                                "SELECT COUNT(*) FROM LANRERO_ALANLAR WHERE KODU = @KODU AND SUBE_ID = @SUBE_ID",
                                CommandType.Text, 60, out MyConnect.Instance.exp,
                                new MyConnect.KomutArgumanlari { Parametre = isletmeID, ParametreAdi = "@SUBE_ID" },
                                new MyConnect.KomutArgumanlari { Parametre = kodu, ParametreAdi = "@KODU" }
                            );
            return result == 0 ? true : false;
        }

        /// <summary>
        /// Leaves out the area's own row, so saving area 5 with its unchanged code "T" counts only
        /// other rows with "T" in the branch and still returns true.
        /// </summary>
        internal bool GuncelAlanKontrol(int ID, string kodu, int isletmeID)
        {
            int result = MyConnect.Instance.ExecuteScalar_Int
            (
                clsGenel.MyConnect,
                "SELECT COUNT(*) FROM LANRERO_ALANLAR WHERE KODU = @KODU AND ID != @ID AND SUBE_ID = @SUBE_ID",
                CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { Parametre = isletmeID, ParametreAdi = "@SUBE_ID" },
                new MyConnect.KomutArgumanlari { Parametre = kodu, ParametreAdi = "@KODU" },
                new MyConnect.KomutArgumanlari { Parametre = ID, ParametreAdi = "@ID" }
            );
            return result == 0 ? true : false;
        }
        /// <summary>
        /// Takes the highest code as an integer, adds one, right-aligns it in three characters with
        /// STR and turns the padding spaces into zeros. For example, a maximum of "007" gives 8,
        /// then "  8", then "008". With no rows MAX is NULL, so ISNULL yields "001". The
        /// three-character width fits codes up to 999.
        /// </summary>
        public string AlanKoduSubeli(int isletmeID)
        {
            return MyConnect.Instance.ExecuteScalar(clsGenel.MyConnect,
                "SELECT ISNULL(REPLACE(STR(CONVERT(int, MAX(KODU))+1,3), SPACE(1), '0'),'001') from LANRERO_ALANLAR WHERE SUBE_ID = @SUBE_ID",
                CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari[] { new MyConnect.KomutArgumanlari { Parametre = isletmeID, ParametreAdi = "@SUBE_ID" } })._ToString();
        }

        /// <summary>
        /// The WHERE on RA.ID drops any unmatched rows of the LEFT JOIN, so only tables of this
        /// area are returned. Values are read by position, so the SELECT column order must match
        /// the indexes below. Durum holds the negation of the stored DURUMU flag.
        /// </summary>
        internal List<clsCadde> CaddeGetir(int ID)
        {
            List<clsCadde> caddeler = new List<clsCadde>();

            foreach (DataRow item in MyConnect.Instance.ExecuteReader
            (
                clsGenel.MyConnect,
                "SELECT RC.ID,RC.KODU,RC.ACIKLAMASI,RA.KODU,RA.ACIKLAMASI,RC.DURUMU,RC.KULLANIMDA_MI " +
                                " FROM LANRERO_CADDELER RC LEFT OUTER JOIN LANRERO_ALANLAR RA ON RC.ALAN_ID=RA.ID WHERE RA.ID=@ID",
                CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari[] { new MyConnect.KomutArgumanlari { Parametre = ID, ParametreAdi = "@ID" } })
                .Rows)
            {
                caddeler.Add(new clsCadde
                {
                    ID = item[0]._ToIntegerR(),
                    CaddeKodu = item[1]._ToString(),
                    CaddeAciklamasi = item[2]._ToString(),
                    AlanKodu = item[3]._ToString(),
                    Aciklamasi = item[4]._ToString(),
                    Durum = !item[5]._ToBooleanR(),
                    Kullanimda_mi = item[6]._ToBooleanR()
                });
            }
            return caddeler;
        }
        /// <summary>
        /// Counts every table of the area, whatever its DURUMU or usage.
        /// </summary>
        internal int ToplamMasa(int id)
        {
            int masa = MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "SELECT count(ID) FROM LANRERO_CADDELER WHERE ALAN_ID=@ALAN_ID",
                CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { Parametre = id, ParametreAdi = "@ALAN_ID" });
            return masa;
        }

        /// <summary>
        /// Counts tables with KULLANIMDA_MI = 0 without looking at DURUMU, so passive free tables
        /// are included.
        /// </summary>
        internal int BosMasa(int id)
        {
            int masa = MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "SELECT count(ID) FROM LANRERO_CADDELER WHERE ALAN_ID=@ALAN_ID and KULLANIMDA_MI=0 ",
                CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { Parametre = id, ParametreAdi = "@ALAN_ID" });
            return masa;
        }
    }
}
