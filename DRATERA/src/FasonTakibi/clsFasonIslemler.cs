/*
 * Loads, lists and saves records kept in per-company tables, whose names are built from the
 * signed-in user's company code. A record is a header row plus four item lists. Saving writes the
 * header, replaces the rows of the expected-item table, and deletes every stock slip linked to the
 * record. It then rebuilds three slips, of types 27, 29 and 26, from the other three lists.
 * Loading reverses this: it reads the header and the expected items, and reads the other lists
 * back from slip lines of the same three types. Every query reports errors through the shared
 * MyConnect.Instance.exp field.
 */
using MyLibrary;
using DRATERA.FasonTakibi.Modal;
using DRATERA.StokFisleri;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace DRATERA.FasonTakibi
{
    /// <summary>
    /// Holds no state of its own; every method reads the company code and user from clsGenel.User
    /// at call time, so results follow whoever is signed in when the call runs.
    /// </summary>
    public class clsFasonIslemler
    {

        #region Tekli Nesne

        /// <summary>
        /// Lazy&lt;T&gt; with the default constructor runs the factory once, on the first read of
        /// Instance, and is thread-safe in that default mode.
        /// </summary>
        private static Lazy<clsFasonIslemler> lazy = new Lazy<clsFasonIslemler>(()=> { return new clsFasonIslemler(); } );
        public static clsFasonIslemler Instance => lazy.Value;
       

        #endregion

        #region Functions

        /// <summary>
        /// Returns one row per header whose TARIH falls between dt1 and dt2, both ends included,
        /// since SQL BETWEEN is inclusive. The LEFT joins keep headers with no matching account or
        /// user, and those columns come back NULL. A DURUMU of 0 shows as BEKLEMEDE and any other
        /// value as KAPANDI. ORDER BY 3 sorts on the third column, the request number. The dates
        /// are bound as parameters.
        /// </summary>
        public System.Data.DataTable FasonTakipleri(DateTime dt1,DateTime dt2)
        {
            return MyLibrary.MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, string.Format(
                "SELECT FB.ID, " +
                "CASE FB.DURUMU WHEN 0 THEN 'BEKLEMEDE' ELSE 'KAPANDI' END DURUMU, " +
                "TALEP_NO [TALEP NO], " +
                "FB.TARIH [GÖNDERİ TARİHİ], " +
                "CR.ACIKLAMASI AS [CARİ BİLGİSİ], " +
                "KL1.UNVAN [EKLEYEN PERSONEL], " +
                "KL2.UNVAN [KAPATAN PERSONEL], " +
                "FB.KAPANMA [KAPANMA TARİHİ] FROM LANRERO_{0}_FASON_TAKIBI_B AS FB " +
                "LEFT OUTER JOIN LANRERO_{0}_CARILER AS CR ON FB.CARI_ID = CR.ID " +
                "LEFT OUTER JOIN LANRERO_KULLANICILAR AS KL1 ON FB.EKLEYEN = KL1.ID " +
                "LEFT OUTER JOIN LANRERO_KULLANICILAR AS KL2 ON FB.KAPATAN = KL2.ID " +
                "WHERE FB.TARIH BETWEEN @dt1 AND @dt2 ORDER BY 3", clsGenel.User.firmaBilgileri.FirmaKodu),
                System.Data.CommandType.Text, 60, out MyLibrary.MyConnect.Instance.exp,
                new MyLibrary.MyConnect.KomutArgumanlari() { Parametre = dt1, ParametreAdi = "@dt1" },
                new MyLibrary.MyConnect.KomutArgumanlari() { Parametre = dt2, ParametreAdi = "@dt2" }
                );
        }

        /// <summary>
        /// Builds the next request number on every read by querying the current maximum. Example:
        /// MAX = 'TLP000041', SUBSTRING from position 4 gives '000041', which converts to 41 and
        /// becomes 42. STR(42,6) gives '    42', the spaces become zeros, and the result is
        /// 'TLP000042'. With no matching rows MAX is NULL, so the whole expression is NULL and
        /// ISNULL returns 'TLP000001'.
        /// </summary>
        private string FasonNo
        {
            get
            {
                // MAX compares the numbers as text, which orders them correctly only while every
                // number keeps the same 'TLP' plus six-digit width.
                return MyLibrary.MyExtension._ToString(
                    MyLibrary.MyConnect.Instance.ExecuteScalar(clsGenel.MyConnect,
                    "SELECT ISNULL('TLP'+REPLACE(STR(CONVERT(int, SUBSTRING(MAX(TALEP_NO),4,6))+1,6), SPACE(1), '0'), 'TLP000001') from LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_FASON_TAKIBI_B WHERE TALEP_NO LIKE 'TLP%'", System.Data.CommandType.Text, 60, out MyLibrary.MyConnect.Instance.exp));
            }
        }

        /// <summary>
        /// Loads one order by ID, or builds a blank one when ID is 0, or gives null when no order
        /// has that ID. A returned object always ends its four lists with an empty placeholder row.
        /// </summary>
        public clsFasonB FasonGetir(int ID)
        {
            clsFasonB f = null;

            // An ID of 0 means a new record: empty lists, the current user as creator, the current
            // time, the Beklemede state and a freshly queried request number. Tarih is today's
            // value passed through _ToDateTimeOnly.
            if (ID == 0)
            {
                f = new clsFasonB()
                {
                    GelmesiGerekenMalzeme = new List<clsFasonU>(),
                    GonderilenMalzeme = new List<clsFasonU>(),
                    IadeEdilenMalzeme = new List<clsFasonU>(),
                    GelenUrunBilgileri = new List<clsFasonU>(),
                    Ekleyen = clsGenel.User.ID,
                    Eklenme = DateTime.Now,
                    Durumu = FasonDurumu.Beklemede,
                    TalepNo = FasonNo,
                    Tarih = DateTime.Now._ToDateTimeOnly()
                };
            }
            else
            {
                // The record ID is formatted straight into the SQL text. The columns are read by
                // position, so the SELECT order must match the r[0]..r[11] indexes below.
                foreach (System.Data.DataRow r in MyLibrary.MyConnect.Instance.ExecuteReader(clsGenel.MyConnect,
                    string.Format("SELECT ID, " +
                    "TARIH, " +
                    "TALEP_NO, " +
                    "CARI_ID, " +
                    "DURUMU, " +
                    "EKLEYEN, " +
                    "EKLENME, " +
                    "SON_GUNCELLEYEN, " +
                    "SON_GUNCELLENME, " +
                    "KAPATAN, " +
                    "KAPANMA, " +
                    "AMBAR_ID FROM LANRERO_{0}_FASON_TAKIBI_B WHERE ID = {1}", clsGenel.User.firmaBilgileri.FirmaKodu, ID),
                    System.Data.CommandType.Text, 60, out MyLibrary.MyConnect.Instance.exp)
                    .Rows)
                {
                    // ID is unique, so at most one row is expected; if none matches, f stays null
                    // and null is returned before the placeholder adds below.
                    f = new clsFasonB
                    {
                        ID = r[0]._ToIntegerR(),
                        Tarih = r[1]._ToDateTimeR(),
                        TalepNo = r[2]._ToString(),
                        CariID = r[3]._ToIntegerR(),
                        Durumu = (FasonDurumu)r[4]._ToIntegerR(),
                        Ekleyen = r[5]._ToIntegerR(),
                        Eklenme = r[6]._ToDateTimeR(),
                        SonGuncelleyen = r[7]._ToIntegerR(),
                        SonGuncellenme = r[8]._ToDateTimeR(),
                        Kapatan = r[9]._ToIntegerR(),
                        Kapanma = r[10]._ToDateTimeR(),
                        AmbarID = r[11]._ToIntegerR(),
                        GonderilenMalzeme = Satirlar(ID,27),
                        IadeEdilenMalzeme = Satirlar(ID,29),
                        GelenUrunBilgileri = Satirlar(ID,26),
                        GelmesiGerekenMalzeme = new List<clsFasonU>()
                    };

                    // The expected items come from their own table rather than from slips. Their
                    // multipliers are therefore set to 0, SeriLot to false and the lot list to
                    // empty, because this query selects none of those columns.
                    foreach (System.Data.DataRow row in MyLibrary.MyConnect.Instance.ExecuteReader(clsGenel.MyConnect,
                    string.Format("SELECT FB.ID, " +
                    "FB.ITEM_ID, " +
                    "BIRIM_ID, " +
                    "MZ.KODU, " +
                    "MZ.ACIKLAMASI, " +
                    "MIKTAR, MB.KODU FROM LANRERO_{0}_FASON_GELECEK_URUNLER AS FB " +
                    "LEFT OUTER JOIN LANRERO_{0}_MALZEME AS MZ ON FB.ITEM_ID = MZ.ID " +
                    "LEFT OUTER JOIN LANRERO_{0}_MALZEME_BIRIMI AS MB ON FB.BIRIM_ID = MB.ID WHERE FASON_ID = {1}", clsGenel.User.firmaBilgileri.FirmaKodu, f.ID),
                    System.Data.CommandType.Text, 60, out MyLibrary.MyConnect.Instance.exp)
                    .Rows)
                    {
                        // Columns are read by position: row id, item, unit id, material code,
                        // description, quantity, then unit code.
                        f.GelmesiGerekenMalzeme.Add(new clsFasonU
                        {
                            ID = row[0]._ToIntegerR(),
                            ItemID = row[1]._ToIntegerR(),
                            BirimID = row[2]._ToIntegerR(),
                            Kodu = row[3]._ToString(),
                            Aciklamasi = row[4]._ToString(),
                            Miktar = row[5]._ToDoubleR(),
                            Birim = row[6]._ToString(),
                            Carpan1 = 0,
                            Carpan2 = 0,
                            SeriLot = false,
                            LotListesi = new List<clsSeriLot>()
                        });
                    }

                }
                
            }

            // Reached when the ID query returned no row; returning here skips the placeholder rows
            // below.
            if (f == null)
                return null;

            // Each list gets one trailing blank row holding only an empty lot list. FasonKaydet
            // keeps only rows with ItemID > 0, so these rows are not saved while their ItemID
            // stays at its default.
            f.GonderilenMalzeme.Add(new clsFasonU() { LotListesi = new List<clsSeriLot>() });
            f.IadeEdilenMalzeme.Add(new clsFasonU() { LotListesi = new List<clsSeriLot>() });
            f.GelenUrunBilgileri.Add(new clsFasonU() { LotListesi = new List<clsSeriLot>() });
            f.GelmesiGerekenMalzeme.Add(new clsFasonU() { LotListesi = new List<clsSeriLot>() });

            return f;
        }

        /// <summary>
        /// Reads the lots stored against slip line v. Birim is copied from the caller because the
        /// lot table holds no unit. SKT is set to the current time, not read from the database.
        /// Each lot gets a new Guid_ and visi false. It runs one extra KutuGetir query per lot to
        /// fill Kutular.
        /// </summary>
        private List<clsSeriLot> LotGetir(int v,string Birim)
        {
            List<clsSeriLot> sl = new List<clsSeriLot>();

            foreach (System.Data.DataRow r in MyLibrary.MyConnect.Instance.ExecuteReader(clsGenel.MyConnect,
                string.Format("SELECT ID, LOT_NO, MIKTAR, G_C FROM LANRERO_{0}_SERILOT WHERE SATIR_ID = {1}", clsGenel.User.firmaBilgileri.FirmaKodu, v),
                System.Data.CommandType.Text, 60, out MyLibrary.MyConnect.Instance.exp)
                .Rows)
            {
                sl.Add(new clsSeriLot
                {
                    ID = r[0]._ToIntegerR(),
                    LotNo = r[1]._ToString(),
                    Miktar = r[2]._ToDoubleR(),
                    G_C = r[3]._ToBooleanR(),
                    Aciklama = "",
                    Birim = Birim,
                    SKT = DateTime.Now,
                    Guid_ = Guid.NewGuid().ToString(),
                    visi = false,
                    Kutular = KutuGetir(r[0]._ToIntegerR())
                });
            }

            return sl;
        }

        /// <summary>
        /// Collects the KUTU_NO values recorded for lot v. The query has no ORDER BY, so the list
        /// keeps whatever order the database returns. No match gives an empty list.
        /// </summary>
        private List<string> KutuGetir(int v)
        {
            List<string> liste = new List<string>();

            foreach (System.Data.DataRow s in MyLibrary.MyConnect.Instance.ExecuteReader(clsGenel.MyConnect,
                string.Format("SELECT KUTU_NO FROM LANRERO_{0}_ELLECLEME WHERE LOT_ID = {1}", clsGenel.User.firmaBilgileri.FirmaKodu, v),
                System.Data.CommandType.Text, 60, out MyLibrary.MyConnect.Instance.exp)
                .Rows)
            {
                liste.Add(s[0]._ToString());
            }

            return liste;
        }

        /// <summary>
        /// Rebuilds one item list from the slip lines of type fisTipi linked to fasonID. These are
        /// the types FasonKaydet writes: 27 for sent, 29 for returned and 26 for received items.
        /// Lines from every matching slip are merged into one list, ordered by SATIR_NO.
        /// </summary>
        private List<clsFasonU> Satirlar(int fasonID,int fisTipi)
        {
            var liste = new List<clsFasonU>();

            // FS.ID IS NOT NULL removes the single all-NULL row that the LEFT JOIN yields for a
            // slip header with no lines.
            foreach (System.Data.DataRow mk in MyLibrary.MyConnect.Instance.ExecuteReader(clsGenel.MyConnect,
                string.Format("SELECT FS.ID, FS.ITEM_ID, FS.BIRIM_ID, MB.CARPAN1, MB.CARPAN2, MZ.SERI_LOT, MZ.KODU, MZ.ACIKLAMASI, FS.MIKTAR, MB.KODU FROM LANRERO_{0}_FBASLIK AS FB " +
                "LEFT OUTER JOIN LANRERO_{0}_FSATIR AS FS ON FB.ID = FS.BASLIK_ID " +
                "LEFT OUTER JOIN LANRERO_{0}_MALZEME AS MZ ON FS.ITEM_ID = MZ.ID " +
                "LEFT OUTER JOIN LANRERO_{0}_MALZEME_BIRIMI AS MB ON FS.BIRIM_ID = MB.ID WHERE FB.TUR = {2} AND FB.FASON_ID = {1} AND FS.ID IS NOT NULL ORDER BY FS.SATIR_NO", clsGenel.User.firmaBilgileri.FirmaKodu, fasonID,fisTipi),
                System.Data.CommandType.Text, 60, out MyLibrary.MyConnect.Instance.exp)
                .Rows)
            {
                // Lots are loaded only when the material's SERI_LOT flag is set. Otherwise the row
                // gets an empty lot list, so LotListesi is never null on rows built here.
                liste.Add(new clsFasonU
                {
                    ID = mk[0]._ToIntegerR(),
                    ItemID = mk[1]._ToIntegerR(),
                    BirimID = mk[2]._ToIntegerR(),
                    Carpan1 = mk[3]._ToDoubleR(),
                    Carpan2 = mk[4]._ToDoubleR(),
                    SeriLot = mk[5]._ToBooleanR(),
                    Kodu = mk[6]._ToString(),
                    Aciklamasi = mk[7]._ToString(),
                    Miktar = mk[8]._ToDoubleR(),
                    Birim = mk[9]._ToString(),
                    LotListesi = mk[5]._ToBooleanR() ? LotGetir(mk[0]._ToIntegerR(), mk[9]._ToString()) : new List<clsSeriLot>()
                });
            }

            return liste;
        }

        /// <summary>
        /// Saves the header, then replaces all child data on every call. Expected-item rows are
        /// deleted and reinserted. Linked slips are deleted and three new slips are created, each
        /// with a new slip number, so row and slip IDs change on every save.
        /// </summary>
        public void FasonKaydet(clsFasonB fason)
        {
            // A zero ID inserts the header. SELECT SCOPE_IDENTITY() returns the identity value
            // created by that insert, and it is written back into fason.ID so the caller's object
            // and the child rows below use it.
            if (fason.ID == 0)
            {
                fason.ID = MyLibrary.MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect,
                    "INSERT INTO LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_FASON_TAKIBI_B (TARIH, TALEP_NO, AMBAR_ID, CARI_ID, DURUMU, EKLEYEN, EKLENME) VALUES (@TARIH, @TALEP_NO, @AMBAR_ID, @CARI_ID, @DURUMU, @EKLEYEN, @EKLENME); SELECT SCOPE_IDENTITY()",
                    System.Data.CommandType.Text, 60, out MyLibrary.MyConnect.Instance.exp,
                    new MyLibrary.MyConnect.KomutArgumanlari { Parametre = fason.Tarih, ParametreAdi = "@TARIH" },
                    new MyLibrary.MyConnect.KomutArgumanlari { Parametre = fason.TalepNo, ParametreAdi = "@TALEP_NO" },
                    new MyLibrary.MyConnect.KomutArgumanlari { Parametre = fason.AmbarID, ParametreAdi = "@AMBAR_ID" },
                    new MyLibrary.MyConnect.KomutArgumanlari { Parametre = fason.CariID, ParametreAdi = "@CARI_ID" },
                    new MyLibrary.MyConnect.KomutArgumanlari { Parametre = fason.Durumu._ToIntegerR(), ParametreAdi = "@DURUMU" },
                    new MyLibrary.MyConnect.KomutArgumanlari { Parametre = fason.Ekleyen, ParametreAdi = "@EKLEYEN" },
                    new MyLibrary.MyConnect.KomutArgumanlari { Parametre = fason.Eklenme, ParametreAdi = "@EKLENME" }
                    );

                // A non-positive ID after the insert ends the save before any expected items or
                // slips are written.
                if (fason.ID <= 0)
                    return;
            }
            else
            {
                // The update leaves EKLEYEN and EKLENME untouched and writes SonGuncelleyen and
                // SonGuncellenme from the object. The caller must set those two values before
                // saving, because nothing here fills them in. The returned value is not used.
                MyLibrary.MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect,
                    "UPDATE LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_FASON_TAKIBI_B SET TARIH = @TARIH, " +
                    "TALEP_NO = @TALEP_NO, " +
                    "AMBAR_ID = @AMBAR_ID, " +
                    "CARI_ID = @CARI_ID, " +
                    "DURUMU = @DURUMU, " +
                    "SON_GUNCELLEYEN = @SON_GUNCELLEYEN, " +
                    "SON_GUNCELLENME = @SON_GUNCELLENME " +
                    "WHERE ID = @ID",
                    System.Data.CommandType.Text, 60, out MyLibrary.MyConnect.Instance.exp,
                    new MyLibrary.MyConnect.KomutArgumanlari { Parametre = fason.ID, ParametreAdi = "@ID" },
                    new MyLibrary.MyConnect.KomutArgumanlari { Parametre = fason.Tarih, ParametreAdi = "@TARIH" },
                    new MyLibrary.MyConnect.KomutArgumanlari { Parametre = fason.TalepNo, ParametreAdi = "@TALEP_NO" },
                    new MyLibrary.MyConnect.KomutArgumanlari { Parametre = fason.AmbarID, ParametreAdi = "@AMBAR_ID" },
                    new MyLibrary.MyConnect.KomutArgumanlari { Parametre = fason.CariID, ParametreAdi = "@CARI_ID" },
                    new MyLibrary.MyConnect.KomutArgumanlari { Parametre = fason.Durumu._ToIntegerR(), ParametreAdi = "@DURUMU" },
                    new MyLibrary.MyConnect.KomutArgumanlari { Parametre = fason.SonGuncelleyen, ParametreAdi = "@SON_GUNCELLEYEN" },
                    new MyLibrary.MyConnect.KomutArgumanlari { Parametre = fason.SonGuncellenme, ParametreAdi = "@SON_GUNCELLENME" }
                    );
            }

            // Deletes all expected-item rows for this record before reinserting the current list,
            // so removed rows disappear and the table always mirrors the list.
            MyLibrary.MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect,
                string.Format("DELETE FROM LANRERO_{0}_FASON_GELECEK_URUNLER WHERE FASON_ID = {1}", clsGenel.User.firmaBilgileri.FirmaKodu, fason.ID),
                System.Data.CommandType.Text, 60, out MyLibrary.MyConnect.Instance.exp);

            // The ItemID > 0 filter drops the blank placeholder rows that FasonGetir appends.
            // Example: two real rows plus one placeholder give two inserts.
            foreach (clsFasonU row1 in fason.GelmesiGerekenMalzeme.Where(x => x.ItemID > 0).ToList())
            {
                MyLibrary.MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect,
                    "INSERT INTO LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_FASON_GELECEK_URUNLER (FASON_ID, ITEM_ID, BIRIM_ID, MIKTAR) VALUES (@FASON_ID, @ITEM_ID, @BIRIM_ID, @MIKTAR)",
                    System.Data.CommandType.Text, 60, out MyLibrary.MyConnect.Instance.exp,
                    new MyLibrary.MyConnect.KomutArgumanlari { Parametre = fason.ID, ParametreAdi = "@FASON_ID" },
                    new MyLibrary.MyConnect.KomutArgumanlari { Parametre = row1.ItemID, ParametreAdi = "@ITEM_ID" },
                    new MyLibrary.MyConnect.KomutArgumanlari { Parametre = row1.BirimID, ParametreAdi = "@BIRIM_ID" },
                    new MyLibrary.MyConnect.KomutArgumanlari { Parametre = row1.Miktar, ParametreAdi = "@MIKTAR" });
            }

            // This must run after the header ID is known and before the new slips are added. Moved
            // after the FisEkle calls, it would also delete the slips just created, because they
            // carry the same FasonID.
            FasonFisleriSil(fason.ID);

            int sira = 0;

            // The type-27 slip carries the sent items. FasonID links it back to this record, which
            // is what Satirlar and FasonFisleriSil search on, and BELGE_NO repeats the request
            // number.
            clsFisB fisB = new clsFisB
            {
                FIS_NO = clsStokFisiIslemleri.Instance.YeniFisNo(27),
                ACIKLAMASI = "",
                BELGE_NO = fason.TalepNo,
                AMBAR_ID1 = fason.AmbarID,
                AMBAR_ID2 = 0,
                CARI_ID = fason.CariID,
                EKLEYEN_ID = fason.Ekleyen,
                EKLEYEN_TARIHI = fason.Eklenme,
                EKLEYEN_SAATI = 0,
                Ekstralar = new List<clsSEkstrasi>(),
                FaturaID = 0,
                FIRMA_ID1 = clsGenel.User.firmaBilgileri.FirmaID,
                FIRMA_ID2 = 0,
                KurDegeri = 1,
                KurID = 0,
                MUSTERI_SIPARIS_NO = "",
                PROJE_ID = 0,
                RezervTarihi = DateTime.Now,
                SEVKIYAT_ID = 0,
                UretimID = 0,
                TUR = 27,
                TESLIM_TARIHI = DateTime.Now,
                TARIH = fason.Tarih,
                FasonID = fason.ID,
                Satirlar = new List<clsSiparisSatir>()
            };

            // Line numbers restart at 1 for each slip. Example: three real rows give SATIR_NO 1, 2
            // and 3, since the placeholders are filtered out first.
            sira = 1;

            foreach (var row2 in fason.GonderilenMalzeme.Where(x => x.ItemID > 0).ToList())
            {
                // SeriLotlar receives the row's own lot list object, not a copy, so the slip line
                // and the record row share the same list.
                fisB.Satirlar.Add(new clsSiparisSatir
                {
                    ItemID = row2.ItemID,
                    BirimID = row2.BirimID,
                    Carpan1 = row2.Carpan1,
                    Carpan2 = row2.Carpan2,
                    SeriLot = row2.SeriLot,
                    Guid_ = Guid.NewGuid().ToString(),
                    Miktar = row2.Miktar,
                    MusteriStokKodu = "",
                    SATIR_NO = sira++,
                    SeriLotlar = row2.LotListesi,
                    TeslimTarihi = DateTime.Now,
                    Turu = 27,
                    visi = true
                });
            }

            // Called whether or not any rows passed the filter, so a slip with no lines is still
            // passed to FisEkle.
            clsStokFisiIslemleri.Instance.FisEkle(fisB);

            //Gönderilen Ürünlerin Ardından


            clsFisB fisI = new clsFisB
            {
                FIS_NO = clsStokFisiIslemleri.Instance.YeniFisNo(29),
                ACIKLAMASI = "",
                BELGE_NO = fason.TalepNo,
                AMBAR_ID1 = fason.AmbarID,
                AMBAR_ID2 = 0,
                CARI_ID = fason.CariID,
                EKLEYEN_ID = fason.Ekleyen,
                EKLEYEN_TARIHI = fason.Eklenme,
                EKLEYEN_SAATI = 0,
                Ekstralar = new List<clsSEkstrasi>(),
                FaturaID = 0,
                FIRMA_ID1 = clsGenel.User.firmaBilgileri.FirmaID,
                FIRMA_ID2 = 0,
                KurDegeri = 1,
                KurID = 0,
                MUSTERI_SIPARIS_NO = "",
                PROJE_ID = 0,
                RezervTarihi = DateTime.Now,
                SEVKIYAT_ID = 0,
                UretimID = 0,
                TUR = 29,
                TESLIM_TARIHI = DateTime.Now,
                TARIH = fason.Tarih,
                FasonID = fason.ID,
                Satirlar = new List<clsSiparisSatir>()
            };

            // Numbering restarts for the type-29 slip, which carries the returned items.
            sira = 1;

            // Same ItemID > 0 filter and mapping as the sent items, with Turu 29 on each line.
            foreach (var row2 in fason.IadeEdilenMalzeme.Where(x => x.ItemID > 0).ToList())
            {
                fisI.Satirlar.Add(new clsSiparisSatir
                {
                    ItemID = row2.ItemID,
                    BirimID = row2.BirimID,
                    Carpan1 = row2.Carpan1,
                    Carpan2 = row2.Carpan2,
                    SeriLot = row2.SeriLot,
                    Guid_ = Guid.NewGuid().ToString(),
                    Miktar = row2.Miktar,
                    MusteriStokKodu = "",
                    SATIR_NO = sira++,
                    SeriLotlar = row2.LotListesi,
                    TeslimTarihi = DateTime.Now,
                    Turu = 29,
                    visi = true
                });
            }

            // Adds the returned-items slip, again even when it has no lines.
            clsStokFisiIslemleri.Instance.FisEkle(fisI);

            //İade Alınan Malzemelerin Ardından


            clsFisB fisG = new clsFisB
            {
                FIS_NO = clsStokFisiIslemleri.Instance.YeniFisNo(26),
                ACIKLAMASI = "",
                BELGE_NO = fason.TalepNo,
                AMBAR_ID1 = fason.AmbarID,
                AMBAR_ID2 = 0,
                CARI_ID = fason.CariID,
                EKLEYEN_ID = fason.Ekleyen,
                EKLEYEN_TARIHI = fason.Eklenme,
                EKLEYEN_SAATI = 0,
                Ekstralar = new List<clsSEkstrasi>(),
                FaturaID = 0,
                FIRMA_ID1 = clsGenel.User.firmaBilgileri.FirmaID,
                FIRMA_ID2 = 0,
                KurDegeri = 1,
                KurID = 0,
                MUSTERI_SIPARIS_NO = "",
                PROJE_ID = 0,
                RezervTarihi = DateTime.Now,
                SEVKIYAT_ID = 0,
                UretimID = 0,
                TUR = 26,
                TESLIM_TARIHI = DateTime.Now,
                TARIH = fason.Tarih,
                FasonID = fason.ID,
                Satirlar = new List<clsSiparisSatir>()
            };

            // Numbering restarts for the type-26 slip, which carries the received items.
            sira = 1;

            // Same filter and mapping again, with Turu 26, so Satirlar(ID, 26) in FasonGetir reads
            // these lines back.
            foreach (var row2 in fason.GelenUrunBilgileri.Where(x => x.ItemID > 0).ToList())
            {
                fisG.Satirlar.Add(new clsSiparisSatir
                {
                    ItemID = row2.ItemID,
                    BirimID = row2.BirimID,
                    Carpan1 = row2.Carpan1,
                    Carpan2 = row2.Carpan2,
                    SeriLot = row2.SeriLot,
                    Guid_ = Guid.NewGuid().ToString(),
                    Miktar = row2.Miktar,
                    MusteriStokKodu = "",
                    SATIR_NO = sira++,
                    SeriLotlar = row2.LotListesi,
                    TeslimTarihi = DateTime.Now,
                    Turu = 26,
                    visi = true
                });
            }

            // Adds the last of the three slips; the same three types are recreated on each save.
            clsStokFisiIslemleri.Instance.FisEkle(fisG);
        }

        /// <summary>
        /// Changes only the state columns of one header. KAPATAN is always set to the current user,
        /// whatever the new state.
        /// </summary>
        public void DurumunuDegistir(FasonDurumu durum, int ID)
        {
            object kapanma;

            // Only TeslimAlindi stamps a closing time. Any other state writes DBNull.Value, which
            // stores SQL NULL and so clears an earlier closing time.
            if (durum == FasonDurumu.TeslimAlindi)
            {
                kapanma = DateTime.Now;
            }
            else
            {
                kapanma = DBNull.Value;
            }

            MyLibrary.MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect,
                "UPDATE LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_FASON_TAKIBI_B SET DURUMU = @DURUMU, KAPATAN = @KAPATAN, KAPANMA = @KAPANMA WHERE ID = @ID",
                System.Data.CommandType.Text, 60, out MyLibrary.MyConnect.Instance.exp,
                new MyLibrary.MyConnect.KomutArgumanlari { Parametre = ID, ParametreAdi = "@ID" },
                new MyLibrary.MyConnect.KomutArgumanlari { Parametre = clsGenel.User.ID, ParametreAdi = "@KAPATAN" },
                new MyLibrary.MyConnect.KomutArgumanlari { Parametre = kapanma, ParametreAdi = "@KAPANMA" },
                new MyLibrary.MyConnect.KomutArgumanlari { Parametre = durum._ToIntegerR(), ParametreAdi = "@DURUMU" }
                );
        }

        /// <summary>
        /// Deletes, one by one through FisinSilinmesi, every slip header whose FASON_ID equals ID.
        /// The guard skips the lookup for zero or negative IDs.
        /// </summary>
        private void FasonFisleriSil(int ID)
        {
            if (ID > 0)
            {
                foreach (System.Data.DataRow row in MyLibrary.MyConnect.Instance.ExecuteReader(clsGenel.MyConnect,
                      string.Format("SELECT ID FROM LANRERO_{0}_FBASLIK WHERE FASON_ID = {1}", clsGenel.User.firmaBilgileri.FirmaKodu, ID),
                      System.Data.CommandType.Text, 60, out MyLibrary.MyConnect.Instance.exp)
                      .Rows)
                {
                    clsStokFisiIslemleri.Instance.FisinSilinmesi(row[0]._ToIntegerR(), 0);
                }
            }
        }


        #endregion
    }

}
