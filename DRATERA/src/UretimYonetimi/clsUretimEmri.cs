/*
 * Reads and writes the current firm's production orders through MyConnect. Table names are built
 * from the firm code, and every value goes in as a parameter. UretimEmriGetir reads the header,
 * then the material lines, then the costs. UretimEmriEkle inserts the header and takes its
 * identity as the ID; only then does SatirlariYaz write the lines and costs, which need that ID as
 * their parent key. UretimEmriGuncelle updates the header and rewrites the lines the same way, and
 * Argumanlar builds the header parameters both share. Every call passes MyConnect.Instance.exp as
 * its out argument, so that shared field is overwritten by each call.
 */
using MyLibrary;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using static MyLibrary.MyConnect;

namespace DRATERA.UretimYonetimi
{
    /// <summary>
    /// Production orders: header in URETIM_EMRI_B, material lines in URETIM_EMRI_S and costs in
    /// URETIM_MASRAFLARI, all in the current firm's tables.
    /// </summary>
    public class clsUretimEmri
    {
        /// <summary>
        /// Lazy&lt;T&gt; with its default mode builds the single instance once, on first use of
        /// Instance, even when several threads ask at once.
        /// </summary>
        static readonly Lazy<clsUretimEmri> lazy = new Lazy<clsUretimEmri>(() => new clsUretimEmri());
        public static clsUretimEmri Instance { get { return lazy.Value; } }

        /// <summary>
        /// Read again on every use, so each query runs against the tables of the firm the user has
        /// at call time, not at construction.
        /// </summary>
        string F { get { return clsGenel.User.firmaBilgileri.FirmaKodu; } }

        /// <summary>The next order number: the count of orders plus one, eight digits.</summary>
        internal string YeniFisNo()
        {
            // The number comes only from how many header rows exist, not from the codes already
            // stored: with 41 orders the count gives 42, formatted as "00000042".
            return (MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, $"SELECT COUNT(ID) FROM LANRERO_{F}_URETIM_EMRI_B", CommandType.Text, 60, out MyConnect.Instance.exp) + 1).ToString("D8");
        }

        /// <summary>Orders dated between the two days, both included, for the order list.</summary>
        internal DataTable UretimEmirleri(DateTime dt1, DateTime dt2)
        {
            // The lower bound is dt1 after _ToDateTimeOnly, and the upper bound is dt2 after
            // _ToDateTimeOnly plus one day, compared with "<". So with dt1 = dt2 = 5 March, rows
            // from 5 March up to but not including 6 March match, and the whole final day is kept.
            return MyConnect.Instance.ExecuteReader(clsGenel.MyConnect,
                $"SELECT UE.ID, UE.KODU [EMİR KODU], UE.TARIH [TARİH], UE.ACIKLAMASI [AÇIKLAMASI], MZ.KODU [ÜRÜN KODU], MZ.ACIKLAMASI [ÜRÜN AÇIKLAMASI], UE.MIKTAR [MİKTAR], UE.TOPLAM_URETIM [TOPLAM ÜRETİM], UE.SIPARIS_NO [SİPARİŞLER], UE.BIRIM_MALIYET [BİRİM MALİYET] FROM LANRERO_{F}_URETIM_EMRI_B AS UE " +
                $"LEFT OUTER JOIN LANRERO_{F}_MALZEME AS MZ ON UE.URUN_ID = MZ.ID WHERE UE.TARIH >= @dt1 AND UE.TARIH < @dt2 ORDER BY UE.KODU",
                CommandType.Text, 60, out MyConnect.Instance.exp,
                new KomutArgumanlari { Parametre = dt1._ToDateTimeOnly(), ParametreAdi = "@dt1" },
                new KomutArgumanlari { Parametre = dt2._ToDateTimeOnly().AddDays(1), ParametreAdi = "@dt2" });
        }

        /// <summary>The order with its lines and costs; null when no order has the ID.</summary>
        internal clsUretimEmriB UretimEmriGetir(int ID)
        {
            clsUretimEmriB b = null;
            // The result columns are read by position, so r[0] to r[18] must follow the SELECT
            // order exactly. The loop overwrites b for each row returned, so if more than one row
            // came back the last would win.
            foreach (DataRow r in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect,
                $"SELECT UE.KODU, UE.ACIKLAMASI, UE.TARIH, UE.URUN_ID, MZ.KODU, MZ.ACIKLAMASI, UE.BIRIM_ID, MB.KODU, UE.MIKTAR, UE.MIKTAR2, UE.DEPO_ID, UE.RECETE_ACIKLAMASI, UE.SIPARIS_ID, UE.SIPARIS_NO, UE.SIPARIS_ICIN_URETIM, UE.TOPLAM_URETIM, UE.BIRIM_MALIYET, UE.FIRE_USTE_MI, UE.URETILEN_RECETE_ID FROM LANRERO_{F}_URETIM_EMRI_B AS UE " +
                $"LEFT OUTER JOIN LANRERO_{F}_MALZEME AS MZ ON UE.URUN_ID = MZ.ID LEFT OUTER JOIN LANRERO_{F}_MALZEME_BIRIMI AS MB ON UE.BIRIM_ID = MB.ID WHERE UE.ID = @ID",
                CommandType.Text, 60, out MyConnect.Instance.exp, new KomutArgumanlari { Parametre = ID, ParametreAdi = "@ID" }).Rows)
            {
                // SIPARIS_ID goes into the string SatisSiparisReferanslari and SIPARIS_NO into
                // SatisSiparisReferansNolari; Argumanlar writes them back to the same columns.
                b = new clsUretimEmriB
                {
                    ID = ID, EmirKodu = r[0]._ToString(), EmirAciklamasi = r[1]._ToString(), Tarih = r[2]._ToDateTimeR(), UrunID = r[3]._ToIntegerR(),
                    UrunKodu = r[4]._ToString(), UrunAciklamasi = r[5]._ToString(), BirimID = r[6]._ToIntegerR(), Birim = r[7]._ToString(),
                    Miktar = r[8]._ToDoubleR(), Miktar2 = r[9]._ToDoubleR(), AmbarID = r[10]._ToIntegerR(), ReceteAciklamasi = r[11]._ToString(),
                    SatisSiparisReferanslari = r[12]._ToString(), SatisSiparisReferansNolari = r[13]._ToString(), SiparisIcinUretim = r[14]._ToDoubleR(),
                    ToplamUretim = r[15]._ToDoubleR(), BirimMaliyet = r[16]._ToDoubleR(), FIRE_USTE_MI = r[17]._ToBooleanR(), UretilenReceteID = r[18]._ToIntegerR()
                };
            }
            // Returning here means the line and cost queries run only for an order that exists.
            if (b == null) return null;
            // Lines come in US.ID order. The warehouse text is built in SQL as "(" + code + ") " +
            // description, and the LEFT JOINs keep a line even when its product, unit or warehouse
            // row is missing.
            foreach (DataRow r in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect,
                $"SELECT US.ID, US.URUN_ID, MZ.KODU, MZ.ACIKLAMASI, US.BIRIM_ID, MB.KODU, US.MIKTAR, US.BIRIM_FIYAT, US.FIRE_MIKTARI, US.FIRE_ORANI, US.CIKIS_AMBAR_ID, '(' + AM.KODU + ') ' + AM.ACIKLAMASI, US.STOK_HAREKETI FROM LANRERO_{F}_URETIM_EMRI_S AS US " +
                $"LEFT OUTER JOIN LANRERO_{F}_MALZEME AS MZ ON US.URUN_ID = MZ.ID LEFT OUTER JOIN LANRERO_{F}_MALZEME_BIRIMI AS MB ON US.BIRIM_ID = MB.ID LEFT OUTER JOIN LANRERO_AMBARLAR AS AM ON US.CIKIS_AMBAR_ID = AM.ID WHERE US.BID = @ID ORDER BY US.ID",
                CommandType.Text, 60, out MyConnect.Instance.exp, new KomutArgumanlari { Parametre = ID, ParametreAdi = "@ID" }).Rows)
            {
                // Each line takes FIRE_USTE_MI from the header, which SarfMiktari depends on. Both
                // header quantities are set to the header's ToplamUretim, and ReceteSatirMiktar to
                // the stored Miktar. Gui is a fresh value on every load, so it identifies a line
                // only within one loaded order.
                b.Satirlar.Add(new clsUretimEmriS
                {
                    ID = r[0]._ToIntegerR(), BID = ID, UrunID = r[1]._ToIntegerR(), Kodu = r[2]._ToString(), Aciklamasi = r[3]._ToString(), BirimID = r[4]._ToIntegerR(),
                    Birim = r[5]._ToString(), Miktar = r[6]._ToDoubleR(), BirimFiyat = r[7]._ToDoubleR(), FIRE_MIKTAR = r[8]._ToDoubleR(), FIRE_ORANI = r[9]._ToDoubleR(),
                    CikisAmbarID = r[10]._ToIntegerR(), CIKIS_AMBAR = r[11]._ToString(), StokHareketiSaglamayacak = r[12]._ToBooleanR(), FIRE_USTE_MI = b.FIRE_USTE_MI,
                    IstenenBaslikMiktar = b.ToplamUretim, ReceteBaslikMiktar = b.ToplamUretim, ReceteSatirMiktar = r[6]._ToDoubleR(), Gui = Guid.NewGuid().ToString()
                });
            }
            // Cost rows come in UM.ID order and are joined to SATIR_EKSTRA for their code and
            // description.
            foreach (DataRow r in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect,
                $"SELECT UM.ID, UM.SATIR_EKSTRA_ID, UM.SATIR_TIP, SE.KODU, SE.ACIKLAMASI, UM.BIRIM_TUTAR, UM.KDV, UM.TOPLAM FROM LANRERO_{F}_URETIM_MASRAFLARI AS UM " +
                $"LEFT OUTER JOIN LANRERO_{F}_SATIR_EKSTRA AS SE ON UM.SATIR_EKSTRA_ID = SE.ID WHERE UM.URETIM_ID = @ID ORDER BY UM.ID",
                CommandType.Text, 60, out MyConnect.Instance.exp, new KomutArgumanlari { Parametre = ID, ParametreAdi = "@ID" }).Rows)
            {
                // SATIR_TIP is cast straight to satirTipi. Unlike the lines' double fields, the
                // amounts here are read as decimal.
                b.Masraflar.Add(new clsUretimMasraflari
                {
                    ID = r[0]._ToIntegerR(), SatirEkstralari = r[1]._ToIntegerR(), SatirTipi = (satirTipi)r[2]._ToIntegerR(), Kodu = r[3]._ToString(),
                    Aciklamasi = r[4]._ToString(), BirimFiyat = r[5]._ToDecimalR(), Kdv = r[6]._ToDecimalR(), Tutar = r[7]._ToDecimalR()
                });
            }
            return b;
        }

        /// <summary>Adds the order with its lines and costs; returns its new ID, 0 when the insert failed.</summary>
        internal int UretimEmriEkle(clsUretimEmriB item)
        {
            // The INSERT and SELECT SCOPE_IDENTITY() run in one batch, so the scalar returned is
            // the ID of the header just inserted. URET is fixed at 0. KULLANICI_ID, CREATE_DATE
            // and CREATE_TIME are set only here, from the user and the current clock including
            // seconds.
            item.ID = MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect,
                $"INSERT INTO LANRERO_{F}_URETIM_EMRI_B (KODU, ACIKLAMASI, TARIH, URUN_ID, BIRIM_ID, MIKTAR, KULLANICI_ID, DEPO_ID, CREATE_DATE, CREATE_TIME, RECETE_ACIKLAMASI, SIPARIS_ID, URET, MIKTAR2, SIPARIS_NO, SIPARIS_ICIN_URETIM, TOPLAM_URETIM, BIRIM_MALIYET, SAAT, FIRE_USTE_MI, URETILEN_RECETE_ID) " +
                "VALUES (@KODU, @ACIKLAMASI, @TARIH, @URUN_ID, @BIRIM_ID, @MIKTAR, @KULLANICI_ID, @DEPO_ID, @CREATE_DATE, @CREATE_TIME, @RECETE_ACIKLAMASI, @SIPARIS_ID, 0, @MIKTAR2, @SIPARIS_NO, @SIPARIS_ICIN_URETIM, @TOPLAM_URETIM, @BIRIM_MALIYET, @SAAT, @FIRE_USTE_MI, @URETILEN_RECETE_ID); SELECT SCOPE_IDENTITY()",
                CommandType.Text, 60, out MyConnect.Instance.exp, Argumanlar(item,
                new KomutArgumanlari { Parametre = clsGenel.User.ID, ParametreAdi = "@KULLANICI_ID" },
                new KomutArgumanlari { Parametre = DateTime.Now, ParametreAdi = "@CREATE_DATE" },
                new KomutArgumanlari { Parametre = MyTools.Instance.SaatiSayiya(DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second), ParametreAdi = "@CREATE_TIME" }));
            // Lines and costs are written only for a positive ID. Otherwise nothing else is
            // written and that ID is returned.
            if (item.ID > 0) SatirlariYaz(item);
            return item.ID;
        }

        /// <summary>Changes the header; lines and costs are written again from the lists.</summary>
        internal void UretimEmriGuncelle(clsUretimEmriB item)
        {
            // KULLANICI_ID, CREATE_DATE, CREATE_TIME and URET are not in the SET list, so they
            // keep the values the insert gave them. @ID reaches the command as an extra argument
            // through Argumanlar.
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect,
                $"UPDATE LANRERO_{F}_URETIM_EMRI_B SET KODU = @KODU, ACIKLAMASI = @ACIKLAMASI, TARIH = @TARIH, URUN_ID = @URUN_ID, BIRIM_ID = @BIRIM_ID, MIKTAR = @MIKTAR, DEPO_ID = @DEPO_ID, RECETE_ACIKLAMASI = @RECETE_ACIKLAMASI, SIPARIS_ID = @SIPARIS_ID, MIKTAR2 = @MIKTAR2, SIPARIS_NO = @SIPARIS_NO, " +
                "SIPARIS_ICIN_URETIM = @SIPARIS_ICIN_URETIM, TOPLAM_URETIM = @TOPLAM_URETIM, BIRIM_MALIYET = @BIRIM_MALIYET, SAAT = @SAAT, FIRE_USTE_MI = @FIRE_USTE_MI, URETILEN_RECETE_ID = @URETILEN_RECETE_ID WHERE ID = @ID",
                CommandType.Text, 60, out MyConnect.Instance.exp, Argumanlar(item, new KomutArgumanlari { Parametre = item.ID, ParametreAdi = "@ID" }));
            // Runs whatever the UPDATE did. Because SatirlariYaz deletes and reinserts, and the ID
            // column is not in its INSERT, the stored lines do not keep the IDs UretimEmriGetir
            // read.
            SatirlariYaz(item);
        }

        /// <summary>Deletes the order with its lines and costs.</summary>
        internal void UretimEmriSil(int ID)
        {
            // Each string carries the table and its key column, and the command appends " = @ID".
            // For example, "URETIM_EMRI_S WHERE BID" gives DELETE FROM
            // LANRERO_<firm>_URETIM_EMRI_S WHERE BID = @ID. Lines and costs go first and the
            // header last, each as its own command.
            foreach (string tablo in new[] { "URETIM_EMRI_S WHERE BID", "URETIM_MASRAFLARI WHERE URETIM_ID", "URETIM_EMRI_B WHERE ID" })
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, $"DELETE FROM LANRERO_{F}_{tablo} = @ID", CommandType.Text, 60, out MyConnect.Instance.exp, new KomutArgumanlari { Parametre = ID, ParametreAdi = "@ID" });
        }

        KomutArgumanlari[] Argumanlar(clsUretimEmriB item, params KomutArgumanlari[] ek)
        {
            return new[]
            {
                new KomutArgumanlari { Parametre = item.EmirKodu, ParametreAdi = "@KODU" },
                new KomutArgumanlari { Parametre = item.EmirAciklamasi ?? "", ParametreAdi = "@ACIKLAMASI" },
                new KomutArgumanlari { Parametre = item.Tarih._ToDateTimeOnly(), ParametreAdi = "@TARIH" },
                new KomutArgumanlari { Parametre = item.UrunID, ParametreAdi = "@URUN_ID" },
                new KomutArgumanlari { Parametre = item.BirimID, ParametreAdi = "@BIRIM_ID" },
                new KomutArgumanlari { Parametre = item.Miktar, ParametreAdi = "@MIKTAR" },
                new KomutArgumanlari { Parametre = item.AmbarID, ParametreAdi = "@DEPO_ID" },
                new KomutArgumanlari { Parametre = item.ReceteAciklamasi ?? "", ParametreAdi = "@RECETE_ACIKLAMASI" },
                new KomutArgumanlari { Parametre = item.SatisSiparisReferanslari ?? "", ParametreAdi = "@SIPARIS_ID" },
                new KomutArgumanlari { Parametre = item.Miktar2, ParametreAdi = "@MIKTAR2" },
                new KomutArgumanlari { Parametre = item.SatisSiparisReferansNolari ?? "", ParametreAdi = "@SIPARIS_NO" },
                new KomutArgumanlari { Parametre = item.SiparisIcinUretim, ParametreAdi = "@SIPARIS_ICIN_URETIM" },
                new KomutArgumanlari { Parametre = item.ToplamUretim, ParametreAdi = "@TOPLAM_URETIM" },
                new KomutArgumanlari { Parametre = item.BirimMaliyet, ParametreAdi = "@BIRIM_MALIYET" },
                new KomutArgumanlari { Parametre = MyTools.Instance.SaatiSayiya(item.Tarih.Hour, item.Tarih.Minute, 0), ParametreAdi = "@SAAT" },
                new KomutArgumanlari { Parametre = item.FIRE_USTE_MI, ParametreAdi = "@FIRE_USTE_MI" },
                new KomutArgumanlari { Parametre = item.UretilenReceteID, ParametreAdi = "@URETILEN_RECETE_ID" },
            }.Concat(ek).ToArray();
        }

        /// <summary>Lines without a product and costs without an extra are left out.</summary>
        void SatirlariYaz(clsUretimEmriB item)
        {
            // All stored lines of the order are deleted before the list is written. An empty
            // Satirlar therefore leaves the order with no lines.
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, $"DELETE FROM LANRERO_{F}_URETIM_EMRI_S WHERE BID = @ID", CommandType.Text, 60, out MyConnect.Instance.exp, new KomutArgumanlari { Parametre = item.ID, ParametreAdi = "@ID" });
            // Only lines with a product are written. TUTAR and SARF_MIKTARI come from computed
            // properties. For example, Miktar 10, BirimFiyat 3.5, FIRE_MIKTAR 2 and FIRE_USTE_MI
            // true give TUTAR 35 and SARF_MIKTARI 12; with FIRE_USTE_MI false, SARF_MIKTARI is 10.
            foreach (clsUretimEmriS s in item.Satirlar.Where(x => x.UrunID > 0))
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect,
                    $"INSERT INTO LANRERO_{F}_URETIM_EMRI_S (BID, URUN_ID, BIRIM_ID, MIKTAR, BIRIM_FIYAT, TUTAR, FIRE_MIKTARI, FIRE_ORANI, SARF_MIKTARI, CIKIS_AMBAR_ID, STOK_HAREKETI) VALUES (@BID, @URUN_ID, @BIRIM_ID, @MIKTAR, @BIRIM_FIYAT, @TUTAR, @FIRE_MIKTARI, @FIRE_ORANI, @SARF_MIKTARI, @CIKIS_AMBAR_ID, @STOK_HAREKETI)",
                    CommandType.Text, 60, out MyConnect.Instance.exp,
                    new KomutArgumanlari { Parametre = item.ID, ParametreAdi = "@BID" },
                    new KomutArgumanlari { Parametre = s.UrunID, ParametreAdi = "@URUN_ID" },
                    new KomutArgumanlari { Parametre = s.BirimID, ParametreAdi = "@BIRIM_ID" },
                    new KomutArgumanlari { Parametre = s.Miktar, ParametreAdi = "@MIKTAR" },
                    new KomutArgumanlari { Parametre = s.BirimFiyat, ParametreAdi = "@BIRIM_FIYAT" },
                    new KomutArgumanlari { Parametre = s.Tutar, ParametreAdi = "@TUTAR" },
                    new KomutArgumanlari { Parametre = s.FIRE_MIKTAR, ParametreAdi = "@FIRE_MIKTARI" },
                    new KomutArgumanlari { Parametre = s.FIRE_ORANI, ParametreAdi = "@FIRE_ORANI" },
                    new KomutArgumanlari { Parametre = s.SarfMiktari, ParametreAdi = "@SARF_MIKTARI" },
                    new KomutArgumanlari { Parametre = s.CikisAmbarID, ParametreAdi = "@CIKIS_AMBAR_ID" },
                    new KomutArgumanlari { Parametre = s.StokHareketiSaglamayacak, ParametreAdi = "@STOK_HAREKETI" });
            // Costs are replaced the same way: delete every cost row of the order, then insert the
            // list.
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, $"DELETE FROM LANRERO_{F}_URETIM_MASRAFLARI WHERE URETIM_ID = @ID", CommandType.Text, 60, out MyConnect.Instance.exp, new KomutArgumanlari { Parametre = item.ID, ParametreAdi = "@ID" });
            // Only costs with a positive SatirEkstralari are written. SatirTipi is stored as its
            // int value, and Tutar is stored as given, not recomputed from BirimFiyat and Kdv.
            foreach (clsUretimMasraflari m in item.Masraflar.Where(x => x.SatirEkstralari > 0))
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect,
                    $"INSERT INTO LANRERO_{F}_URETIM_MASRAFLARI (SATIR_EKSTRA_ID, SATIR_TIP, KDV, BIRIM_TUTAR, TOPLAM, URETIM_ID) VALUES (@SATIR_EKSTRA_ID, @SATIR_TIP, @KDV, @BIRIM_TUTAR, @TOPLAM, @URETIM_ID)",
                    CommandType.Text, 60, out MyConnect.Instance.exp,
                    new KomutArgumanlari { Parametre = m.SatirEkstralari, ParametreAdi = "@SATIR_EKSTRA_ID" },
                    new KomutArgumanlari { Parametre = (int)m.SatirTipi, ParametreAdi = "@SATIR_TIP" },
                    new KomutArgumanlari { Parametre = m.Kdv, ParametreAdi = "@KDV" },
                    new KomutArgumanlari { Parametre = m.BirimFiyat, ParametreAdi = "@BIRIM_TUTAR" },
                    new KomutArgumanlari { Parametre = m.Tutar, ParametreAdi = "@TOPLAM" },
                    new KomutArgumanlari { Parametre = item.ID, ParametreAdi = "@URETIM_ID" });
        }
    }
}
