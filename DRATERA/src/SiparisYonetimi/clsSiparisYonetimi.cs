/*
 * Saves, loads, lists, soft-deletes and settles orders and requests in the firm's tables through
 * MyConnect, building each table name from the current firm code. SiparisEkle and SiparisGuncelle
 * both bind the header with BaslikArgumanlari and then pass the lines, features and extras to
 * SatirlariYaz, which needs the header ID already set on the order. SiparisGetir rebuilds the same
 * object graph by column position, so its SELECT order must stay in step with the properties it
 * fills. Every call writes its error into the one shared MyConnect.Instance.exp slot, and each
 * call overwrites the last.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DRATERA.Language;
using DRATERA.Urunler.OzellikSetleri;
using MyLibrary;

namespace DRATERA.SiparisYonetimi
{
    /// <summary>
    /// Orders and requests of the user's firm (LANRERO_&lt;firm&gt;_SIPARIS_B, _SIPARIS_S, line
    /// features _S_OZELLIKLERI, extras _S_EKSTRALAR); TUR is the sipTip value. A deleted order
    /// keeps its row, marked by SILEN_KULLANICI, so numbers are not given twice.
    /// </summary>
    public class clsSiparisYonetimi
    {
        /// <summary>
        /// Single shared instance, built on the first read of Instance through Lazy, which by
        /// default makes that first build thread-safe.
        /// </summary>
        private static Lazy<clsSiparisYonetimi> lazy = new Lazy<clsSiparisYonetimi>(() => new clsSiparisYonetimi());
        public static clsSiparisYonetimi Instance { get { return lazy.Value; } }

        /// <summary>
        /// Read again on every call, so every query uses the firm of the user who is logged in at
        /// that moment. It is spliced into the table names, because a parameter cannot name a
        /// table.
        /// </summary>
        static string Frm { get { return clsGenel.User.firmaBilgileri.FirmaKodu; } }
        /// <summary>
        /// Turns a null value into an empty string, so no parameter is ever bound as null. A
        /// missing string is therefore saved as an empty text, not as NULL.
        /// </summary>
        static MyConnect.KomutArgumanlari Arg(string ad, object deger) { return new MyConnect.KomutArgumanlari { Parametre = deger ?? "", ParametreAdi = ad }; }

        /// <summary>
        /// The next number of a type: one more than the firm's orders of that type, 8 digits.
        /// </summary>
        public string YeniFisNo(int tur)
        {
            // The count has no SILEN_KULLANICI filter, so deleted orders still use up their
            // numbers. For example, 41 rows of the type give 42, formatted as "00000042".
            return (MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, $"SELECT COUNT(ID) FROM LANRERO_{Frm}_SIPARIS_B WHERE TUR = @TUR", CommandType.Text, 60, out MyConnect.Instance.exp, Arg("@TUR", tur)) + 1).ToString("D8");
        }

        /// <summary>
        /// Binds every header parameter for both the INSERT and the UPDATE. Neither statement uses
        /// all of them, and unused ones are ignored. The user, date and time go to the adder fields
        /// when ID is 0 and to the updater fields otherwise. An empty currency name becomes TL and
        /// a rate of 0 becomes 1.
        /// </summary>
        List<MyConnect.KomutArgumanlari> BaslikArgumanlari(clsSiparis s)
        {
            return new List<MyConnect.KomutArgumanlari> {
                Arg("@ID", s.ID), Arg("@CARI_ID", s.CariID), Arg("@SEVKIYAT_ID", s.SevkiyatID), Arg("@FIS_NO", s.FisKodu), Arg("@BELGE_NO", s.BelgeNo),
                Arg("@ACIKLAMASI", s.Aciklamasi), Arg("@TARIH", s.Tarih), Arg("@SAAT", s.Saat), Arg("@AMBAR_ID", s.AmbarID), Arg("@TUR", s.Tur),
                Arg("@MUSTERI_SIPARIS_NO", s.MusteriSiparisNo), Arg("@TESLIM_TARIHI", s.TeslimTarihi), Arg("@GECERLILIK_SURESI", s.GecerlilikSuresi),
                Arg("@KULLANICI", s.ID == 0 ? s.EkleyenID : s.GuncelleyenID), Arg("@KTARIH", s.ID == 0 ? s.EkleyenTarih : s.GuncellenenTarih), Arg("@KSAAT", s.ID == 0 ? s.EklenmeSaati : s.GuncellenenSaati),
                Arg("@TOPLAM", s.Toplam), Arg("@EKSTRALAR_TOPLAMI", s.EkstralarToplam), Arg("@GENEL_TOPLAM", s.GenelToplam), Arg("@KDV_TUTAR", s.KdvToplam), Arg("@NET_", s.Net),
                Arg("@KATEGORI_ID", s.projeID), Arg("@URETIME_GONDER", s.UretimeGonder), Arg("@URETIME_GONDER_KAYIT_ID", s.UretimeGonderKayitID), Arg("@URETIME_GONDER_FRM_NO", s.UretimeGonderFrmNo),
                Arg("@TESLIMAT_ID", s.TeslimatID), Arg("@MAILGONDERILDI", s.MailGonderimCheck), Arg("@REZERVE_AYIR", s.REZERVE_AYIR), Arg("@RECETE_ID", s.ReceteID),
                Arg("@CURRNECY_NAME", string.IsNullOrEmpty(s.CURRNECY_NAME) ? "TL" : s.CURRNECY_NAME), Arg("@CURRNECY_RATE", s.CURRNECY_RATE == 0 ? 1 : s.CURRNECY_RATE),
                Arg("@EK01", s.Ek01), Arg("@EK02", s.Ek02), Arg("@EK03", s.Ek03), Arg("@EK04", s.Ek04), Arg("@EK05", s.Ek05), Arg("@EK06", s.Ek06), Arg("@EK07", s.Ek07),
                Arg("@EK08", s.Ek08), Arg("@EK09", s.Ek09), Arg("@EK10", s.Ek10), Arg("@EK11", s.Ek11), Arg("@EK12", s.Ek12), Arg("@EK13", s.Ek13), Arg("@EK14", s.Ek14),
                Arg("@EK15", s.Ek15), Arg("@EK16", s.Ek16), Arg("@EK17", s.Ek17), Arg("@EK18", s.Ek18), Arg("@EK19", s.Ek19), Arg("@EK20", s.Ek20) };
        }

        const string Ekler = "EK01, EK02, EK03, EK04, EK05, EK06, EK07, EK08, EK09, EK10, EK11, EK12, EK13, EK14, EK15, EK16, EK17, EK18, EK19, EK20";

        /// <summary>
        /// Writes a new order with its lines (hidden ones left out), their features and the
        /// extras; the new ID, or 0 when the header could not be written.
        /// </summary>
        public int SiparisEkle(clsSiparis s)
        {
            // Forcing ID to 0 makes BaslikArgumanlari bind the adder user, date and time. It also
            // makes SatirlariYaz treat the order as new.
            s.ID = 0;
            // SCOPE_IDENTITY returns the ID the INSERT just created in this scope. KAYDEDILDI is
            // always written as 1.
            int id = MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, $@"INSERT INTO LANRERO_{Frm}_SIPARIS_B (CARI_ID, SEVKIYAT_ID, FIS_NO, BELGE_NO, ACIKLAMASI, TARIH, SAAT, AMBAR_ID, TUR, MUSTERI_SIPARIS_NO, TESLIM_TARIHI, GECERLILIK_SURESI,
EKLEYEN_ID, EKLEYEN_TARIHI, EKLEYEN_SAATI, TOPLAM, EKSTRALAR_TOPLAMI, GENEL_TOPLAM, KDV_TUTAR, NET_, KATEGORI_ID, URETIME_GONDER, URETIME_GONDER_KAYIT_ID, URETIME_GONDER_FRM_NO,
TESLIMAT_ID, MAILGONDERILDI, REZERVE_AYIR, RECETE_ID, CURRNECY_NAME, CURRNECY_RATE, KAYDEDILDI, {Ekler})
VALUES (@CARI_ID, @SEVKIYAT_ID, @FIS_NO, @BELGE_NO, @ACIKLAMASI, @TARIH, @SAAT, @AMBAR_ID, @TUR, @MUSTERI_SIPARIS_NO, @TESLIM_TARIHI, @GECERLILIK_SURESI,
@KULLANICI, @KTARIH, @KSAAT, @TOPLAM, @EKSTRALAR_TOPLAMI, @GENEL_TOPLAM, @KDV_TUTAR, @NET_, @KATEGORI_ID, @URETIME_GONDER, @URETIME_GONDER_KAYIT_ID, @URETIME_GONDER_FRM_NO,
@TESLIMAT_ID, @MAILGONDERILDI, @REZERVE_AYIR, @RECETE_ID, @CURRNECY_NAME, @CURRNECY_RATE, 1, {string.Join(", ", Ekler.Split(',').Select(x => "@" + x.Trim()))}); SELECT SCOPE_IDENTITY()",
                CommandType.Text, 60, out MyConnect.Instance.exp, BaslikArgumanlari(s).ToArray());
            // When the header fails, the order's ID stays 0 and none of its lines are written.
            if (id <= 0) return 0;
            // The ID must be set before SatirlariYaz, which writes it into every line as BASLIK_ID
            // and into every extra as FIS_ID.
            s.ID = id;
            SatirlariYaz(s);
            return id;
        }

        /// <summary>
        /// Writes a saved order back: header, lines (hidden ones deleted, new ones added, the rest
        /// changed), features and extras.
        /// </summary>
        public bool SiparisGuncelle(clsSiparis s)
        {
            // The SET list leaves MAILGONDERILDI, REZERVE_AYIR, RECETE_ID and the adder columns as
            // they are stored, even though BaslikArgumanlari binds them. When this statement
            // fails, no lines are touched.
            if (!MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, $@"UPDATE LANRERO_{Frm}_SIPARIS_B SET CARI_ID = @CARI_ID, SEVKIYAT_ID = @SEVKIYAT_ID, FIS_NO = @FIS_NO, BELGE_NO = @BELGE_NO, ACIKLAMASI = @ACIKLAMASI,
TARIH = @TARIH, SAAT = @SAAT, AMBAR_ID = @AMBAR_ID, TUR = @TUR, MUSTERI_SIPARIS_NO = @MUSTERI_SIPARIS_NO, TESLIM_TARIHI = @TESLIM_TARIHI, GECERLILIK_SURESI = @GECERLILIK_SURESI,
GUNCELLEYEN_ID = @KULLANICI, GUNCELLEME_TARIHI = @KTARIH, GUNCELLEME_SAATI = @KSAAT, TOPLAM = @TOPLAM, EKSTRALAR_TOPLAMI = @EKSTRALAR_TOPLAMI, GENEL_TOPLAM = @GENEL_TOPLAM,
KDV_TUTAR = @KDV_TUTAR, NET_ = @NET_, KATEGORI_ID = @KATEGORI_ID, URETIME_GONDER = @URETIME_GONDER, URETIME_GONDER_KAYIT_ID = @URETIME_GONDER_KAYIT_ID,
URETIME_GONDER_FRM_NO = @URETIME_GONDER_FRM_NO, TESLIMAT_ID = @TESLIMAT_ID, CURRNECY_NAME = @CURRNECY_NAME, CURRNECY_RATE = @CURRNECY_RATE,
{string.Join(", ", Ekler.Split(',').Select(x => x.Trim() + " = @" + x.Trim()))} WHERE ID = @ID", CommandType.Text, 60, out MyConnect.Instance.exp, BaslikArgumanlari(s).ToArray()))
                return false;
            SatirlariYaz(s);
            // The result comes from the error slot as the last command in SatirlariYaz left it.
            return MyConnect.Instance.exp == null;
        }

        /// <summary>
        /// Works out each line's fate from ID and visi. A saved and visible line is updated. A new
        /// and visible line is inserted and gets its ID. A saved but hidden line is deleted. A new
        /// hidden line, or any line with neither ItemID nor ID, is skipped. Features and extras are
        /// rewritten by deleting them and inserting them again, not by comparing them.
        /// </summary>
        void SatirlariYaz(clsSiparis s)
        {
            foreach (var satir in s.Satirlar.Where(x => x.ItemID > 0 || x.ID > 0))
            {
                var id = Arg("@ID", satir.ID);
                // A saved line's features are cleared first, both for a line that will be
                // rewritten and for one about to be deleted.
                if (satir.ID > 0)
                    MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, $"DELETE FROM LANRERO_{Frm}_S_OZELLIKLERI WHERE SATIR_ID = @ID", CommandType.Text, 60, out MyConnect.Instance.exp, id);
                if (!satir.visi)
                {
                    if (satir.ID > 0)
                        MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, $"DELETE FROM LANRERO_{Frm}_SIPARIS_S WHERE ID = @ID", CommandType.Text, 60, out MyConnect.Instance.exp, id);
                    continue;
                }
                // A line without its own delivery date, shown by DateTime.MinValue, takes the
                // header's date. TUR, AMBAR_ID and the currency come from the header, with the
                // same TL and 1 defaults as the header.
                var a = new[] { id, Arg("@BASLIK_ID", s.ID), Arg("@ITEM_ID", satir.ItemID), Arg("@BIRIM_ID", satir.BirimID), Arg("@MIKTAR", satir.Miktar), Arg("@YUKLENEN_MIKTAR", satir.YuklenenMiktar),
                    Arg("@BIRIM_FIYAT", satir.Fiyat), Arg("@INDIRIM_TURU", satir.IndirimCesidi), Arg("@INDIRIM", satir.Indirim), Arg("@KDV_ORAN", satir.KdvOran), Arg("@KDV_TUTAR", satir.KdvTutar),
                    Arg("@TUTAR", satir.Tutar), Arg("@MUSTERI_STOK_KODU", satir.MusteriStokKodu), Arg("@TESLIM_TARIHI", satir.TeslimTarihi == DateTime.MinValue ? s.TeslimTarihi : satir.TeslimTarihi),
                    Arg("@SATIR_NO", satir.SatirNo), Arg("@ARIZALIMI", satir.Arizalimi), Arg("@TUR", s.Tur), Arg("@AMBAR_ID", s.AmbarID), Arg("@ACIKLAMAEK", satir.ACIKLAMAEK),
                    Arg("@REZERV_SIPARIS_SATIR_ID", satir.RezervSiparisSatirID), Arg("@REZERVE_AYRILACAK_MKT", satir.REZERVE_AYRILACAK_MKT), Arg("@ADET", satir.Adet), Arg("@ADET_MIKTAR", satir.AdetMiktar),
                    Arg("@CURRNECY_NAME", string.IsNullOrEmpty(s.CURRNECY_NAME) ? "TL" : s.CURRNECY_NAME), Arg("@CURRNECY_RATE", s.CURRNECY_RATE == 0 ? 1 : s.CURRNECY_RATE) };
                // Storing the new identity in satir.ID lets the feature inserts below use it. A
                // later save of the same object then updates this row instead of adding it again.
                if (satir.ID == 0)
                    satir.ID = MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, $@"INSERT INTO LANRERO_{Frm}_SIPARIS_S (BASLIK_ID, ITEM_ID, BIRIM_ID, MIKTAR, YUKLENEN_MIKTAR, BIRIM_FIYAT, INDIRIM_TURU, INDIRIM, KDV_ORAN, KDV_TUTAR, TUTAR,
MUSTERI_STOK_KODU, TESLIM_TARIHI, SATIR_NO, ARIZALIMI, TUR, AMBAR_ID, ACIKLAMAEK, REZERV_SIPARIS_SATIR_ID, REZERVE_AYRILACAK_MKT, Adet, AdetMiktar, CURRNECY_NAME, CURRNECY_RATE)
VALUES (@BASLIK_ID, @ITEM_ID, @BIRIM_ID, @MIKTAR, @YUKLENEN_MIKTAR, @BIRIM_FIYAT, @INDIRIM_TURU, @INDIRIM, @KDV_ORAN, @KDV_TUTAR, @TUTAR, @MUSTERI_STOK_KODU, @TESLIM_TARIHI, @SATIR_NO,
@ARIZALIMI, @TUR, @AMBAR_ID, @ACIKLAMAEK, @REZERV_SIPARIS_SATIR_ID, @REZERVE_AYRILACAK_MKT, @ADET, @ADET_MIKTAR, @CURRNECY_NAME, @CURRNECY_RATE); SELECT SCOPE_IDENTITY()", CommandType.Text, 60, out MyConnect.Instance.exp, a);
                else
                    MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, $@"UPDATE LANRERO_{Frm}_SIPARIS_S SET ITEM_ID = @ITEM_ID, BIRIM_ID = @BIRIM_ID, MIKTAR = @MIKTAR, YUKLENEN_MIKTAR = @YUKLENEN_MIKTAR, BIRIM_FIYAT = @BIRIM_FIYAT,
INDIRIM_TURU = @INDIRIM_TURU, INDIRIM = @INDIRIM, KDV_ORAN = @KDV_ORAN, KDV_TUTAR = @KDV_TUTAR, TUTAR = @TUTAR, MUSTERI_STOK_KODU = @MUSTERI_STOK_KODU, TESLIM_TARIHI = @TESLIM_TARIHI,
SATIR_NO = @SATIR_NO, ARIZALIMI = @ARIZALIMI, TUR = @TUR, AMBAR_ID = @AMBAR_ID, ACIKLAMAEK = @ACIKLAMAEK, REZERV_SIPARIS_SATIR_ID = @REZERV_SIPARIS_SATIR_ID,
REZERVE_AYRILACAK_MKT = @REZERVE_AYRILACAK_MKT, Adet = @ADET, AdetMiktar = @ADET_MIKTAR, CURRNECY_NAME = @CURRNECY_NAME, CURRNECY_RATE = @CURRNECY_RATE WHERE ID = @ID", CommandType.Text, 60, out MyConnect.Instance.exp, a);
                // Null features count as none. Each feature is inserted under the line's ID as it
                // stands after the insert or update.
                foreach (var o in satir.Ozellikleri ?? new List<clsSatirlari>())
                    MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, $"INSERT INTO LANRERO_{Frm}_S_OZELLIKLERI (SATIR_ID, ACIKLAMASI, DEGERI) VALUES (@ID, @ACIKLAMASI, @DEGERI)", CommandType.Text, 60, out MyConnect.Instance.exp,
                        Arg("@ID", satir.ID), Arg("@ACIKLAMASI", o.Aciklamasi), Arg("@DEGERI", o.Deger));
            }
            // All extras of the order are removed and then only those with a positive EkstraID are
            // written back, so an extra whose ID was set to 0 disappears.
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, $"DELETE FROM LANRERO_{Frm}_S_EKSTRALAR WHERE FIS_ID = @ID", CommandType.Text, 60, out MyConnect.Instance.exp, Arg("@ID", s.ID));
            foreach (var e in s.Ekstralar.Where(x => x.EkstraID > 0))
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, $"INSERT INTO LANRERO_{Frm}_S_EKSTRALAR (FIS_ID, EKSTRA_ID, TUTAR, DURUM) VALUES (@ID, @EKSTRA_ID, @TUTAR, @DURUM)", CommandType.Text, 60, out MyConnect.Instance.exp,
                    Arg("@ID", s.ID), Arg("@EKSTRA_ID", e.EkstraID), Arg("@TUTAR", e.Tutar), Arg("@DURUM", e.Durum));
        }

        /// <summary>
        /// Reads a saved order back with its lines, their features and the extras; null when
        /// there is none (or it was deleted).
        /// </summary>
        public clsSiparis SiparisGetir(int ID)
        {
            // The SILEN_KULLANICI filter makes a soft-deleted order read as missing, and the
            // method then returns null.
            DataTable b = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, $@"SELECT CARI_ID, SEVKIYAT_ID, FIS_NO, BELGE_NO, ACIKLAMASI, TARIH, SAAT, AMBAR_ID, TUR, MUSTERI_SIPARIS_NO, TESLIM_TARIHI, GECERLILIK_SURESI,
EKLEYEN_ID, EKLEYEN_TARIHI, EKLEYEN_SAATI, KATEGORI_ID, URETIME_GONDER, URETIME_GONDER_KAYIT_ID, URETIME_GONDER_FRM_NO, TESLIMAT_ID, MAILGONDERILDI, REZERVE_AYIR, RECETE_ID, CURRNECY_NAME, CURRNECY_RATE, {Ekler}
FROM LANRERO_{Frm}_SIPARIS_B WHERE ID = @ID AND SILEN_KULLANICI IS NULL", CommandType.Text, 60, out MyConnect.Instance.exp, Arg("@ID", ID));
            if (b.Rows.Count == 0) return null;
            DataRow r = b.Rows[0];
            // Fields are taken by position in the SELECT above. REZERVE_AYIR is read as a boolean
            // and stored as 1 or 0.
            var s = new clsSiparis
            {
                ID = ID, CariID = r[0]._ToIntegerR(), SevkiyatID = r[1]._ToIntegerR(), FisKodu = r[2]._ToString(), BelgeNo = r[3]._ToString(), Aciklamasi = r[4]._ToString(),
                Tarih = r[5]._ToDateTimeR(), Saat = r[6]._ToIntegerR(), AmbarID = r[7]._ToIntegerR(), Tur = r[8]._ToIntegerR(), MusteriSiparisNo = r[9]._ToString(), TeslimTarihi = r[10]._ToDateTimeR(),
                GecerlilikSuresi = r[11]._ToIntegerR(), EkleyenID = r[12]._ToIntegerR(), EkleyenTarih = r[13]._ToDateTimeR(), EklenmeSaati = r[14]._ToIntegerR(), projeID = r[15]._ToIntegerR(),
                UretimeGonder = r[16]._ToBooleanR(), UretimeGonderKayitID = r[17]._ToIntegerR(), UretimeGonderFrmNo = r[18]._ToString(), TeslimatID = r[19]._ToIntegerR(), MailGonderimCheck = r[20]._ToIntegerR(),
                REZERVE_AYIR = r[21]._ToBooleanR() ? 1 : 0, ReceteID = r[22]._ToIntegerR(), CURRNECY_NAME = r[23]._ToString(), CURRNECY_RATE = r[24]._ToDecimalR(),
                Ek01 = r[25]._ToString(), Ek02 = r[26]._ToString(), Ek03 = r[27]._ToString(), Ek04 = r[28]._ToString(), Ek05 = r[29]._ToString(), Ek06 = r[30]._ToString(), Ek07 = r[31]._ToString(),
                Ek08 = r[32]._ToString(), Ek09 = r[33]._ToString(), Ek10 = r[34]._ToString(), Ek11 = r[35]._ToString(), Ek12 = r[36]._ToString(), Ek13 = r[37]._ToString(), Ek14 = r[38]._ToString(),
                Ek15 = r[39]._ToString(), Ek16 = r[40]._ToString(), Ek17 = r[41]._ToString(), Ek18 = r[42]._ToString(), Ek19 = r[43]._ToString(), Ek20 = r[44]._ToString(),
                Satirlar = new List<clsSiparisSatir>(), Ekstralar = new List<clsSEkstrasi>()
            };
            // Lines come ordered by SATIR_NO, then by ID. The joins are outer joins, so a line
            // whose item, category or unit row is gone still loads, with empty code and text.
            foreach (DataRow d in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, $@"SELECT SS.ID, SS.ITEM_ID, SS.BIRIM_ID, SS.YUKLENEN_MIKTAR, KT.ACIKLAMA, MZ.KODU, MZ.ACIKLAMASI, MB.KODU, SS.BIRIM_FIYAT,
SS.INDIRIM_TURU, SS.INDIRIM, SS.KDV_ORAN, SS.MUSTERI_STOK_KODU, SS.TESLIM_TARIHI, SS.SATIR_NO, SS.ARIZALIMI, SS.ACIKLAMAEK, SS.REZERV_SIPARIS_SATIR_ID, SS.REZERVE_AYRILACAK_MKT, SS.Adet, SS.AdetMiktar, SS.MIKTAR
FROM LANRERO_{Frm}_SIPARIS_S AS SS LEFT OUTER JOIN LANRERO_{Frm}_MALZEME AS MZ ON SS.ITEM_ID = MZ.ID LEFT OUTER JOIN LANRERO_{Frm}_KATEGORI AS KT ON MZ.KATEGORI_ID = KT.ID
LEFT OUTER JOIN LANRERO_{Frm}_MALZEME_BIRIMI AS MB ON SS.BIRIM_ID = MB.ID WHERE SS.BASLIK_ID = @ID ORDER BY SS.SATIR_NO, SS.ID", CommandType.Text, 60, out MyConnect.Instance.exp, Arg("@ID", ID)).Rows)
            {
                // Every line loaded from the database is marked visible. A later save then updates
                // it unless something sets visi to false.
                var satir = new clsSiparisSatir
                {
                    ID = d[0]._ToIntegerR(), ItemID = d[1]._ToIntegerR(), BirimID = d[2]._ToIntegerR(), YuklenenMiktar = d[3]._ToDoubleR(), Kategori = d[4]._ToString(), Kodu = d[5]._ToString(),
                    Aciklamasi = d[6]._ToString(), Birim = d[7]._ToString(), Fiyat = d[8]._ToDoubleR(), IndirimCesidi = d[9]._ToBooleanR(), Indirim = d[10]._ToDoubleR(), KdvOran = d[11]._ToDoubleR(),
                    MusteriStokKodu = d[12]._ToString(), TeslimTarihi = d[13]._ToDateTimeR(), SatirNo = d[14]._ToIntegerR(), Arizalimi = d[15]._ToBooleanR(), ACIKLAMAEK = d[16]._ToString(),
                    RezervSiparisSatirID = d[17]._ToIntegerR(), REZERVE_AYRILACAK_MKT = d[18]._ToDoubleR(), Adet = d[19]._ToIntegerR(), AdetMiktar = d[20]._ToDoubleR(), UreticiKodu = "", visi = true,
                    Ozellikleri = new List<clsSatirlari>()
                };
                // Lines written before the piece columns carry their quantity as one piece.
                if (satir.Adet == 0) { satir.Adet = 1; satir.AdetMiktar = d[21]._ToDoubleR(); }
                // Runs one feature query per line, so the number of round trips grows with the
                // number of lines.
                foreach (DataRow o in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, $"SELECT ID, ACIKLAMASI, DEGERI FROM LANRERO_{Frm}_S_OZELLIKLERI WHERE SATIR_ID = @ID", CommandType.Text, 60, out MyConnect.Instance.exp, Arg("@ID", satir.ID)).Rows)
                    satir.Ozellikleri.Add(new clsSatirlari { ID = o[0]._ToString(), Aciklamasi = o[1]._ToString(), Deger = o[2]._ToString() });
                // The display text comes from the language table: entry 1318 when the line has
                // features, 1298 when it has none.
                satir.Ozellik = clsLang.Instance.dilGetir(satir.Ozellikleri.Count > 0 ? 1318 : 1298);
                s.Satirlar.Add(satir);
            }
            foreach (DataRow d in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, $"SELECT SE.ID, SE.EKSTRA_ID, SE.DURUM, EK.ACIKLAMASI, SE.TUTAR FROM LANRERO_{Frm}_S_EKSTRALAR AS SE LEFT OUTER JOIN LANRERO_{Frm}_EKSTRA AS EK ON SE.EKSTRA_ID = EK.ID WHERE SE.FIS_ID = @ID ORDER BY SE.ID", CommandType.Text, 60, out MyConnect.Instance.exp, Arg("@ID", ID)).Rows)
                s.Ekstralar.Add(new clsSEkstrasi { ID = d[0]._ToIntegerR(), EkstraID = d[1]._ToIntegerR(), Durum = d[2]._ToBooleanR(), Aciklamasi = d[3]._ToString(), Tutar = d[4]._ToDoubleR() });
            return s;
        }

        /// <summary>
        /// Marks an order deleted by the current user. An order with a line already on a stock
        /// slip (FSATIR.SIPARIS_SATIR_ID) stays; true when it was marked.
        /// </summary>
        public bool SiparisSil(int ID)
        {
            // Any stock slip row that points at any line of this order blocks the delete, and then
            // nothing is changed.
            if (MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, $"SELECT COUNT(FS.ID) FROM LANRERO_{Frm}_FSATIR AS FS INNER JOIN LANRERO_{Frm}_SIPARIS_S AS SS ON FS.SIPARIS_SATIR_ID = SS.ID WHERE SS.BASLIK_ID = @ID", CommandType.Text, 60, out MyConnect.Instance.exp, Arg("@ID", ID)) > 0)
                return false;
            DateTime simdi = DateTime.Now;
            // Only marks the header, and the lines stay. The time is stored as a number made by
            // MyTools.SaatiSayiya from the hour, minute and second.
            return MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, $"UPDATE LANRERO_{Frm}_SIPARIS_B SET SILEN_KULLANICI = @KULLANICI, SILME_TARIHI = @TARIH, SILME_SAATI = @SAAT WHERE ID = @ID", CommandType.Text, 60, out MyConnect.Instance.exp,
                Arg("@KULLANICI", clsGenel.User.ID), Arg("@TARIH", simdi.Date), Arg("@SAAT", MyTools.Instance.SaatiSayiya(simdi.Hour, simdi.Minute, simdi.Second)), Arg("@ID", ID));
        }

        /// <summary>
        /// The firm's orders of a type between two dates (inclusive), deleted ones left out.
        /// Column 0 is the ID.
        /// </summary>
        public DataTable Siparisler(sipTip tur, DateTime dt1, DateTime dt2)
        {
            // Both bounds are cut to the date, and BETWEEN keeps both ends. The bracketed aliases
            // become the grid's column captions. Warehouses are joined from the shared
            // LANRERO_AMBARLAR table, which has no firm prefix.
            return MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, $@"SELECT SB.ID, SB.FIS_NO AS [FİŞ NO], SB.TARIH AS [TARİH], CR.ACIKLAMASI AS [CARİ], AM.ACIKLAMASI AS [AMBAR], SB.BELGE_NO AS [BELGE NO],
SB.TESLIM_TARIHI AS [TESLİM TARİHİ], SB.NET_ AS [NET], SB.CURRNECY_NAME AS [DÖVİZ], SB.ACIKLAMASI AS [AÇIKLAMA]
FROM LANRERO_{Frm}_SIPARIS_B AS SB LEFT OUTER JOIN LANRERO_{Frm}_CARILER AS CR ON SB.CARI_ID = CR.ID LEFT OUTER JOIN LANRERO_AMBARLAR AS AM ON SB.AMBAR_ID = AM.ID
WHERE SB.TUR = @TUR AND SB.SILEN_KULLANICI IS NULL AND SB.TARIH BETWEEN @DT1 AND @DT2 ORDER BY SB.TARIH DESC, SB.ID DESC", CommandType.Text, 60, out MyConnect.Instance.exp,
                Arg("@TUR", (int)tur), Arg("@DT1", dt1.Date), Arg("@DT2", dt2.Date));
        }

        /// <summary>
        /// Sales orders of a warehouse still waiting for shipment (not closed by hand, something
        /// left on a line): ID, customer ID, a selection mark, number, customer, date, delivery
        /// date, and the order's note last.
        /// </summary>
        public DataTable SiparislerBasic(int ambarID)
        {
            // Always asks for the sales type. An order stays listed while any of its lines still
            // has MIKTAR above YUKLENEN_MIKTAR, with NULL counted as 0. For example, 10 ordered
            // with 4 loaded is listed, and 10 with 10 loaded is not.
            DataTable dt = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, $@"SELECT SB.ID, SB.CARI_ID, SB.FIS_NO AS [SİPARİŞ NO], CR.ACIKLAMASI AS [CARİ], SB.TARIH AS [TARİH], SB.TESLIM_TARIHI AS [TESLİM TARİHİ], SB.ACIKLAMASI AS [AÇIKLAMA]
FROM LANRERO_{Frm}_SIPARIS_B AS SB LEFT OUTER JOIN LANRERO_{Frm}_CARILER AS CR ON SB.CARI_ID = CR.ID
WHERE SB.TUR = @TUR AND SB.AMBAR_ID = @AMBAR_ID AND SB.SILEN_KULLANICI IS NULL AND SB.MANUEL_KAPAT = 0
AND EXISTS (SELECT SS.ID FROM LANRERO_{Frm}_SIPARIS_S AS SS WHERE SS.BASLIK_ID = SB.ID AND SS.MIKTAR > ISNULL(SS.YUKLENEN_MIKTAR, 0)) ORDER BY SB.TESLIM_TARIHI, SB.ID", CommandType.Text, 60, out MyConnect.Instance.exp,
                Arg("@TUR", (int)sipTip.satis), Arg("@AMBAR_ID", ambarID));
            // The selection column goes in at position 2, after ID and CARI_ID, so the number,
            // customer, date, delivery date and note move one place right.
            dt.Columns.Add("SEÇ", typeof(bool)).SetOrdinal(2);
            // Each mark starts false, so the check column never holds DBNull.
            foreach (DataRow r in dt.Rows) r[2] = false;
            return dt;
        }

        /// <summary>
        /// Requests of a type between two dates with their state: waiting (TALEP_ONAY_DURUMU 0),
        /// approved (1) or rejected (2). Column 0 is the ID.
        /// </summary>
        public DataTable Talepler(sipTip tur, DateTime dt1, DateTime dt2)
        {
            // A NULL state counts as waiting, like 0. The approver's title comes from the users
            // table and stays empty while no one has approved.
            return MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, $@"SELECT SB.ID, SB.FIS_NO AS [FİŞ NO], SB.TARIH AS [TARİH], AM.ACIKLAMASI AS [AMBAR], SB.BELGE_NO AS [BELGE NO], SB.ACIKLAMASI AS [AÇIKLAMA],
CASE ISNULL(SB.TALEP_ONAY_DURUMU, 0) WHEN 1 THEN 'ONAYLANDI' WHEN 2 THEN 'REDDEDİLDİ' ELSE 'BEKLİYOR' END AS [DURUM], KL.UNVAN AS [ONAYLAYAN], SB.TALEP_ONAY_ZAMANI AS [ONAY ZAMANI]
FROM LANRERO_{Frm}_SIPARIS_B AS SB LEFT OUTER JOIN LANRERO_AMBARLAR AS AM ON SB.AMBAR_ID = AM.ID LEFT OUTER JOIN LANRERO_KULLANICILAR AS KL ON SB.TALEP_ONAY_KISISI = KL.ID
WHERE SB.TUR = @TUR AND SB.SILEN_KULLANICI IS NULL AND SB.TARIH BETWEEN @DT1 AND @DT2 ORDER BY SB.TARIH DESC, SB.ID DESC", CommandType.Text, 60, out MyConnect.Instance.exp,
                Arg("@TUR", (int)tur), Arg("@DT1", dt1.Date), Arg("@DT2", dt2.Date));
        }

        /// <summary>
        /// Approves or rejects a waiting request as the current user; a settled one stays as it
        /// is. True when the request was settled.
        /// </summary>
        public bool TalepSonuclandir(int ID, bool onay, string redAciklama)
        {
            // A NULL state also counts as waiting here. A request with state 1 or 2, or one that
            // does not exist, returns false with nothing written.
            if (MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, $"SELECT COUNT(ID) FROM LANRERO_{Frm}_SIPARIS_B WHERE ID = @ID AND ISNULL(TALEP_ONAY_DURUMU, 0) = 0", CommandType.Text, 60, out MyConnect.Instance.exp, Arg("@ID", ID)) == 0)
                return false;
            // Approval writes 1 and rejection writes 2. The note is written in both cases, and a
            // null note becomes an empty string through Arg.
            return MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, $"UPDATE LANRERO_{Frm}_SIPARIS_B SET TALEP_ONAY_DURUMU = @DURUM, TALEP_ONAY_KISISI = @KULLANICI, TALEP_ONAY_ZAMANI = @ZAMAN, TALEP_RED_ACIKLAMA = @ACIKLAMA WHERE ID = @ID", CommandType.Text, 60, out MyConnect.Instance.exp,
                Arg("@DURUM", onay ? 1 : 2), Arg("@KULLANICI", clsGenel.User.ID), Arg("@ZAMAN", DateTime.Now), Arg("@ACIKLAMA", redAciklama), Arg("@ID", ID));
        }
    }
}
