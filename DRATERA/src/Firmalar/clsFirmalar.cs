/*
 * Reads and maintains the LANRERO_FIRMALAR company table through MyConnect with inline SQL. It
 * also gives each company's own current-account table an entry for every company. FirmaGetir first
 * makes sure the LOGO, LOGO_KODU, SURUM_NO and FIRMA_LOGOSU columns exist, then maps one row into
 * a clsFirma. FirmaEkle and FirmaGuncelle write such an object back, turning its Image into bytes
 * through GetImageToByte, and FirmaEkle then runs the per-company table check. The check methods
 * return true when their count comes back zero, and every query writes its error output into the
 * shared MyConnect.Instance.exp field, so each call overwrites the previous one.
 */
using DevExpress.XtraSplashScreen;
using MyLibrary;
using DRATERA.YonetimPaneli.DatabaseDB;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace DRATERA.Firmalar
{
    public class clsFirmalar
    {
        /// <summary>
        /// Shared instance, created on first access; Lazy's default mode builds it only once even
        /// when threads race, though the public constructor still allows other instances.
        /// </summary>
        public static clsFirmalar Instance { get { return lazy.Value; } }

        static Lazy<clsFirmalar> lazy = new Lazy<clsFirmalar>(() =>
        {
            return new clsFirmalar();
        });
        public clsFirmalar() { }
        /// <summary>
        /// For every ordered pair of companies, including a company paired with itself, adds the
        /// second company as a current account in the first company's table unless an FRM-tagged
        /// account with that code is already there, so a repeated run adds only the missing pairs.
        /// Firmalar is queried again for each outer row. Column 1 of each row is KODU and column 2
        /// the title, as the SELECT in Firmalar orders them.
        /// </summary>
        public void FirmaCarileriniOlustur()
        {
            foreach (DataRow firma in Instance.Firmalar().Rows)
            {
                foreach (DataRow cari in Instance.Firmalar().Rows)
                {
                    // The company code is left-padded to three digits, e.g. "7" becomes "007",
                    // because the per-company table is named LANRERO_007_CARILER.
                    if (Instance.FirmaCarisiKontrol(cari[1]._ToString(), firma[1]._ToString().PadLeft(3, '0')))
                    {
                        // The new account takes the source company's code and title, leaves every
                        // other field empty, zero or false, and sets OZEL1 to "FRM", the same
                        // value FirmaCarisiKontrol filters on.
                        DRATERA.Cariler.clsCariler.Instance.CariEkle(firma[1]._ToString().PadLeft(3, '0'), new DRATERA.Cariler.clsCari()
                        {
                            KODU = cari[1]._ToString(),
                            ACIKLAMASI = cari[2]._ToString(),
                            ADRES = "",
                            ULKE_ID = 0,
                            IL_ID = 0,
                            ILCE_ID = 0,
                            KategoriID = 0,
                            DovizCinsi = "",
                            DURUMU = false,
                            EPOSTA = "",
                            KARALISTE = false,
                            VERGI_DAIRESI = "",
                            VERGI_NO = "",
                            OZEL1 = "FRM",
                            OZEL2 = "",
                            OZEL3 = "",
                            OZEL4 = "",
                            TELEFON1 = "",
                            TELEFON2 = "",
                            YETKILI = "",
                            ZiyaretGunu = "",
                            ID = 0
                        });
                    }
                }
            }
        }
        /// <summary>
        /// Lists every company with its currency; the LEFT JOIN keeps firms whose PARA_BIRIMI
        /// matches no currency row, and under SQL Server's default NULL concatenation their
        /// currency text is then NULL.
        /// </summary>
        public DataTable Firmalar()
        {
            return MyConnect.Instance.ExecuteReader(clsGenel.MyConnect,
                "SELECT FR.ID, FR.KODU, FR.FIRMA_UNVANI AS [FİRMA UNVANI], '(' + DT.KODU + ') ' + DT.ACIKLAMASI AS [PARA BİRİMİ], '(' + FR.KODU + ') ' + FR.FIRMA_UNVANI AS [FIRMA] FROM LANRERO_FIRMALAR AS FR LEFT OUTER JOIN LANRERO_DOVIZ_TURU AS DT ON FR.PARA_BIRIMI = DT.ID",
                CommandType.Text, 20, out MyConnect.Instance.exp);
        }
        /// <summary>
        /// Uses the same join as Firmalar but a different column set, which adds SURUM_NO as the
        /// version column.
        /// </summary>
        public DataTable FirmaBilgisi()
        {
            return MyConnect.Instance.ExecuteReader(clsGenel.MyConnect,
                "SELECT FR.ID, '(' + FR.KODU + ') ' + FR.FIRMA_UNVANI AS [FİRMA BİLGİSİ], '(' + DT.KODU + ') ' + DT.ACIKLAMASI AS [PARA BİRİMİ], FR.KODU, SURUM_NO [SÜRÜM BİLGİSİ] FROM LANRERO_FIRMALAR AS FR LEFT OUTER JOIN LANRERO_DOVIZ_TURU AS DT ON FR.PARA_BIRIMI = DT.ID",
                CommandType.Text, 20, out MyConnect.Instance.exp);
        }

        /// <summary>
        /// The four KolonEkle calls come first so that the SELECT below, which names these columns,
        /// can run against a table created without them; each call passes the table name, the
        /// column name and its ALTER TABLE text.
        /// </summary>
        internal clsFirma FirmaGetir(int ID)
        {
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = "LANRERO_FIRMALAR",
                kolonAdi = "LOGO",
                createSorgu = "ALTER TABLE LANRERO_FIRMALAR ADD LOGO BIT NOT NULL DEFAULT(0)"
            }); clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = "LANRERO_FIRMALAR",
                kolonAdi = "LOGO_KODU",
                createSorgu = "ALTER TABLE LANRERO_FIRMALAR ADD LOGO_KODU NVARCHAR(5) NULL"

            });
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = "LANRERO_FIRMALAR",
                kolonAdi = "SURUM_NO",
                createSorgu = "ALTER TABLE LANRERO_FIRMALAR ADD SURUM_NO NVARCHAR(20) NULL"
            });
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm()
            {
                tabloAdi = "LANRERO_FIRMALAR",
                kolonAdi = "FIRMA_LOGOSU",
                createSorgu = "ALTER TABLE LANRERO_FIRMALAR ADD FIRMA_LOGOSU IMAGE NULL"
            });

            // If no row has this ID, the loop never runs and a default clsFirma comes back, with
            // FirmaID 0 and null strings.
            clsFirma frm = new clsFirma();
            foreach (DataRow kayit in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect,
                "SELECT FR.KODU, FR.FIRMA_UNVANI, FR.ULKE_ID, FR.SEHIR_ID, FR.ILCE_ID, FR.ADRES, FR.PARA_BIRIMI, DT.KODU, FR.LOGO, FR.LOGO_KODU, FR.SURUM_NO, FR.FIRMA_LOGOSU FROM LANRERO_FIRMALAR AS FR LEFT OUTER JOIN LANRERO_DOVIZ_TURU AS DT ON FR.PARA_BIRIMI = DT.ID WHERE FR.ID = @ID",
                CommandType.Text, 20, out MyConnect.Instance.exp, new MyConnect.KomutArgumanlari()
                {
                    Parametre = ID,
                    ParametreAdi = "@ID"
                }).Rows)
            {
                frm.FirmaID = ID;
                frm.FirmaKodu = kayit[0]._ToString();
                frm.FirmaUnvan = kayit[1]._ToString();
                frm.UlkeID = kayit[2]._ToIntegerR();
                frm.SehirID = kayit[3]._ToIntegerR();
                frm.IlceID = kayit[4]._ToIntegerR();
                frm.Adres = kayit[5]._ToString();
                frm.DovizID = kayit[6]._ToIntegerR();
                // Index 7 is DT.KODU from the joined currency table, while index 6 is the firm's
                // own PARA_BIRIMI id.
                frm.ParaBirim = kayit[7]._ToString();
                frm.Logo = kayit[8]._ToBooleanR();
                frm.LogoKodu = kayit[9]._ToString();
                frm.SurumNo = kayit[10]._ToString();
                // A NULL FIRMA_LOGOSU arrives as DBNull, so the as-cast passes null both to
                // GetByteToImage and into FirmaLogosuByte.
                frm.FirmaLogosu = MyTools.Instance.GetByteToImage(kayit[11] as byte[]);
                frm.FirmaLogosuByte = kayit[11] as byte[];
            }
            return frm;
        }
        /// <summary>
        /// Inserts the company and returns the new ID that SELECT SCOPE_IDENTITY() reads back in
        /// the same batch; SURUM_NO is not written. FirmaUnvan must be non-null because it is
        /// uppercased and trimmed first, so " abc " is stored as "ABC". ToUpper uses the current
        /// culture, so under Turkish culture "i" becomes "İ".
        /// </summary>
        public int FirmaEkle(clsFirma frm)
        {
            SplashScreenManager.Default.SetWaitFormDescription("Firma Açılıyor.");

            // With no logo, FIRMA_LOGOSU is stored as SQL NULL.
            object imagePuppy = DBNull.Value;
            if (frm.FirmaLogosu != null)
                imagePuppy = GetImageToByte(frm.FirmaLogosu);
            int ID = MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect,
                "INSERT INTO LANRERO_FIRMALAR (KODU, FIRMA_UNVANI, ULKE_ID, SEHIR_ID, ILCE_ID, ADRES, PARA_BIRIMI, LOGO, LOGO_KODU, FIRMA_LOGOSU) VALUES (@KODU, @FIRMA_UNVANI, @ULKE_ID, @SEHIR_ID, @ILCE_ID, @ADRES, @PARA_BIRIMI, @LOGO, @LOGO_KODU, @FIRMA_LOGOSU); SELECT SCOPE_IDENTITY()",
                CommandType.Text, 20, out MyConnect.Instance.exp, new MyConnect.KomutArgumanlari[]
                {
                    new MyConnect.KomutArgumanlari()
                    {
                        Parametre = frm.FirmaKodu,
                        ParametreAdi = "@KODU"
                    },
                    new MyConnect.KomutArgumanlari()
                    {
                        Parametre = frm.FirmaUnvan.ToUpper().Trim(),
                        ParametreAdi = "@FIRMA_UNVANI"
                    },
                    new MyConnect.KomutArgumanlari()
                    {
                        Parametre = frm.UlkeID,
                        ParametreAdi = "@ULKE_ID"
                    },
                    new MyConnect.KomutArgumanlari()
                    {
                        Parametre = frm.SehirID,
                        ParametreAdi = "@SEHIR_ID"
                    },
                    new MyConnect.KomutArgumanlari()
                    {
                        Parametre = frm.IlceID,
                        ParametreAdi = "@ILCE_ID"
                    },
                    new MyConnect.KomutArgumanlari()
                    {
                        Parametre = frm.Adres,
                        ParametreAdi = "@ADRES"
                    },
                    new MyConnect.KomutArgumanlari()
                    {
                        Parametre = frm.DovizID,
                        ParametreAdi = "@PARA_BIRIMI"
                    },
                    new MyConnect.KomutArgumanlari()
                    {
                        Parametre = frm.Logo,
                        ParametreAdi = "@LOGO"
                    },
                    new MyConnect.KomutArgumanlari()
                    {
                        Parametre = frm.LogoKodu._ToString(),
                        ParametreAdi = "@LOGO_KODU"
                    },
                    new MyConnect.KomutArgumanlari()
                    {
                        Parametre = imagePuppy,
                        ParametreAdi = "@FIRMA_LOGOSU"
                    }
                });

            SplashScreenManager.Default.SetWaitFormDescription("(" + frm.FirmaKodu + ") Nolu Firma Kontrolü");
            // Called once the row is inserted, and it passes the company code rather than the new
            // ID.
            knt_FirmaBazliTabloKontrol.instance.TabloKontrol(frm.FirmaKodu);

            return ID;
        }

        /// <summary>
        /// Serializes the image in its RawFormat, so a logo loaded from a PNG file is stored as PNG
        /// bytes; ToArray copies the contents before the MemoryStream is disposed.
        /// </summary>
        private byte[] GetImageToByte(Image imageIn)
        {
            using (var ms = new MemoryStream())
            {
                imageIn.Save(ms, imageIn.RawFormat);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Computes the next free three-digit code in SQL. MAX(KODU) is taken on the text,
        /// converted to int and incremented, then right-aligned to width 3 by STR with its spaces
        /// turned into zeros, so a highest code of "007" gives "  8" and then "008". With no rows,
        /// MAX is NULL and ISNULL yields "001". The text MAX matches the numeric one only while all
        /// codes share the same width, and after "999" the value 1000 does not fit STR's width and
        /// comes back as asterisks.
        /// </summary>
        public string YeniFirmaNo
        {
            get { return MyConnect.Instance.ExecuteScalar(clsGenel.MyConnect, "SELECT ISNULL(REPLACE(STR(CONVERT(int, MAX(KODU))+1,3), SPACE(1), '0'),'001') from LANRERO_FIRMALAR ", CommandType.Text, 60, out MyConnect.Instance.exp)._ToString(); }
        }
        /// <summary>
        /// Overwrites every listed column of the row with the given ID, FIRMA_LOGOSU included, so
        /// saving without FirmaLogosu clears the stored logo; SURUM_NO is left as it is. FirmaUnvan
        /// is uppercased and trimmed as in FirmaEkle.
        /// </summary>
        public void FirmaGuncelle(clsFirma frm)
        {
            object imagePuppy = DBNull.Value;
            if (frm.FirmaLogosu != null)
                imagePuppy = GetImageToByte(frm.FirmaLogosu);

            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect,
                "UPDATE LANRERO_FIRMALAR SET KODU = @KODU, FIRMA_UNVANI = @FIRMA_UNVANI, ULKE_ID = @ULKE_ID, SEHIR_ID = @SEHIR_ID, ILCE_ID = @ILCE_ID, ADRES = @ADRES, PARA_BIRIMI = @PARA_BIRIMI, LOGO = @LOGO, LOGO_KODU = @LOGO_KODU, FIRMA_LOGOSU = @FIRMA_LOGOSU WHERE ID = @ID",
                CommandType.Text, 20, out MyConnect.Instance.exp, new MyConnect.KomutArgumanlari[]
                {
                    new MyConnect.KomutArgumanlari()
                    {
                        Parametre = frm.FirmaID,
                        ParametreAdi = "@ID"
                    },
                    new MyConnect.KomutArgumanlari()
                    {
                        Parametre = frm.FirmaKodu,
                        ParametreAdi = "@KODU"
                    },
                    new MyConnect.KomutArgumanlari()
                    {
                        Parametre = frm.FirmaUnvan.ToUpper().Trim(),
                        ParametreAdi = "@FIRMA_UNVANI"
                    },
                    new MyConnect.KomutArgumanlari()
                    {
                        Parametre = frm.UlkeID,
                        ParametreAdi = "@ULKE_ID"
                    },
                    new MyConnect.KomutArgumanlari()
                    {
                        Parametre = frm.SehirID,
                        ParametreAdi = "@SEHIR_ID"
                    },
                    new MyConnect.KomutArgumanlari()
                    {
                        Parametre = frm.Logo,
                        ParametreAdi = "@LOGO"
                    },
                    new MyConnect.KomutArgumanlari()
                    {
                        Parametre = frm.LogoKodu,
                        ParametreAdi = "@LOGO_KODU"
                    },
                    new MyConnect.KomutArgumanlari()
                    {
                        Parametre = frm.IlceID,
                        ParametreAdi = "@ILCE_ID"
                    },
                    new MyConnect.KomutArgumanlari()
                    {
                        Parametre = frm.Adres,
                        ParametreAdi = "@ADRES"
                    },
                    new MyConnect.KomutArgumanlari()
                    {
                        Parametre = frm.DovizID,
                        ParametreAdi = "@PARA_BIRIMI"
                    },
                    new MyConnect.KomutArgumanlari()
                    {
                        Parametre = imagePuppy,
                        ParametreAdi = "@FIRMA_LOGOSU"
                    }
                });
        }
        /// <summary>
        /// Returns true when no company uses this code yet, which means the code is free for a new
        /// company.
        /// </summary>
        public bool YeniFirmaKontrol(string kodu)
        {
            return MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect,
                "SELECT COUNT(*) FROM LANRERO_FIRMALAR WHERE KODU = @KODU", CommandType.Text, 60, out MyConnect.Instance.exp, new MyConnect.KomutArgumanlari()
                {
                    Parametre = kodu,
                    ParametreAdi = "@KODU"
                }) == 0 ? true : false;
        }
        /// <summary>
        /// Makes the same check for an edit: rows with the company's own ID are excluded, so
        /// keeping its current code still passes.
        /// </summary>
        public bool GuncelFirmaKontrol(int ID, string kodu)
        {
            return MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect,
                "SELECT COUNT(*) FROM LANRERO_FIRMALAR WHERE KODU = @KODU AND ID != @ID", CommandType.Text, 60, out MyConnect.Instance.exp, new MyConnect.KomutArgumanlari()
                {
                    Parametre = kodu,
                    ParametreAdi = "@KODU"
                }, new MyConnect.KomutArgumanlari()
                {
                    Parametre = ID,
                    ParametreAdi = "@ID"
                }) == 0 ? true : false;
        }
        /// <summary>
        /// Returns true when no row in LANRERO_SUBELER refers to this company through FIRMA_ID.
        /// </summary>
        internal bool SubeVarMi(int ID)
        {
            return MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect,
                "SELECT COUNT(ID) FROM LANRERO_SUBELER WHERE FIRMA_ID = @ID", CommandType.Text, 20, out MyConnect.Instance.exp, new MyConnect.KomutArgumanlari()
                {
                    Parametre = ID,
                    ParametreAdi = "@ID"
                }) == 0 ? true : false;
        }
        /// <summary>
        /// Deletes the company row, and the result is true when the scalar value read back after
        /// the DELETE is 0. Rows in LANRERO_SUBELER are not touched here; SubeVarMi counts them.
        /// </summary>
        internal bool FirmaSil(int ID)
        {
            int dt = MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect,
                "DELETE FROM LANRERO_FIRMALAR WHERE ID = @ID", CommandType.Text, 20, out MyConnect.Instance.exp, new MyConnect.KomutArgumanlari()
                {
                    Parametre = ID,
                    ParametreAdi = "@ID"
                });
            return dt == 0 ? true : false;
        }
        /// <summary>
        /// Builds the table name from the padded company number, so "007" gives
        /// [LANRERO_007_CARILER]; any "]" is doubled so the name stays inside the brackets, and a
        /// null number becomes empty. Returns true when that table holds no FRM-tagged account with
        /// the given code, which is the case in which FirmaCarileriniOlustur adds one.
        /// </summary>
        internal bool FirmaCarisiKontrol(string cariKodu, string firmaNo)
        {
            return MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect,
                "SELECT COUNT(ID) FROM [LANRERO_" + (firmaNo ?? "").Replace("]", "]]") + "_CARILER] WHERE OZELKODU1 = 'FRM' AND KODU = @KODU", CommandType.Text, 60, out MyConnect.Instance.exp, new MyConnect.KomutArgumanlari()
                {
                    Parametre = cariKodu,
                    ParametreAdi = "@KODU"
                }) == 0 ? true : false;
        }
    }
}
