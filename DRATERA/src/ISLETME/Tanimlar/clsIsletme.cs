/*
 * Reads and writes business setup data in the LANRERO_ tables: branches flagged as businesses and
 * their default warehouse, plus terminals, staff, categories, payment types and notices.
 * clsTanimIslemleri, reached through its lazily built Instance, holds every query, and the small
 * cls* classes above it are row holders that its list and lookup methods fill. Each call goes
 * through MyConnect.Instance with the connection in clsGenel.MyConnect and a 60 second timeout,
 * and stores any error in the shared MyConnect.Instance.exp field. A caller must therefore read
 * that field, or a method's bool or out result, right after the call, before another query
 * overwrites it. Lists are scoped by the logged-in user's firm ID, or for staff and terminals by
 * the current branch ID, both taken from clsGenel.User.
 */
using DevExpress.XtraEditors;
using MyLibrary;
using static MyLibrary.MyConnect;
using DRATERA.Language;
using System;
using System.Collections.Generic;
using System.Data;
using System.Xml.Schema;

namespace DRATERA.ISLETME.Tanimlar
{
    /// <summary>
    /// Row holder filled by IsletmeleriGetirlist from LANRERO_SUBELER rows that have ISLETME=1;
    /// ACIKLAMASI carries the ISLETME_ACIKLAMASI column, not the branch's own description.
    /// </summary>
    public class clsIsletme
    {
        public int ID { get; set; }
        public string KODU { get; set; }
        public string ACIKLAMASI { get; set; }
    }

    /// <summary>
    /// Row holder for LANRERO_ISLETME_USER, filled by IsletmePersonelleriGetir for the current
    /// branch.
    /// </summary>
    public class clsIsletmePersonel
    {
        public int ID { get; set; }
        public int ISLETME_ID { get; set; }
        public string UNVAN { get; set; }
    }

    /// <summary>
    /// Row holder for LANRERO_ISLETME_TERMINALLERI; AKTIFKULLANICI is read from the AKTIFPERSONEL
    /// column, and TERMINALID from TERMINAL_ID.
    /// </summary>
    public class clsTerminaller
    {
        public int ID { get; set; }
        public string TERMINALID { get; set; }
        public int ISLETME_ID { get; set; }
        public string KODU { get; set; }
        public int AKTIFKULLANICI { get; set; }
        public bool AKTIF { get; set; }
    }
    /// <summary>
    /// Payment type row used by OdemeTipGetir and OdemeTipiKaydetGuncelle; Odeme is stored in the
    /// ODEME_TIP column as the enum's integer value.
    /// </summary>
    public class clsIsletmeOdemeTipleri
    {
        public int ID { get; set; }
        public string ACIKLAMASI { get; set; }
        public bool DURUM { get; set; }
        public myOdemeYontemi Odeme { get; set; }
    }

    /// <summary>
    /// Category row built by IsletmeKategorileriGetir: DURUM is the raw DURUMU flag and AKTIFMI its
    /// display text.
    /// </summary>
    public class clsIsletmeKategorileri
    {
        public int ID { get; set; }
        public string ACIKLAMASI { get; set; }
        public bool DURUM { get; set; }
        public string AKTIFMI { get; set; }
    }

    public class clsIsletmeUrunleri
    {
        public int ID { get; set; }
        public int KATEGORI_ID { get; set; }
        public int ITEM_ID { get; set; }
        public int ACIKLAMASI { get; set; }
        public bool RECETESIZ { get; set; }
        public bool ANLIK_RECETE { get; set; }
        public bool TOPLU_RECETE { get; set; }
        public int RECETE_ID { get; set; }
        public bool ADETLI_DOKME { get; set; }
        public bool MUTFAK { get; set; }
    }
    /// <summary>
    /// Notice row saved by HaberKaydet; SON_TARIH passes through _ToDateTimeOnly before it reaches
    /// the database.
    /// </summary>
    public class clsIsletmeHaberleri
    {
        public int ID { get; set; }
        public int ISLETME_ID { get; set; }
        public DateTime SON_TARIH { get; set; }
        public string METIN { get; set; }
    }
    public class clsTanimIslemleri
    {
        /// <summary>
        /// Lazy&lt;T&gt; in its default mode runs the factory once, even when several threads read
        /// Instance at the same moment.
        /// </summary>
        private static Lazy<clsTanimIslemleri> lazy = new Lazy<clsTanimIslemleri>(() => { return new clsTanimIslemleri(); });
        public static clsTanimIslemleri Instance => lazy.Value;
        internal DataTable SubeleriGetir()
        {
            // Lists every branch of the current firm, whether or not it is marked as a business.
            // Two column headers come from clsLang, so they follow the user's language. The LEFT
            // JOIN keeps branches whose ISLETME_DEFAULT matches no warehouse, and ORDER BY 1 sorts
            // by ID.
            return MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, string.Format("SELECT SB.ID, SB.ISLETME, '(' + SB.KODU + ') ' + SB.ACIKLAMASI AS [{0}], SB.ISLETME_ACIKLAMASI AS [{1}], '(' + AM.KODU + ') ' + AM.ACIKLAMASI AS [İŞLEM AMBARI] FROM LANRERO_SUBELER AS SB LEFT OUTER JOIN LANRERO_AMBARLAR AS AM ON SB.ISLETME_DEFAULT = AM.ID WHERE SB.FIRMA_ID={2}  ORDER BY 1", clsLang.Instance.dilGetir(839), clsLang.Instance.dilGetir(3911), clsGenel.User.firmaBilgileri.FirmaID), CommandType.Text, 60, out MyConnect.Instance.exp);
        }
        internal DataTable SubeleriGetirCombo()
        {
            // Returns only the firm's branches that have ISLETME=1, as ID and business
            // description, so a branch turned off by DeAktifEt drops out of this list.
            return MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, string.Format("SELECT ID, ISLETME_ACIKLAMASI  FROM LANRERO_SUBELER WHERE FIRMA_ID={0} AND ISLETME=1  ORDER BY 1", clsGenel.User.firmaBilgileri.FirmaID), CommandType.Text, 60, out MyConnect.Instance.exp);
        }

        /// <summary>
        /// Marks a branch as a business, saving its business description and its default warehouse
        /// ID, which IsletmeDefaultAmbarGetir later reads back. Returns true when no error was
        /// recorded in the shared exp field.
        /// </summary>
        internal bool SubeIsletmeIsaretle(int id, string Aciklama, int ambarID)
        {
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "UPDATE LANRERO_SUBELER SET ISLETME_ACIKLAMASI=@ACIKLAMASI, ISLETME=1, ISLETME_DEFAULT = @ISLETME_DEFAULT WHERE ID=@ID", CommandType.Text, 60, out MyConnect.Instance.exp, new KomutArgumanlari() { Parametre = id, ParametreAdi = "@ID" },
                    new KomutArgumanlari() { Parametre = Aciklama, ParametreAdi = "@ACIKLAMASI" },
                    new KomutArgumanlari() { Parametre = ambarID, ParametreAdi = "@ISLETME_DEFAULT" });
            return MyExtension._ToString(MyConnect.Instance.exp) == "";
        }

        /// <summary>
        /// Same as SubeIsletmeIsaretle but leaves ISLETME_DEFAULT untouched, so the branch keeps
        /// its current default warehouse.
        /// </summary>
        internal bool SubeIsletmeGuncelle(int id, string Aciklama)
        {
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "UPDATE LANRERO_SUBELER SET ISLETME_ACIKLAMASI=@ACIKLAMASI,ISLETME=1 WHERE ID=@ID", CommandType.Text, 60, out MyConnect.Instance.exp, new KomutArgumanlari() { Parametre = id, ParametreAdi = "@ID" },
                   new KomutArgumanlari() { Parametre = Aciklama, ParametreAdi = "@ACIKLAMASI" });
            return MyExtension._ToString(MyConnect.Instance.exp) == "";
        }

        internal string IsletmeAciklamasiGetir(int ID)
        {
            return MyExtension._ToString(MyConnect.Instance.ExecuteScalar(clsGenel.MyConnect, string.Format("SELECT ISLETME_ACIKLAMASI FROM LANRERO_SUBELER WHERE ID={0}", ID), CommandType.Text, 60, out MyConnect.Instance.exp));
        }

        internal int IsletmeDefaultAmbarGetir(int ID)
        {
            // Reads the warehouse ID that SubeIsletmeIsaretle stored for the branch.
            return MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, string.Format("SELECT ISLETME_DEFAULT FROM LANRERO_SUBELER WHERE ID={0}", ID), CommandType.Text, 60, out MyConnect.Instance.exp);
        }

        /// <summary>
        /// Sets ISLETME to 0, which removes the branch from SubeleriGetirCombo and
        /// IsletmeleriGetirlist because both filter on ISLETME=1. Unlike the two update methods
        /// above, success here means the shared exp field is null.
        /// </summary>
        internal bool DeAktifEt(int v)
        {
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, string.Format("UPDATE LANRERO_SUBELER SET ISLETME=0, ISLETME_ACIKLAMASI='' WHERE ID={0}", v), CommandType.Text, 60, out MyConnect.Instance.exp);
            return MyConnect.Instance.exp == null;
        }

        internal DataTable IsletmeKategorileri()
        {
            // Only categories with DURUMU=1 are returned, as ID and description.
            return MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, string.Format("SELECT ID,ACIKLAMASI FROM LANRERO_ISLETME_KATEGORILERI WHERE DURUMU=1 AND FIRMA_ID={0}", clsGenel.User.firmaBilgileri.FirmaID), CommandType.Text, 60, out MyConnect.Instance.exp);
        }

        /// <summary>
        /// islem true writes AKTIF=1 and false writes AKTIF=0. Nothing is returned, so the caller
        /// must read MyConnect.Instance.exp to learn the outcome.
        /// </summary>
        internal void TerminalPasifEt(int ID, bool islem)
        {
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, string.Format("UPDATE LANRERO_ISLETME_TERMINALLERI SET AKTIF={0} WHERE ID={1}", islem ? 1 : 0, ID), CommandType.Text, 60, out MyConnect.Instance.exp);
        }

        internal DataTable TerminalleriGetir(string ISLETMEID)
        {
            // ISLETMEID is placed as-is inside IN (...), so a comma-separated list works: passing
            // "3,5" gives IN (3,5). The LEFT JOIN keeps terminals that have no active staff,
            // leaving PERSONEL empty for them.
            return MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, string.Format("SELECT TS.ID,KODU,CASE AKTIF WHEN 1 THEN 'AKTIF' ELSE 'PASİF' END AS [TERMİNAL DURUMU], RU.UNVAN AS [PERSONEL]  FROM LANRERO_ISLETME_TERMINALLERI TS LEFT OUTER JOIN LANRERO_ISLETME_USER RU ON TS.AKTIFPERSONEL=RU.ID WHERE ts.ISLETME_ID in ({0})", ISLETMEID), CommandType.Text, 60, out MyConnect.Instance.exp);
        }

        internal List<clsIsletme> IsletmeleriGetirlist()
        {
            List<clsIsletme> list = new List<clsIsletme>();
            // Same filter as SubeleriGetirCombo, but mapped into clsIsletme objects read by column
            // position.
            foreach (DataRow item in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, string.Format("SELECT ID,KODU, ISLETME_ACIKLAMASI   FROM LANRERO_SUBELER WHERE FIRMA_ID={0} AND ISLETME=1  ORDER BY 1", clsGenel.User.firmaBilgileri.FirmaID), CommandType.Text, 60, out MyConnect.Instance.exp).Rows)
            {
                list.Add(new clsIsletme
                {
                    ID = MyExtension._ToIntegerR(item[0]),
                    KODU = MyExtension._ToString(item[1]),
                    ACIKLAMASI = MyExtension._ToString(item[2])
                });
            }
            return list;
        }

        internal List<clsIsletmeUrunleri> IsletmeUrunleriGetir()
        {
            List<clsIsletmeUrunleri> list = new List<clsIsletmeUrunleri>();

            foreach (DataRow item in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, string.Format(""), CommandType.Text, 60, out MyConnect.Instance.exp).Rows)
            {

            }
            return list;
        }

        internal List<clsIsletmePersonel> IsletmePersonelleriGetir()
        {

            List<clsIsletmePersonel> list = new List<clsIsletmePersonel>();
            // Scoped by the current branch ID (SubeID), not by the firm ID that the other list
            // methods use.
            foreach (DataRow item in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, string.Format("SELECT  ID,ISLETME_ID,UNVAN   FROM LANRERO_ISLETME_USER WHERE ISLETME_ID={0}", clsGenel.User.subeBilgileri.SubeID), CommandType.Text, 60, out MyConnect.Instance.exp).Rows)
            {
                list.Add(new clsIsletmePersonel
                {
                    ID= MyExtension._ToIntegerR(item[0]),
                    ISLETME_ID= MyExtension._ToIntegerR(item[1]),
                    UNVAN= MyExtension._ToString(item[2])
                });
            }
            return list;
        }
        internal List<clsTerminaller> IsletmeTerminalleriGetir()
        {
            List<clsTerminaller> list = new List<clsTerminaller>();
            // Columns are read by position, so the SELECT order has to match the index used for
            // each property below.
            foreach (DataRow item in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, string.Format("SELECT ID,TERMINAL_ID,ISLETME_ID,KODU,AKTIFPERSONEL,AKTIF  FROM LANRERO_ISLETME_TERMINALLERI WHERE ISLETME_ID={0}", clsGenel.User.subeBilgileri.SubeID), CommandType.Text, 60, out MyConnect.Instance.exp).Rows)
            {
                list.Add(new clsTerminaller
                {
                    ID = MyExtension._ToIntegerR(item[0]),
                    TERMINALID= MyExtension._ToString(item[1]),
                    ISLETME_ID= MyExtension._ToIntegerR(item[2]),
                    KODU= MyExtension._ToString(item[3]),
                    AKTIFKULLANICI= MyExtension._ToIntegerR(item[4]),
                    AKTIF= MyExtension._ToBooleanR(item[5])
                });
            }
            return list;
        }

        internal DataTable OdemeTipleriGetir()
        {
            // Reads every payment type row with no firm filter. ODEME_TIP values 0 to 4 become
            // labels, and any other value gives NULL because the CASE has no ELSE. DURUM is
            // returned both raw and as display text.
            return MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT ID, DURUM, CASE DURUM WHEN 1 THEN 'KULLANIMDA' ELSE 'KULLANIM DIŞI' END DURUMU, ACIKLAMASI AÇIKLAMASI, CASE ODEME_TIP WHEN 0 THEN 'NAKİT' WHEN 1 THEN 'KREDİ KARTI' WHEN 2 THEN 'C/H FATURA' WHEN 3 THEN 'YEMEK KARTI' WHEN 4 THEN 'EKSİK ÖDEME' END [ÖDEME TİPİ] FROM LANRERO_ISLETME_ODEME_TIPLERI", CommandType.Text, 60, out MyConnect.Instance.exp);
        }

        /// <summary>
        /// An ID above zero updates the existing row, and zero or a negative ID inserts a new one.
        /// DURUM is written in neither case. hata receives the text of the shared error field.
        /// </summary>
        internal void OdemeTipiKaydetGuncelle(clsIsletmeOdemeTipleri clk, out string hata)
        {
            if (clk.ID > 0)
            {
                // ExecuteScalar_Int runs the UPDATE here; its return value is ignored.
                MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "UPDATE LANRERO_ISLETME_ODEME_TIPLERI SET ACIKLAMASI = @ACIKLAMASI, ODEME_TIP = @ODEME_TIP WHERE ID=@ID", CommandType.Text, 60, out MyConnect.Instance.exp, new KomutArgumanlari { Parametre = clk.ACIKLAMASI, ParametreAdi = "@ACIKLAMASI" }, new KomutArgumanlari { Parametre = MyExtension._ToIntegerR(clk.Odeme), ParametreAdi = "@ODEME_TIP" },
                                             new KomutArgumanlari { Parametre = clk.ID, ParametreAdi = "@ID" });
            }
            else
            {
                MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "INSERT INTO LANRERO_ISLETME_ODEME_TIPLERI (ACIKLAMASI, ODEME_TIP) VALUES (@ACIKLAMASI, @ODEME_TIP)", CommandType.Text, 60, out MyConnect.Instance.exp, new KomutArgumanlari { Parametre = clk.ACIKLAMASI, ParametreAdi = "@ACIKLAMASI" },
                                                     new KomutArgumanlari { Parametre = MyExtension._ToIntegerR(clk.Odeme), ParametreAdi = "@ODEME_TIP" });
            }
            hata = MyExtension._ToString(MyConnect.Instance.exp);
        }
        internal clsIsletmeOdemeTipleri OdemeTipGetir(int ID)
        {
            // Stays null when no row matches the ID; if several rows came back, the last one would
            // win.
            clsIsletmeOdemeTipleri clk = null;
            foreach (DataRow item in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, string.Format("SELECT ID, ACIKLAMASI, DURUM, ODEME_TIP FROM LANRERO_ISLETME_ODEME_TIPLERI WHERE  ID={0}", ID), CommandType.Text, 60, out MyConnect.Instance.exp).Rows)
            {
                clk = new clsIsletmeOdemeTipleri
                {
                    ID = MyExtension._ToIntegerR(item[0]),
                    ACIKLAMASI = MyExtension._ToString(item[1]),
                    DURUM = MyExtension._ToBooleanR(item[2]),
                    Odeme = (myOdemeYontemi)MyExtension._ToIntegerR(item[3])
                };
            }
            return clk;

        }

        internal List<clsIsletmeKategorileri> IsletmeKategorileriGetir()
        {
            List<clsIsletmeKategorileri> list = new List<clsIsletmeKategorileri>();
            // Categories of the current firm are listed here, both active and passive, unlike
            // IsletmeKategorileri, which also filters by active state. Columns are read by position: 2 is the raw DURUMU flag and
            // 3 is its display text.
            foreach (DataRow item in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, string.Format("SELECT ID, ACIKLAMASI AS [KATEGORİ],DURUMU, CASE DURUMU WHEN 0 THEN 'PASİF' ELSE 'AKTİF' END DURUMU FROM LANRERO_ISLETME_KATEGORILERI WHERE FIRMA_ID={0} ORDER BY 1", clsGenel.User.firmaBilgileri.FirmaID), CommandType.Text, 60, out MyConnect.Instance.exp).Rows)
            {
                list.Add(new clsIsletmeKategorileri
                {
                    ID = MyExtension._ToIntegerR(item[0]),
                    ACIKLAMASI = MyExtension._ToString(item[1]),
                    DURUM = MyExtension._ToBooleanR(item[2]),
                    AKTIFMI = MyExtension._ToString(item[3])
                });
            }
            return list;
        }

        /// <summary>
        /// The INSERT and SELECT SCOPE_IDENTITY() run in one batch, so the returned value is the ID
        /// of the row just added.
        /// </summary>
        internal int HaberKaydet(clsIsletmeHaberleri clh)
        {
            int ID = MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "INSERT INTO LANRERO_ISLETME_HABERLER (ISLETME_ID ,SON_TARIH ,METIN) VALUES (@ISLETME_ID ,@SON_TARIH ,@METIN) SELECT SCOPE_IDENTITY();", CommandType.Text, 60, out MyConnect.Instance.exp, new KomutArgumanlari { Parametre = clh.ISLETME_ID, ParametreAdi = "@ISLETME_ID" }, new KomutArgumanlari { Parametre = MyExtension._ToDateTimeOnly(clh.SON_TARIH), ParametreAdi = "@SON_TARIH" },
                                                                                    new KomutArgumanlari { Parametre = clh.METIN, ParametreAdi = "@METIN" });

            if (ID > 0)
            {
                // With a new ID of 42 and ISLETME_ID 7, every other notice of business 7 gets
                // AKTIF=1 and row 42 is left unchanged. This step is skipped when the insert
                // returned no positive ID.
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, string.Format("UPDATE LANRERO_ISLETME_HABERLER SET AKTIF=1 WHERE ID <>{0} AND ISLETME_ID={1} ", ID, clh.ISLETME_ID), CommandType.Text, 60, out MyConnect.Instance.exp);
            }
            // A positive value is the new notice's ID; otherwise the caller should read
            // MyConnect.Instance.exp for the error.
            return ID;
        }

        internal void HaberSil(int _ID)
        {
            // Deletes a single notice by ID and returns nothing; any error stays in the shared exp
            // field.
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, string.Format("DELETE FROM LANRERO_ISLETME_HABERLER WHERE ID={0}",_ID), CommandType.Text, 60, out MyConnect.Instance.exp);
        }
    }
}
