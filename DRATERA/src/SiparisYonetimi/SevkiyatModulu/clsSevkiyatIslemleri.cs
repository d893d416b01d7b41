/*
 * Reads and writes shipment records kept in three tables per company: a header table
 * (_SEVKIYAT_V2_B), a line table (_S) and a payment table (_O), whose names carry the current
 * user's company code. SevkiyatFisleri lists headers for a date range, and SevkiyatGetir loads one
 * header with its lines and payments into a SevkiyatB. sevkiyatSatirlari builds proposed new lines
 * from the quantities still open on given orders, and SevkiyatUpsert saves the header, then the
 * lines, then the payments. Every call goes through MyConnect.Instance and writes its error into
 * the shared MyConnect.Instance.exp field, so a caller must read exp straight after the call it
 * cares about, before the next call overwrites it. For lines and payments, ID 0 with Durumu
 * Eklenecek means insert, a positive ID with Eklenecek means update, and anything else means
 * delete.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DRATERA.SiparisYonetimi.SevkiyatModulu.Model;
using MyLibrary;

namespace DRATERA.SiparisYonetimi.SevkiyatModulu
{
    public class clsSevkiyatIslemleri
    {
        /// <summary>
        /// Lazy&lt;T&gt; builds the single shared instance on first use of Instance. The class
        /// keeps no other fields, so an instance made through the public constructor behaves the
        /// same way.
        /// </summary>
        private static Lazy<clsSevkiyatIslemleri> lazy = new Lazy<clsSevkiyatIslemleri>(() => { return new clsSevkiyatIslemleri(); });
        public static clsSevkiyatIslemleri Instance { get { return lazy.Value; } }

        public clsSevkiyatIslemleri()
        {

        }

        /// <summary>
        /// Returns one row per header whose TARIH falls between the two bounds, both included (SQL
        /// BETWEEN). A bound given as a bare date at midnight therefore leaves out later times on
        /// that day. The LEFT JOINs keep headers whose warehouse or users are missing, with NULL in
        /// those columns. DURUMU 0 shows as waiting and any other value as shipped. TOPLAMA_DURUMU
        /// 0 is waiting, 1 is partly collected and any other value is fully collected.
        /// </summary>
        public DataTable SevkiyatFisleri(DateTime _dt1, DateTime _dt2)
        {
            return MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, $@"SELECT FB.ID, AM.ACIKLAMASI [AMBAR BİLGİSİ], FB.TARIH AS TARİH, TR.UNVAN [DEPO SORUMLUSU], KL.UNVAN [EKLEYEN PERSONEL], AM.ID, CASE FB.DURUMU WHEN 0 THEN 'BEKLEME' ELSE 'SEVK EDİLDİ' END [SEVKİYAT DURUMU], CASE FB.TOPLAMA_DURUMU WHEN 0 THEN 'BEKLEME' WHEN 1 THEN 'PARÇALI TOPLANDI' ELSE 'TAMAMI TOPLANDI' END [TOPLANMA DURUMU]
FROM LANRERO_{clsGenel.User.firmaBilgileri.FirmaKodu}_SEVKIYAT_V2_B AS FB WITH(NOLOCK)
LEFT OUTER JOIN LANRERO_AMBARLAR AS AM ON FB.AMBAR_ID = AM.ID
LEFT OUTER JOIN LANRERO_KULLANICILAR AS KL ON FB.EKLEYEN = KL.ID
LEFT OUTER JOIN LANRERO_KULLANICILAR AS TR ON FB.TERMINAL_PERSONELI = TR.ID
WHERE FB.TARIH BETWEEN @DT1 AND @DT2", CommandType.Text, 60, out MyConnect.Instance.exp,
            new MyConnect.KomutArgumanlari { Parametre = _dt1, ParametreAdi = "@DT1" },
            new MyConnect.KomutArgumanlari { Parametre = _dt2, ParametreAdi = "@DT2" });
        }

        /// <summary>
        /// Returns a SevkiyatB for the given ID. ID 0 gives a new, unsaved shipment. Any other ID
        /// is filled by three reads: the header, then the lines and payments whose BID equals that
        /// ID.
        /// </summary>
        public SevkiyatB SevkiyatGetir(int ID)
        {
            SevkiyatB _sevkiyat = new SevkiyatB();

            // ID 0 is the same marker SevkiyatUpsert uses to choose INSERT. The new shipment is
            // stamped with the current user as creator and with the current time as both its date
            // and its creation time.
            if (ID == 0)
            {
                _sevkiyat.Satirlar = new List<SevkiyatS>();
                _sevkiyat.Odemeler = new List<SevkiyatO>();
                _sevkiyat.EkleyenID = clsGenel.User.ID;
                _sevkiyat.EklenmeTarihi = DateTime.Now;
                _sevkiyat.Tarih = DateTime.Now;
            }
            else
            {
                // The loop body runs once for each matching header row. It fills the header fields
                // and creates the empty Satirlar and Odemeler lists that the next two loops add
                // to.
                foreach (DataRow dr in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, $"SELECT AMBAR_ID, TARIH, EKLEYEN, EKLENME, DURUMU, NOT_, GUNCELLEYEN, GUNCELLENME, TERMINAL_PERSONELI FROM LANRERO_{clsGenel.User.firmaBilgileri.FirmaKodu}_SEVKIYAT_V2_B WHERE ID = {ID}", CommandType.Text, 60, out MyConnect.Instance.exp).Rows)
                {
                    _sevkiyat.ID = ID;
                    _sevkiyat.AmbarID = dr[0]._ToIntegerR();
                    _sevkiyat.Tarih = dr[1]._ToDateTimeR();
                    _sevkiyat.EkleyenID = dr[2]._ToIntegerR();
                    _sevkiyat.EklenmeTarihi = dr[3]._ToDateTimeR();
                    // The integer DURUMU column is cast straight to the sevkiyatDurumu enum, so
                    // the stored numbers must match that enum's values.
                    _sevkiyat.SevkiyatDurumu = (sevkiyatDurumu)dr[4]._ToIntegerR();
                    _sevkiyat.Not = dr[5]._ToString();
                    _sevkiyat.GuncelleyenID = dr[6]._ToIntegerR();
                    _sevkiyat.GuncellenmeTarihi = dr[7]._ToDateTimeR();
                    _sevkiyat.TerminalPersoneli = dr[8]._ToIntegerR();
                    _sevkiyat.Satirlar = new List<SevkiyatS>();
                    _sevkiyat.Odemeler = new List<SevkiyatO>();
                }
                // Volume is the line's MIKTAR times width, length and depth, each divided by 1000.
                // Weight is MIKTAR times AGIRLIK divided by 1000. Example: MIKTAR 10 with
                // dimensions 500, 400 and 200 gives 10 × 0.5 × 0.4 × 0.2 = 0.4, and AGIRLIK 2500
                // gives 25. The casts to FLOAT stop SQL Server from doing integer division when
                // the columns are integers.
                foreach (DataRow dr in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, $@"SELECT FS.ID [SEVKİYAT SATIR ID], SS.ID [SİPARİŞ SATIR ID], MZ.ID [ÜRÜN ID], MB.ID [BİRİM ID], CR.ID [CARİ ID], SB.FIS_NO AS [SİPARİŞ NO], CR.ACIKLAMASI [CARİ BİLGİSİ], MZ.KODU [ÜRÜN KODU], MZ.ACIKLAMASI [ÜRÜN BİLGİSİ], SS.MIKTAR [SİPARİŞ MİKTAR], FS.MIKTAR AS [SEVKİYAT MİKTAR], MB.KODU [BİRİM], CR.KODU, FS.ADET, FS.ADET_MIKTAR, SS.Adet, SS.AdetMiktar, (FS.MIKTAR * (MB.EN / CAST(1000 AS FLOAT)) * (MB.BOY / CAST(1000 AS FLOAT)) * (MB.DERINLIK / CAST(1000 AS FLOAT))) AS HACIM, (FS.MIKTAR * (MB.AGIRLIK / CAST(1000 AS FLOAT))) AS AGIRLIK FROM LANRERO_{clsGenel.User.firmaBilgileri.FirmaKodu}_SEVKIYAT_V2_S AS FS WITH(NOLOCK) 
LEFT OUTER JOIN LANRERO_{clsGenel.User.firmaBilgileri.FirmaKodu}_MALZEME AS MZ WITH(NOLOCK) ON FS.URUN_ID = MZ.ID
LEFT OUTER JOIN LANRERO_{clsGenel.User.firmaBilgileri.FirmaKodu}_MALZEME_BIRIMI AS MB WITH(NOLOCK) ON FS.BIRIM_ID = MB.ID
LEFT OUTER JOIN LANRERO_{clsGenel.User.firmaBilgileri.FirmaKodu}_SIPARIS_S AS SS WITH(NOLOCK) ON FS.SIPARIS_S_ID = SS.ID
LEFT OUTER JOIN LANRERO_{clsGenel.User.firmaBilgileri.FirmaKodu}_SIPARIS_B AS SB WITH(NOLOCK) ON SS.BASLIK_ID = SB.ID
LEFT OUTER JOIN LANRERO_{clsGenel.User.firmaBilgileri.FirmaKodu}_CARILER AS CR WITH(NOLOCK) ON SB.CARI_ID = CR.ID WHERE BID = {ID}", CommandType.Text, 60, out MyConnect.Instance.exp).Rows)
                {
                    // Each loaded line is marked Eklenecek with a positive ID, so saving the
                    // shipment unchanged sends an UPDATE for it. Column 10 (FS.MIKTAR) is read
                    // into no field. SevkiyatMiktar comes from ADET_MIKTAR, and UnitHacim and
                    // UnitAgirlik receive line totals already multiplied by FS.MIKTAR.
                    _sevkiyat.Satirlar.Add(new SevkiyatS
                    {
                        ID = dr[0]._ToIntegerR(),
                        SiparisSatirID = dr[1]._ToIntegerR(),
                        UrunID = dr[2]._ToIntegerR(),
                        BirimID = dr[3]._ToIntegerR(),
                        CariID = dr[4]._ToIntegerR(),
                        SiparisNo = dr[5]._ToString(),
                        CariBilgisi = dr[6]._ToString(),
                        UrunKodu = dr[7]._ToString(),
                        UrunBilgisi = dr[8]._ToString(),
                        SiparisToplam = dr[9]._ToDoubleR(),
                        Birim = dr[11]._ToString(),
                        CariKodu = dr[12]._ToString(),
                        SevkiyatAdet = dr[13]._ToIntegerR(),
                        SevkiyatMiktar = dr[14]._ToDoubleR(),
                        SiparisAdet = dr[15]._ToIntegerR(),
                        SiparisMiktar = dr[16]._ToDoubleR(),
                        UnitHacim = dr[17]._ToDoubleR(),
                        UnitAgirlik = dr[18]._ToDoubleR(),
                        Durumu = SatirDurumu.Eklenecek
                    });
                }
                // Payment rows are also marked Eklenecek, so a later save updates them. That
                // UPDATE writes only the three amount columns. Dates that come back NULL are
                // turned into DateTime values by _ToDateTimeR, and the save step treats
                // DateTime.MinValue as no date.
                foreach (DataRow dr in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, $"SELECT FO.ID, CR.ID, CR.KODU, CR.ACIKLAMASI, FO.KREDI_KARTI, FO.NAKIT, FO.BAKIYE, BANKA_KODU, HESAP_KODU, CEK_NO, CEK_TARIH, VADE_TARIH, CEK_TUTAR FROM LANRERO_{clsGenel.User.firmaBilgileri.FirmaKodu}_SEVKIYAT_V2_O AS FO WITH(NOLOCK) LEFT OUTER JOIN LANRERO_{clsGenel.User.firmaBilgileri.FirmaKodu}_CARILER AS CR WITH(NOLOCK) ON FO.CARI_ID = CR.ID WHERE BID = {ID}", CommandType.Text, 60, out MyConnect.Instance.exp).Rows)
                {
                    _sevkiyat.Odemeler.Add(new SevkiyatO
                    {
                        ID = dr[0]._ToIntegerR(),
                        CariID = dr[1]._ToIntegerR(),
                        CariKodu = dr[2]._ToString(),
                        CariBilgisi = dr[3]._ToString(),
                        KrediKarti = dr[4]._ToDecimalR(),
                        Nakit = dr[5]._ToDecimalR(),
                        Bakiye = dr[6]._ToDecimalR(),
                        BankaKodu = dr[7]._ToString(),
                        HesapKodu = dr[8]._ToString(),
                        CekNo = dr[9]._ToString(),
                        CekTarihi = dr[10]._ToDateTimeR(),
                        VadeTarihi = dr[11]._ToDateTimeR(),
                        CekTutar = dr[12]._ToDecimalR(),
                        Durumu = SatirDurumu.Eklenecek
                    });
                }
            }

            return _sevkiyat;
        }

        public int SevkiyatUpsert(SevkiyatB sevkiyat)
        {
            // One parameter list serves both the INSERT and the UPDATE of the header. Each
            // statement references only the parameters it needs.
            List<MyConnect.KomutArgumanlari> _lst = new List<MyConnect.KomutArgumanlari>();
            _lst.Add(new MyConnect.KomutArgumanlari { Parametre = sevkiyat.ID, ParametreAdi = "@ID" });
            _lst.Add(new MyConnect.KomutArgumanlari { Parametre = sevkiyat.AmbarID, ParametreAdi = "@AMBAR_ID" });
            _lst.Add(new MyConnect.KomutArgumanlari { Parametre = sevkiyat.Tarih, ParametreAdi = "@TARIH" });
            _lst.Add(new MyConnect.KomutArgumanlari { Parametre = sevkiyat.TerminalPersoneli, ParametreAdi = "@TERMINAL_PERSONELI" });
            _lst.Add(new MyConnect.KomutArgumanlari { Parametre = sevkiyat.Not, ParametreAdi = "@NOT_" });
            _lst.Add(new MyConnect.KomutArgumanlari { Parametre = sevkiyat.EkleyenID, ParametreAdi = "@EKLEYEN" });
            _lst.Add(new MyConnect.KomutArgumanlari { Parametre = sevkiyat.EklenmeTarihi, ParametreAdi = "@EKLENME" });
            _lst.Add(new MyConnect.KomutArgumanlari { Parametre = sevkiyat.SevkiyatDurumu, ParametreAdi = "@DURUMU" });
            _lst.Add(new MyConnect.KomutArgumanlari { Parametre = sevkiyat.GuncelleyenID, ParametreAdi = "@GUNCELLEYEN" });
            _lst.Add(new MyConnect.KomutArgumanlari { Parametre = sevkiyat.GuncellenmeTarihi, ParametreAdi = "@GUNCELLENME" });

            // On INSERT, SELECT SCOPE_IDENTITY() returns the identity created by this statement.
            // The UPDATE branch rewrites only TARIH, the updater, the update time, NOT_ and
            // TERMINAL_PERSONELI. AMBAR_ID, the creator, the creation time and DURUMU keep their
            // stored values.
            if (sevkiyat.ID == 0)
            {
                sevkiyat.ID = MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, $"INSERT INTO LANRERO_{clsGenel.User.firmaBilgileri.FirmaKodu}_SEVKIYAT_V2_B (AMBAR_ID, TARIH, EKLEYEN, EKLENME, DURUMU, NOT_, TERMINAL_PERSONELI) VALUES (@AMBAR_ID, @TARIH, @EKLEYEN, @EKLENME, @DURUMU, @NOT_, @TERMINAL_PERSONELI); SELECT SCOPE_IDENTITY()", CommandType.Text, 60, out MyConnect.Instance.exp, _lst.ToArray());
            }
            else
            {
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, $"UPDATE LANRERO_{clsGenel.User.firmaBilgileri.FirmaKodu}_SEVKIYAT_V2_B SET TARIH = @TARIH, GUNCELLEYEN = @GUNCELLEYEN, GUNCELLENME = @GUNCELLENME, NOT_ = @NOT_, TERMINAL_PERSONELI = @TERMINAL_PERSONELI WHERE ID = @ID", CommandType.Text, 60, out MyConnect.Instance.exp, _lst.ToArray());
            }
            // Only the header call has set exp at this point. Returning 0 here prevents writing
            // lines and payments with a BID that was never created.
            if (MyConnect.Instance.exp != null)
                return 0;
            // The list is reused for each line and payment. ToArray copies its current items into
            // each command before Clear, so clearing does not change commands already queued.
            _lst.Clear();
            /*Satırlar*/
            {
                List<MyConnect.TransacsionArgumanlari> TROs = new List<MyConnect.TransacsionArgumanlari>();
                foreach (SevkiyatS sevkiyatS in sevkiyat.Satirlar)
                {
                    _lst.Add(new MyConnect.KomutArgumanlari { Parametre = sevkiyat.ID, ParametreAdi = "@BID" });
                    _lst.Add(new MyConnect.KomutArgumanlari { Parametre = sevkiyatS.SiparisSatirID, ParametreAdi = "@SIPARIS_S_ID" });
                    // The MIKTAR column takes SevkiyatToplam. ADET and ADET_MIKTAR take the piece
                    // count and the per-piece quantity.
                    _lst.Add(new MyConnect.KomutArgumanlari { Parametre = sevkiyatS.SevkiyatToplam, ParametreAdi = "@MIKTAR" });
                    _lst.Add(new MyConnect.KomutArgumanlari { Parametre = sevkiyatS.SevkiyatAdet, ParametreAdi = "@ADET" });
                    _lst.Add(new MyConnect.KomutArgumanlari { Parametre = sevkiyatS.SevkiyatMiktar, ParametreAdi = "@ADET_MIKTAR" });
                    _lst.Add(new MyConnect.KomutArgumanlari { Parametre = sevkiyatS.CariID, ParametreAdi = "@CARI_ID" });
                    _lst.Add(new MyConnect.KomutArgumanlari { Parametre = sevkiyatS.BirimID, ParametreAdi = "@BIRIM_ID" });
                    _lst.Add(new MyConnect.KomutArgumanlari { Parametre = sevkiyatS.UrunID, ParametreAdi = "@URUN_ID" });

                    // Example: ID 0 with Eklenecek gives an INSERT, and ID 12 with Eklenecek gives
                    // an UPDATE of row 12. ID 12 with any other Durumu gives a DELETE of row 12.
                    if (sevkiyatS.ID == 0 && sevkiyatS.Durumu == SatirDurumu.Eklenecek)
                    {
                        TROs.Add(new MyConnect.TransacsionArgumanlari { KomtTipi = CommandType.Text, KomutArgumanDizisi = _lst.ToArray(), Komut = $"INSERT INTO LANRERO_{clsGenel.User.firmaBilgileri.FirmaKodu}_SEVKIYAT_V2_S (BID, SIPARIS_S_ID, MIKTAR, CARI_ID, BIRIM_ID, URUN_ID, ADET, ADET_MIKTAR) VALUES (@BID, @SIPARIS_S_ID, @MIKTAR, @CARI_ID, @BIRIM_ID, @URUN_ID, @ADET, @ADET_MIKTAR)" });
                    }
                    else
                    {
                        // @ID is added only outside the INSERT branch, because the INSERT
                        // statement has no ID column to set.
                        _lst.Add(new MyConnect.KomutArgumanlari { Parametre = sevkiyatS.ID, ParametreAdi = "@ID" });
                        if (sevkiyatS.ID > 0 && sevkiyatS.Durumu == SatirDurumu.Eklenecek)
                        {
                            TROs.Add(new MyConnect.TransacsionArgumanlari { KomtTipi = CommandType.Text, KomutArgumanDizisi = _lst.ToArray(), Komut = $"UPDATE LANRERO_{clsGenel.User.firmaBilgileri.FirmaKodu}_SEVKIYAT_V2_S SET SIPARIS_S_ID = @SIPARIS_S_ID, MIKTAR = @MIKTAR, CARI_ID = @CARI_ID, BIRIM_ID = @BIRIM_ID, URUN_ID = @URUN_ID, ADET = @ADET, ADET_MIKTAR = @ADET_MIKTAR WHERE ID = @ID" });
                        }
                        else
                        {
                            TROs.Add(new MyConnect.TransacsionArgumanlari { KomtTipi = CommandType.Text, KomutArgumanDizisi = _lst.ToArray(), Komut = $"DELETE FROM LANRERO_{clsGenel.User.firmaBilgileri.FirmaKodu}_SEVKIYAT_V2_S WHERE ID = @ID" });
                        }
                    }
                    _lst.Clear();
                }

                // All line commands go in one ExecuteNonQuery_WithTransaction call. This call is
                // separate from the header call and from the payment batch, so a header saved
                // above stays saved whatever this call reports.
                MyConnect.Instance.ExecuteNonQuery_WithTransaction(clsGenel.MyConnect, out MyConnect.Instance.exp, TROs.ToArray());
                TROs.Clear();
            }
            /*Ödemeler*/
            {
                List<MyConnect.TransacsionArgumanlari> TROs = new List<MyConnect.TransacsionArgumanlari>();
                foreach (SevkiyatO sevkiyatO in sevkiyat.Odemeler)
                {
                    // @ID is added for every payment because the UPDATE and DELETE statements both
                    // filter on it. The INSERT does not reference it.
                    _lst.Add(new MyConnect.KomutArgumanlari { Parametre = sevkiyatO.ID, ParametreAdi = "@ID" });
                    _lst.Add(new MyConnect.KomutArgumanlari { Parametre = sevkiyat.ID, ParametreAdi = "@BID" });
                    _lst.Add(new MyConnect.KomutArgumanlari { Parametre = sevkiyatO.CariID, ParametreAdi = "@CARI_ID" });
                    _lst.Add(new MyConnect.KomutArgumanlari { Parametre = sevkiyatO.KrediKarti, ParametreAdi = "@KREDI_KARTI" });
                    _lst.Add(new MyConnect.KomutArgumanlari { Parametre = sevkiyatO.Nakit, ParametreAdi = "@NAKIT" });
                    _lst.Add(new MyConnect.KomutArgumanlari { Parametre = sevkiyatO.Bakiye, ParametreAdi = "@BAKIYE" });
                    _lst.Add(new MyConnect.KomutArgumanlari { Parametre = sevkiyatO.BankaKodu, ParametreAdi = "@BANKA_KODU" });
                    _lst.Add(new MyConnect.KomutArgumanlari { Parametre = sevkiyatO.HesapKodu, ParametreAdi = "@HESAP_KODU" });
                    _lst.Add(new MyConnect.KomutArgumanlari { Parametre = sevkiyatO.CekNo, ParametreAdi = "@CEK_NO" });
                    // DateTime.MinValue stands for "no date" and is sent as DBNull.Value, so the
                    // column receives NULL instead of that date. VADE_TARIH below follows the same
                    // rule.
                    if (sevkiyatO.CekTarihi == DateTime.MinValue)
                    { _lst.Add(new MyConnect.KomutArgumanlari { Parametre = DBNull.Value, ParametreAdi = "@CEK_TARIH" }); }
                    else { _lst.Add(new MyConnect.KomutArgumanlari { Parametre = sevkiyatO.CekTarihi, ParametreAdi = "@CEK_TARIH" }); }
                    if (sevkiyatO.VadeTarihi == DateTime.MinValue)
                    { _lst.Add(new MyConnect.KomutArgumanlari { Parametre = DBNull.Value, ParametreAdi = "@VADE_TARIH" }); }
                    else { _lst.Add(new MyConnect.KomutArgumanlari { Parametre = sevkiyatO.VadeTarihi, ParametreAdi = "@VADE_TARIH" }); }
                    _lst.Add(new MyConnect.KomutArgumanlari { Parametre = sevkiyatO.CekTutar, ParametreAdi = "@CEK_TUTAR" });

                    // This uses the same ID and Durumu rule as the lines. An existing payment
                    // marked for deletion is removed by its ID, not by BID.
                    if (sevkiyatO.ID == 0 && sevkiyatO.Durumu == SatirDurumu.Eklenecek)
                    {
                        TROs.Add(new MyConnect.TransacsionArgumanlari { KomtTipi = CommandType.Text, KomutArgumanDizisi = _lst.ToArray(), Komut = $"INSERT INTO LANRERO_{clsGenel.User.firmaBilgileri.FirmaKodu}_SEVKIYAT_V2_O (BID, CARI_ID, KREDI_KARTI, NAKIT, BAKIYE, BANKA_KODU, HESAP_KODU, CEK_NO, CEK_TARIH, VADE_TARIH, CEK_TUTAR) VALUES (@BID, @CARI_ID, @KREDI_KARTI, @NAKIT, @BAKIYE, @BANKA_KODU, @HESAP_KODU, @CEK_NO, @CEK_TARIH, @VADE_TARIH, @CEK_TUTAR)" });
                    }
                    else if (sevkiyatO.ID > 0 && sevkiyatO.Durumu == SatirDurumu.Eklenecek)
                    {
                        // After insert, only the credit card, cash and balance amounts can change.
                        // CARI_ID, bank, account and cheque fields keep the values first inserted.
                        TROs.Add(new MyConnect.TransacsionArgumanlari { KomtTipi = CommandType.Text, KomutArgumanDizisi = _lst.ToArray(), Komut = $"UPDATE LANRERO_{clsGenel.User.firmaBilgileri.FirmaKodu}_SEVKIYAT_V2_O SET KREDI_KARTI = @KREDI_KARTI, NAKIT = @NAKIT, BAKIYE = @BAKIYE WHERE ID = @ID" });
                    }
                    else
                    {
                        TROs.Add(new MyConnect.TransacsionArgumanlari { KomtTipi = CommandType.Text, KomutArgumanDizisi = _lst.ToArray(), Komut = $"DELETE FROM LANRERO_{clsGenel.User.firmaBilgileri.FirmaKodu}_SEVKIYAT_V2_O WHERE ID = @ID" });
                    }
                    _lst.Clear();
                }

                // The payment commands run as their own batch, after the line batch. Its error, if
                // any, replaces the line batch's value in exp.
                MyConnect.Instance.ExecuteNonQuery_WithTransaction(clsGenel.MyConnect, out MyConnect.Instance.exp, TROs.ToArray());
                TROs.Clear();
            }

            // sevkiyat.ID now holds the new identity for an inserted header, or the unchanged ID
            // for an updated one.
            return sevkiyat.ID;
        }

        /// <summary>
        /// Proposes shipment lines for the orders whose header IDs are in siparisID. The list must
        /// hold at least one ID, since it is joined with commas into three IN lists. When
        /// _satirlarUretimdenBeslensin is true, only order lines with SAIT_URETTI = 1 are returned.
        /// </summary>
        public List<SevkiyatS> sevkiyatSatirlari(List<int> siparisID, bool _satirlarUretimdenBeslensin)
        {
            // CIKIS1 sums per order line the type-7 _FSATIR quantities whose _FBASLIK header has
            // neither IPTAL_EDEN nor SILEN_KULLANICI set. CIKIS2 sums per order line the
            // quantities and pieces already on any shipment line, the one being edited included.
            // Open quantity is order MIKTAR minus both sums, and open pieces are Adet minus
            // CIKIS2's pieces. Example: 100 ordered, 30 in CIKIS1 and 20 in CIKIS2 leaves 50. Only
            // headers with TUR = 1 and lines with a positive remainder are returned, ordered by
            // header ID. Volume and weight here use the full ordered MIKTAR, not the open
            // quantity.
            string SQL = $@"WITH CIKIS1 AS (SELECT FS.SIPARIS_SATIR_ID, ISNULL(SUM(FS.MIKTAR), 0) MKT 
FROM LANRERO_{clsGenel.User.firmaBilgileri.FirmaKodu}_FBASLIK AS FB
LEFT OUTER JOIN LANRERO_{clsGenel.User.firmaBilgileri.FirmaKodu}_FSATIR AS FS ON FB.ID = FS.BASLIK_ID
WHERE FB.IPTAL_EDEN IS NULL AND FB.SILEN_KULLANICI IS NULL AND FS.TURU = 7 AND FS.SIPARIS_BASLIK_ID IN ({String.Join(",", siparisID)}) GROUP BY FS.SIPARIS_SATIR_ID), 
CIKIS2 AS (SELECT FS.ID, ISNULL(SUM(FB.MIKTAR), 0) MKT, ISNULL(SUM(FB.ADET), 0) ADT
FROM LANRERO_{clsGenel.User.firmaBilgileri.FirmaKodu}_SEVKIYAT_V2_S AS FB 
LEFT OUTER JOIN LANRERO_{clsGenel.User.firmaBilgileri.FirmaKodu}_SIPARIS_S AS FS ON FB.SIPARIS_S_ID = FS.ID 
WHERE FS.BASLIK_ID IN ({String.Join(",", siparisID)}) GROUP BY FS.ID)
SELECT FS.ID AS S_ID, FS.ITEM_ID, FS.BIRIM_ID, CR.ID C_ID, FB.FIS_NO AS [SİPARİŞ NO], CR.ACIKLAMASI, MZ.KODU, MZ.ACIKLAMASI, FS.Adet - ISNULL(CKS2.ADT, 0) ADET, FS.MIKTAR - (ISNULL(CKS1.MKT, 0) + ISNULL(CKS2.MKT, 0)) MKT, MB.KODU, CR.KODU, (FS.MIKTAR * (MB.EN / CAST(1000 AS FLOAT)) * (MB.BOY / CAST(1000 AS FLOAT)) * (MB.DERINLIK / CAST(1000 AS FLOAT))) AS HACIM, (FS.MIKTAR * (MB.AGIRLIK / CAST(1000 AS FLOAT))) AS AGIRLIK
FROM LANRERO_{clsGenel.User.firmaBilgileri.FirmaKodu}_SIPARIS_B AS FB 
LEFT OUTER JOIN LANRERO_{clsGenel.User.firmaBilgileri.FirmaKodu}_SIPARIS_S AS FS ON FB.ID = FS.BASLIK_ID
LEFT OUTER JOIN LANRERO_{clsGenel.User.firmaBilgileri.FirmaKodu}_CARILER AS CR ON FB.CARI_ID = CR.ID
LEFT OUTER JOIN LANRERO_{clsGenel.User.firmaBilgileri.FirmaKodu}_MALZEME AS MZ ON FS.ITEM_ID = MZ.ID
LEFT OUTER JOIN LANRERO_{clsGenel.User.firmaBilgileri.FirmaKodu}_MALZEME_BIRIMI AS MB ON FS.BIRIM_ID = MB.ID
LEFT OUTER JOIN CIKIS1 AS CKS1 ON FS.ID = CKS1.SIPARIS_SATIR_ID
LEFT OUTER JOIN CIKIS2 AS CKS2 ON FS.ID = CKS2.ID WHERE FB.TUR = 1 AND FS.MIKTAR > (ISNULL(CKS1.MKT, 0) + ISNULL(CKS2.MKT, 0)) AND FB.ID IN ({String.Join(",", siparisID)}) {(_satirlarUretimdenBeslensin ? " AND FS.SAIT_URETTI = 1" : "")} ORDER BY FB.ID";


            List<SevkiyatS> _list = new List<SevkiyatS>();
            // If the read fails, exp holds the error and an empty list is returned.
            foreach (DataRow dr in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, SQL, CommandType.Text, 60, out MyConnect.Instance.exp).Rows)
            {
                // Each row comes back as a new line (ID = 0, Eklenecek), so saving it produces an
                // INSERT. The piece count is preset to everything still open and the per-piece
                // quantity to the open quantity divided by it. Example: 50 open over 5 pieces
                // gives 10 per piece; with no piece left, the open quantity is one piece.
                _list.Add(new SevkiyatS
                {
                    ID = 0,
                    SiparisSatirID = dr[0]._ToIntegerR(),
                    UrunID = dr[1]._ToIntegerR(),
                    BirimID = dr[2]._ToIntegerR(),
                    CariID = dr[3]._ToIntegerR(),
                    SiparisNo = dr[4]._ToString(),
                    CariBilgisi = dr[5]._ToString(),
                    UrunKodu = dr[6]._ToString(),
                    UrunBilgisi = dr[7]._ToString(),
                    SiparisAdet = dr[8]._ToIntegerR(),
                    SiparisMiktar = dr[9]._ToDoubleR() / Math.Max(dr[8]._ToIntegerR(), 1),
                    SiparisToplam = dr[9]._ToDoubleR(),
                    Birim = dr[10]._ToString(),
                    CariKodu = dr[11]._ToString(),
                    Durumu = SatirDurumu.Eklenecek,
                    SevkiyatAdet = dr[8]._ToIntegerR(),
                    SevkiyatMiktar = dr[9]._ToDoubleR() / Math.Max(dr[8]._ToIntegerR(), 1),
                    UnitHacim = dr[12]._ToDoubleR(),
                    UnitAgirlik = dr[13]._ToDoubleR()
                });
            }

            return _list;
        }

        /// <summary>
        /// Removes a shipment's payments and lines before its header, so no child row is left whose
        /// BID points at a missing header. The three deletes run as separate calls, and exp
        /// afterwards reflects only the header delete.
        /// </summary>
        public void SevkiyatDelete(int ID)
        {
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, $"DELETE FROM LANRERO_{clsGenel.User.firmaBilgileri.FirmaKodu}_SEVKIYAT_V2_O WHERE BID = {ID}", CommandType.Text, 60, out MyConnect.Instance.exp);
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, $"DELETE FROM LANRERO_{clsGenel.User.firmaBilgileri.FirmaKodu}_SEVKIYAT_V2_S WHERE BID = {ID}", CommandType.Text, 60, out MyConnect.Instance.exp);
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, $"DELETE FROM LANRERO_{clsGenel.User.firmaBilgileri.FirmaKodu}_SEVKIYAT_V2_B WHERE ID = {ID}", CommandType.Text, 60, out MyConnect.Instance.exp);
        }
    }
}
