/*
 * Builds the SQL for the stock slip lists, transfer lists and address lists of the current
 * company, runs it through MyConnect.Instance, and returns the rows as DataTables. Company tables
 * are reached by placing clsGenel.User.firmaBilgileri.FirmaKodu into their names. The two
 * date/number transfer lookups share one private builder, which adds a search condition, a
 * direction filter and the @TUR and @DEPO parameters. The slip and address lists make column 1
 * (the S tick column) writable, so a grid can mark rows. Every query passes the shared
 * MyConnect.Instance.exp as its out argument, so each call replaces the error left by the one
 * before.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Microsoft.CSharp.RuntimeBinder;
using MyLibrary;
using DRATERA.YonetimPaneli.NumaraSablonu;

namespace DRATERA.StokFisleri
{
	public partial class clsStokFisiIslemleri
	{
        #region Singleton
        /// <summary>
        /// The factory runs only when lazy.Value is first read. With the default Lazy mode, only
        /// one thread runs it even if several read Value at once.
        /// </summary>
        private static Lazy<clsStokFisiIslemleri> lazy = new Lazy<clsStokFisiIslemleri>(() =>
        {
            return new clsStokFisiIslemleri();
        });
        #endregion

        #region Pivot
        /// <summary>
        /// Returns the send/receive status row of one transfer slip. The slip ID and the warehouse
        /// type 0 are formatted into the text, not bound as parameters. AM1 and AM2 are left
        /// joined, but their TYPE is tested in WHERE. So a slip whose warehouses are missing, or
        /// are not type 0, returns an empty table.
        /// </summary>
        internal DataTable AmbarTransfer(int AmbarTransferID)
        {
            string komut = string.Format("SELECT FB.ID, CASE FB.TERMINAL_GONDERILDI WHEN 1 THEN 'GÖNDERİLDİ' ELSE 'GÖNDERİLMEDİ' END [GÖNDERİ DURUMU], KL1.UNVAN AS [GÖNDEREN PERSONEL], FB.GONDERI_ZAMANI AS [GÖNDERİ ZAMANI], " +
                "KL2.UNVAN AS [TESLİM ALAN PERSONEL], FB.ALINMA_ZAMANI AS [ALINMA ZAMANI] FROM LANRERO_{0}_FBASLIK AS FB " +
                "LEFT OUTER JOIN LANRERO_AMBARLAR AS AM1 ON FB.AMBAR_ID1 = AM1.ID LEFT OUTER JOIN " +
                "LANRERO_AMBARLAR AS AM2 ON FB.AMBAR_ID2 = AM2.ID LEFT OUTER JOIN LANRERO_FIRMALAR AS FB1 ON AM1.FIRMA_ID = FB1.ID LEFT OUTER JOIN LANRERO_FIRMALAR AS FB2 ON AM2.FIRMA_ID = FB2.ID " +
                "LEFT OUTER JOIN LANRERO_KULLANICILAR AS KL1 ON FB.GONDEREN_PERSONEL_ID=KL1.ID " +
                "LEFT OUTER JOIN LANRERO_KULLANICILAR AS KL2 ON FB.TESLIM_ALACAK_PERSONEL_ID = KL2.ID " +
                "WHERE  FB.ID = {1} AND AM1.TYPE = {2} AND AM2.TYPE = {2}",
                clsGenel.User.firmaBilgileri.FirmaKodu, AmbarTransferID, 0);
            return MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, komut, CommandType.Text, 60, out MyConnect.Instance.exp);
        }
        /// <summary>
        /// The transfer (5152) or return (2223) slips of the dates, in the column order that
        /// frmAmbarTransferYonetimi reads by position. tip 1 keeps the slips the user's warehouse
        /// sent, 2 those it received, 0 both.
        /// </summary>
        internal DataTable AmbarTransfer(DateTime _dt1, DateTime _dt2, int tip, int tur)
        {
            // The lower bound is the start of _dt1's day, and the upper bound is the start of the
            // day after _dt2, tested with <. For _dt1 = 3 May 14:30 and _dt2 = 5 May 09:00, @ILK
            // is 3 May 00:00 and @SON is 6 May 00:00. A slip dated 5 May 23:59 is included.
            return AmbarTransferListesi("FB.TARIH >= @ILK AND FB.TARIH < @SON", tip, tur, new MyConnect.KomutArgumanlari { Parametre = _dt1.Date, ParametreAdi = "@ILK" },
                new MyConnect.KomutArgumanlari { Parametre = _dt2.Date.AddDays(1), ParametreAdi = "@SON" });
        }

        /// <summary>
        /// The transfer or return slips whose number contains the text, whatever their date.
        /// </summary>
        internal DataTable AmbarTransfer(string fisNo, int tip, int tur)
        {
            // The text gets % on both sides, so any % or _ the user types also act as LIKE
            // wildcards. A null fisNo gives "%%", which matches every slip that has a number.
            return AmbarTransferListesi("FB.FIS_NO LIKE @FIS_NO", tip, tur, new MyConnect.KomutArgumanlari { Parametre = "%" + fisNo + "%", ParametreAdi = "@FIS_NO" });
        }

        private DataTable AmbarTransferListesi(string kosul, int tip, int tur, params MyConnect.KomutArgumanlari[] arg)
        {
            string frm = clsGenel.User.firmaBilgileri.FirmaKodu;
            // tip 1 filters on the sending warehouse and 2 on the receiving one. Any other value
            // adds no direction filter.
            string yon = tip == 1 ? " AND FB.AMBAR_ID1 = @DEPO" : tip == 2 ? " AND FB.AMBAR_ID2 = @DEPO" : "";
            // The first five columns are ID, AMBAR_ID1, AMBAR_ID2, KAYIP_ZAYI and S, ahead of the
            // display columns. TALEP_MI = 1 is tested first, so a slip with both TALEP_MI and
            // KAYIP_ZAYI set shows 'TESLİM ALINMADI'. Deleted slips are left out for every user,
            // and ties on date fall back to the higher ID first.
            string komut = "SELECT FB.ID, FB.AMBAR_ID1, FB.AMBAR_ID2, FB.KAYIP_ZAYI, CONVERT(BIT, 0) AS S, FB.FIS_NO AS [FİŞ NO], " +
                "CASE WHEN FB.TALEP_MI = 1 THEN 'TESLİM ALINMADI' WHEN FB.KAYIP_ZAYI = 1 THEN 'KAYIP ZAYİ' ELSE 'TESLİM ALINDI' END AS [TESLİM DURUMU], FB.BELGE_NO AS [BELGE NO], FB.TARIH AS TARİH, " +
                "'(' + AM1.KODU + ') ' + AM1.ACIKLAMASI AS [GÖNDEREN AMBAR], '(' + AM2.KODU + ') ' + AM2.ACIKLAMASI AS [TESLİM ALAN AMBAR], FB.ACIKLAMASI AS AÇIKLAMA, " +
                "KL1.UNVAN AS [GÖNDEREN PERSONEL], FB.GONDERI_ZAMANI AS [GÖNDERİ ZAMANI], KL2.UNVAN AS [TESLİM ALAN PERSONEL], CASE FB.XOX WHEN 0 THEN 'BEKLENİYOR' ELSE 'AKTARILDI' END AS [AKTARIM DURUMU], " +
                "FB.ALINMA_ZAMANI AS [ALINMA ZAMANI], KL.UNVAN AS EKLEYEN " +
                $"FROM LANRERO_{frm}_FBASLIK AS FB LEFT OUTER JOIN LANRERO_AMBARLAR AS AM1 ON FB.AMBAR_ID1 = AM1.ID LEFT OUTER JOIN LANRERO_AMBARLAR AS AM2 ON FB.AMBAR_ID2 = AM2.ID " +
                "LEFT OUTER JOIN LANRERO_KULLANICILAR AS KL ON FB.EKLEYEN_ID = KL.ID LEFT OUTER JOIN LANRERO_KULLANICILAR AS KL1 ON FB.GONDEREN_PERSONEL_ID = KL1.ID " +
                "LEFT OUTER JOIN LANRERO_KULLANICILAR AS KL2 ON FB.TESLIM_ALACAK_PERSONEL_ID = KL2.ID " +
                $"WHERE FB.TUR = @TUR AND FB.SILEN_KULLANICI IS NULL AND {kosul}{yon} ORDER BY FB.TARIH DESC, FB.ID DESC";
            // Copies the caller's arguments and adds @TUR and @DEPO. @DEPO is sent even when yon
            // is empty. A user without warehouse info gets 0, so tip 1 or 2 then matches only
            // slips whose warehouse ID is 0.
            var prm = new System.Collections.Generic.List<MyConnect.KomutArgumanlari>(arg)
            {
                new MyConnect.KomutArgumanlari { Parametre = tur, ParametreAdi = "@TUR" },
                new MyConnect.KomutArgumanlari { Parametre = clsGenel.User.ambarBilgileri?.DEPO_ID ?? 0, ParametreAdi = "@DEPO" }
            };
            return MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, komut, CommandType.Text, 60, out MyConnect.Instance.exp, prm.ToArray());
        }
        /// <summary>
        /// Lists slips of one type between two moments. turu goes as text into IN (...), and fatura
        /// selects IS_FATURA 1 or 0. The dates are bound unchanged and BETWEEN is inclusive, so
        /// their time parts count. For example, _dt2 = 5 May 00:00 leaves out a slip stamped 5 May
        /// 10:00.
        /// </summary>
        internal DataTable FisListesi(DateTime _dt1, DateTime _dt2, int turu, bool fatura)
        {
            // In the # column, a deleted slip shows 'S' even when it is also cancelled ('İ').
            // Non-admins never see deleted rows. Type 5152 shows 'AMBAR TRANSFER' in place of the
            // name from the slip type table. EKLEYEN falls back to the workstation staff member
            // when no user added the slip. In TERMİNAL, a null YUKLEME_DAGITIM counts as 0, and
            // any value other than 0 or 1 shows 'TOPLANDI'.
            string komut = string.Format("SELECT FB.ID, CONVERT(BIT, 0) AS S, " +
                    "CASE WHEN FB.SILEN_KULLANICI IS NOT NULL THEN 'S' WHEN FB.IPTAL_EDEN IS NOT NULL THEN 'İ' ELSE '' END #, " +
                    "FB.TARIH AS TARİH, FB.FIS_NO AS [FİŞ NO], CR.ACIKLAMASI AS [CARİ ÜNVAN], FB.BELGE_NO AS [BELGE NO], '(' + AM.KODU + ') ' + AM.ACIKLAMASI AS [AMBAR], " +
                    "FB.NET_ AS TOPLAM, FB.AMBAR_ID1, FB.CARI_ID, CASE FB.TUR WHEN 5152 THEN 'AMBAR TRANSFER' ELSE FT.NAME_ END [FİŞ TÜRÜ], YUKLEME_DAGITIM, " +
                    "CASE ISNULL(YUKLEME_DAGITIM, 0) WHEN 0 THEN 'GÖNDERİLMEDİ' WHEN 1 THEN 'GÖNDERİLDİ' ELSE 'TOPLANDI' END [TERMİNAL], " +
                    "ISNULL(KL.UNVAN, IPS.UNVAN) EKLEYEN, CASE FIS_KILIT WHEN 0 THEN 'HAYIR' ELSE 'EVET' END [KİLİTLİ Mİ], FIS_KILIT, LINK_NO AS [LİNK NO], LinkPrg,FB.ACIKLAMASI, " +
                    "CASE FB.XOX WHEN 0 THEN 'BEKLENİYOR' ELSE 'AKTARILDI' END AS[AKTARIM DURUMU], EK01 AS [EK AÇIKLAMA-1], EK02 AS [EK AÇIKLAMA-2], EK03 AS [EK AÇIKLAMA-3], EK04 AS [EK AÇIKLAMA-4], EK05 AS [EK AÇIKLAMA-5], " +
                    "EK06 AS [EK AÇIKLAMA-6], EK07 AS [EK AÇIKLAMA-7], EK08 AS [EK AÇIKLAMA-8], EK09 AS [EK AÇIKLAMA-9], EK10 AS [EK AÇIKLAMA-10], EK11 AS [EK AÇIKLAMA-11], EK12 AS [EK AÇIKLAMA-12], EK13 AS [EK AÇIKLAMA-13], " +
                    "EK14 AS [EK AÇIKLAMA-14], EK15 AS [EK AÇIKLAMA-15], EK16 AS [EK AÇIKLAMA-16], EK17 AS [EK AÇIKLAMA-17], EK18 AS [EK AÇIKLAMA-18], EK19 AS [EK AÇIKLAMA-19], EK20 AS [EK AÇIKLAMA-20], " +
                    "FB.FATURA_NO [FATURA NO], DT.KODU KUR " +
                    "FROM LANRERO_{0}_FBASLIK AS FB " +
                    "LEFT OUTER JOIN LANRERO_AMBARLAR AS AM ON FB.AMBAR_ID1 = AM.ID " +
                    "LEFT OUTER JOIN LANRERO_{0}_CARILER AS CR ON FB.CARI_ID = CR.ID " +
                    "LEFT OUTER JOIN LANRERO_FIS_TURLERI AS FT ON FB.TUR = FT.NR " +
                    "LEFT OUTER JOIN LANRERO_KULLANICILAR AS KL ON FB.EKLEYEN_ID = KL.ID " +
                    "LEFT OUTER JOIN LANRERO_{0}_IS_ISTASYONU_PERSONELLERI AS IPS ON IPS.ID = FB.KIOKS_KULLANICI " +
                    "LEFT OUTER JOIN LANRERO_DOVIZ_TURU AS DT ON DT.ID = FB.KUR_ID " +
                    "WHERE FB.IS_FATURA = {3} " +
                    "AND FB.TUR IN ({1}) " +
                    "AND FB.TARIH BETWEEN @DT1 AND @DT2 " +
                    "{2} ORDER BY FB.TARIH",
                clsGenel.User.firmaBilgileri.FirmaKodu, turu, clsGenel.User.Admin ? "" : "AND FB.SILEN_KULLANICI IS NULL", fatura ? 1 : 0);
            DataTable liste = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, komut, CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari() { Parametre = _dt1, ParametreAdi = "@DT1" }, new MyConnect.KomutArgumanlari() { Parametre = _dt2, ParametreAdi = "@DT2" });
            // S comes from a CONVERT expression, so the loaded column is not editable until
            // ReadOnly is cleared here. Ticks stay in the DataTable only.
            liste.Columns[1].ReadOnly = false;
            return liste;
        }
        internal DataTable AdreslerArasiListesi(DateTime _dt1, DateTime _dt2, string s)
        {
            // One search text is matched against both the material name and the material code.
            string aramaKosulu = string.IsNullOrEmpty(s) ? "" : "AND (MZ.ACIKLAMASI LIKE @ARANAN OR MZ.KODU LIKE @ARANAN)";

            string komut = string.Format("SELECT ASL.ID, CONVERT(BIT, 0) AS S, " +
                "ASL.KISA_ACIKLAMA AS [ADRES KISA ACIKLAMASI], " +
                "ASL.UZUN_ACIKLAMA AS [ADRES UZUN ACIKLAMASI], ASL.MIKTAR, MZ.ACIKLAMASI AS MALZEME, MB.KODU AS BIRIM, AM.ACIKLAMASI AS AMBAR, (CASE ASL.G_C WHEN 0 THEN 'GİRİŞ' ELSE 'ÇIKIŞ' END) AS G_C, ASL.CARPAN_1, ASL.CARPAN_2, KL.UNVAN AS PERSONEL, " +
                "ASL.TARIH, ASL.LOT_ID, ASL.LOT_NO, ASL.GUI FROM LANRERO_{0}_ADRES_SATIRLARI AS ASL LEFT OUTER JOIN LANRERO_{0}_MALZEME AS MZ ON ASL.ITEM_ID = MZ.ID LEFT OUTER JOIN LANRERO_{0}_MALZEME_BIRIMI AS MB ON MB.ID = ASL.BIRIM_ID LEFT OUTER JOIN LANRERO_AMBARLAR AS AM ON ASL.AMBAR_ID = AM.ID " +
                "LEFT OUTER JOIN LANRERO_KULLANICILAR AS KL ON ASL.PERSONEL = KL.ID WHERE TIP = '{2}' AND TARIH BETWEEN @DT1 AND @DT2 {1} ORDER BY TARIH"
                , clsGenel.User.firmaBilgileri.FirmaKodu, aramaKosulu, -2);
            DataTable liste = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, komut, CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari() { Parametre = _dt1, ParametreAdi = "@DT1" }, new MyConnect.KomutArgumanlari() { Parametre = _dt2, ParametreAdi = "@DT2" },
                new MyConnect.KomutArgumanlari() { Parametre = "%" + s + "%", ParametreAdi = "@ARANAN" });
            // Besides the S ticks, column 4 (MIKTAR) is opened for editing. An edited quantity can
            // then be written back row by row through AdreslerArasiKaydet.
            liste.Columns[1].ReadOnly = false;
            liste.Columns[4].ReadOnly = false;
            return liste;
        }
        internal void AdreslerArasiKaydet(int ID, float miktar)
        {
            string komut = string.Format("UPDATE LANRERO_{0}_ADRES_SATIRLARI SET MIKTAR = @MIKTAR WHERE ID = {1}", clsGenel.User.firmaBilgileri.FirmaKodu, ID);
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, komut, CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari() { Parametre = miktar, ParametreAdi = "@MIKTAR" });
        }
        #endregion

        #region Filtreli
        /// <summary>
        /// Searches slips of one type by a chosen field, with no date limit. AramaTipi 0 to 3
        /// select slip number, document number, account name and description. AramaTipi 4 to 23
        /// select EK01 to EK20, so 9 gives EK06. Any other value adds no condition and lists every
        /// slip of the type.
        /// </summary>
        internal DataTable FisListesi(int AramaTipi, string aranacakDeger, int turu, bool fatura)
        {
            string aramaKosulu;
            switch (AramaTipi)
            {
                case 0:
                    aramaKosulu = " AND FB.FIS_NO LIKE @ARANAN";
                    break;
                case 1:
                    aramaKosulu = " AND FB.BELGE_NO LIKE @ARANAN";
                    break;
                case 2:
                    aramaKosulu = " AND CR.ACIKLAMASI LIKE @ARANAN";
                    break;
                case 3:
                    aramaKosulu = " AND FB.ACIKLAMASI LIKE @ARANAN";
                    break;
                case 4:
                    aramaKosulu = " AND EK01 LIKE @ARANAN";
                    break;
                case 5:
                    aramaKosulu = " AND EK02 LIKE @ARANAN";
                    break;
                case 6:
                    aramaKosulu = " AND EK03 LIKE @ARANAN";
                    break;
                case 7:
                    aramaKosulu = " AND EK04 LIKE @ARANAN";
                    break;
                case 8:
                    aramaKosulu = " AND EK05 LIKE @ARANAN";
                    break;
                case 9:
                    aramaKosulu = " AND EK06 LIKE @ARANAN";
                    break;
                case 10:
                    aramaKosulu = " AND EK07 LIKE @ARANAN";
                    break;
                case 11:
                    aramaKosulu = " AND EK08 LIKE @ARANAN";
                    break;
                case 12:
                    aramaKosulu = " AND EK09 LIKE @ARANAN";
                    break;
                case 13:
                    aramaKosulu = " AND EK10 LIKE @ARANAN";
                    break;
                case 14:
                    aramaKosulu = " AND EK11 LIKE @ARANAN";
                    break;
                case 15:
                    aramaKosulu = " AND EK12 LIKE @ARANAN";
                    break;
                case 16:
                    aramaKosulu = " AND EK13 LIKE @ARANAN";
                    break;
                case 17:
                    aramaKosulu = " AND EK14 LIKE @ARANAN";
                    break;
                case 18:
                    aramaKosulu = " AND EK15 LIKE @ARANAN";
                    break;
                case 19:
                    aramaKosulu = " AND EK16 LIKE @ARANAN";
                    break;
                case 20:
                    aramaKosulu = " AND EK17 LIKE @ARANAN";
                    break;
                case 21:
                    aramaKosulu = " AND EK18 LIKE @ARANAN";
                    break;
                case 22:
                    aramaKosulu = " AND EK19 LIKE @ARANAN";
                    break;
                case 23:
                    aramaKosulu = " AND EK20 LIKE @ARANAN";
                    break;
                default:
                    aramaKosulu = "";
                    break;
            }
            // Same columns and order as the date overload, except that KUR and the currency join
            // are absent. The last column here is therefore FATURA NO. {2} holds the deletion
            // filter and {4} the search condition.
            string komut = string.Format("SELECT FB.ID, CONVERT(BIT, 0) AS S, " +
                    "CASE WHEN FB.SILEN_KULLANICI IS NOT NULL THEN 'S' WHEN FB.IPTAL_EDEN IS NOT NULL THEN 'İ' ELSE '' END #, " +
                    "FB.TARIH AS TARİH, FB.FIS_NO AS [FİŞ NO], CR.ACIKLAMASI AS [CARİ ÜNVAN], FB.BELGE_NO AS [BELGE NO], '(' + AM.KODU + ') ' + AM.ACIKLAMASI AS [AMBAR], " +
                    "FB.NET_ AS TOPLAM, FB.AMBAR_ID1, FB.CARI_ID, CASE FB.TUR WHEN 5152 THEN 'AMBAR TRANSFER' ELSE FT.NAME_ END [FİŞ TÜRÜ], YUKLEME_DAGITIM, " +
                    "CASE ISNULL(YUKLEME_DAGITIM, 0) WHEN 0 THEN 'GÖNDERİLMEDİ' WHEN 1 THEN 'GÖNDERİLDİ' ELSE 'TOPLANDI' END [TERMİNAL], " +
                    "ISNULL(KL.UNVAN, IPS.UNVAN) EKLEYEN, CASE FIS_KILIT WHEN 0 THEN 'HAYIR' ELSE 'EVET' END [KİLİTLİ Mİ], FIS_KILIT, LINK_NO AS [LİNK NO], LinkPrg,FB.ACIKLAMASI, " +
                    "CASE FB.XOX WHEN 0 THEN 'BEKLENİYOR' ELSE 'AKTARILDI' END AS[AKTARIM DURUMU], EK01 AS [EK AÇIKLAMA-1], EK02 AS [EK AÇIKLAMA-2], EK03 AS [EK AÇIKLAMA-3], EK04 AS [EK AÇIKLAMA-4], EK05 AS [EK AÇIKLAMA-5], " +
                    "EK06 AS [EK AÇIKLAMA-6], EK07 AS [EK AÇIKLAMA-7], EK08 AS [EK AÇIKLAMA-8], EK09 AS [EK AÇIKLAMA-9], EK10 AS [EK AÇIKLAMA-10], EK11 AS [EK AÇIKLAMA-11], EK12 AS [EK AÇIKLAMA-12], EK13 AS [EK AÇIKLAMA-13], " +
                    "EK14 AS [EK AÇIKLAMA-14], EK15 AS [EK AÇIKLAMA-15], EK16 AS [EK AÇIKLAMA-16], EK17 AS [EK AÇIKLAMA-17], EK18 AS [EK AÇIKLAMA-18], EK19 AS [EK AÇIKLAMA-19], EK20 AS [EK AÇIKLAMA-20], " +
                    "FB.FATURA_NO [FATURA NO] " +
                    "FROM LANRERO_{0}_FBASLIK AS FB " +
                    "LEFT OUTER JOIN LANRERO_AMBARLAR AS AM ON FB.AMBAR_ID1 = AM.ID " +
                    "LEFT OUTER JOIN LANRERO_{0}_CARILER AS CR ON FB.CARI_ID = CR.ID " +
                    "LEFT OUTER JOIN LANRERO_FIS_TURLERI AS FT ON FB.TUR = FT.NR " +
                    "LEFT OUTER JOIN LANRERO_KULLANICILAR AS KL ON FB.EKLEYEN_ID = KL.ID " +
                    "LEFT OUTER JOIN LANRERO_{0}_IS_ISTASYONU_PERSONELLERI AS IPS ON IPS.ID = FB.KIOKS_KULLANICI " +
                    "WHERE FB.IS_FATURA = {3} " +
                    "AND FB.TUR IN ({1}) " +
                    "{2} {4} ORDER BY FB.TARIH",
                clsGenel.User.firmaBilgileri.FirmaKodu, turu, clsGenel.User.Admin ? "" : "AND FB.SILEN_KULLANICI IS NULL", fatura ? 1 : 0, aramaKosulu);
            // @ARANAN is bound with % on both sides even when the default case left no condition
            // using it.
            DataTable liste = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, komut, CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari() { Parametre = "%" + aranacakDeger + "%", ParametreAdi = "@ARANAN" });
            liste.Columns[1].ReadOnly = false;
            return liste;
        }
        #endregion
    }
}
