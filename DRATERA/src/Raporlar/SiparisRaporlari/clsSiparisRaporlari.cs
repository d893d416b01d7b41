using System;
using System.Data;
using System.Linq;
using DRATERA.SiparisYonetimi;
using MyLibrary;

namespace DRATERA.Raporlar.SiparisRaporlari
{
    public enum sevkDurumu
    {
        SevkEdilmedi,
        KismiSevkEdildi,
        SevkEdildi
    }

    /// <summary>
    /// Order lines against what the slips tied to them (FSATIR.SIPARIS_SATIR_ID) have moved, as the
    /// shipment module counts a line's outgoing quantity: the sales dispatch lines (7) of a sales
    /// order, the purchase receipt lines (3) of a purchase order, on slips neither cancelled nor deleted.
    /// </summary>
    public class clsSiparisRaporlari
    {
        private static readonly Lazy<clsSiparisRaporlari> lazy = new Lazy<clsSiparisRaporlari>(() => new clsSiparisRaporlari());

        public static clsSiparisRaporlari Instance { get { return lazy.Value; } }

        /// <summary>
        /// The DURUM texts, in the order of sevkDurumu.
        /// </summary>
        public static readonly string[] DurumAdlari = { "SEVK EDİLMEDİ", "KISMİ SEVK EDİLDİ", "SEVK EDİLDİ" };

        /// <summary>
        /// Nothing moved is not shipped; less than ordered is partly shipped; the rest is shipped.
        /// </summary>
        public static sevkDurumu Durum(double siparisMiktari, double sevkMiktari)
        {
            if (sevkMiktari <= 0) return sevkDurumu.SevkEdilmedi;
            return sevkMiktari < siparisMiktari ? sevkDurumu.KismiSevkEdildi : sevkDurumu.SevkEdildi;
        }

        /// <summary>
        /// Adds KALAN MİKTAR (ordered less shipped) and DURUM to each row of the table.
        /// </summary>
        public static DataTable KalanlariHesapla(DataTable dt, string siparisKolonu, string sevkKolonu)
        {
            dt.Columns.Add("KALAN MİKTAR", typeof(double));
            dt.Columns.Add("DURUM", typeof(string));
            foreach (DataRow r in dt.Rows)
            {
                r["KALAN MİKTAR"] = r[siparisKolonu]._ToDoubleR() - r[sevkKolonu]._ToDoubleR();
                r["DURUM"] = DurumAdlari[(int)Durum(r[siparisKolonu]._ToDoubleR(), r[sevkKolonu]._ToDoubleR())];
            }
            return dt;
        }

        /// <summary>
        /// The lines of the firm's sales or purchase orders (both when tur is null) dated between the
        /// two days, deleted and cancelled orders left out, and those closed by hand too when
        /// acikOlanlar is set.
        /// </summary>
        public DataTable SiparisSatirlari(sipTip? tur, DateTime ilk, DateTime son, bool acikOlanlar)
        {
            string f = clsGenel.User.firmaBilgileri.FirmaKodu;
            DataTable dt = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT SS.ID, SB.ID AS SIPARIS_ID, CASE SB.TUR WHEN 1 THEN 'SATIŞ' ELSE 'SATIN ALMA' END AS [TÜR], SB.FIS_NO AS [SİPARİŞ NO], SB.TARIH AS [TARİH], " +
                "SB.TESLIM_TARIHI AS [TESLİM TARİHİ], CR.KODU AS [CARİ KODU], CR.ACIKLAMASI AS [CARİ], AM.ACIKLAMASI AS AMBAR, MZ.KODU AS [ÜRÜN KODU], MZ.ACIKLAMASI AS [ÜRÜN], MB.KODU AS [BİRİM], SS.MIKTAR AS [SİPARİŞ MİKTARI], " +
                $"(SELECT ISNULL(SUM(FS.MIKTAR), 0) FROM LANRERO_{f}_FSATIR AS FS INNER JOIN LANRERO_{f}_FBASLIK AS FB ON FS.BASLIK_ID = FB.ID WHERE FS.SIPARIS_SATIR_ID = SS.ID AND FS.TURU = CASE SB.TUR WHEN 1 THEN 7 ELSE 3 END AND FB.IPTAL_EDEN IS NULL AND FB.SILEN_KULLANICI IS NULL) AS [SEVK MİKTARI] " +
                $"FROM LANRERO_{f}_SIPARIS_S AS SS INNER JOIN LANRERO_{f}_SIPARIS_B AS SB ON SS.BASLIK_ID = SB.ID LEFT OUTER JOIN LANRERO_{f}_CARILER AS CR ON SB.CARI_ID = CR.ID " +
                $"LEFT OUTER JOIN LANRERO_AMBARLAR AS AM ON SB.AMBAR_ID = AM.ID LEFT OUTER JOIN LANRERO_{f}_MALZEME AS MZ ON SS.ITEM_ID = MZ.ID LEFT OUTER JOIN LANRERO_{f}_MALZEME_BIRIMI AS MB ON SS.BIRIM_ID = MB.ID " +
                "WHERE SB.TUR IN (0, 1) AND (@TUR = -1 OR SB.TUR = @TUR) AND SB.SILEN_KULLANICI IS NULL AND SB.IPTAL_EDEN IS NULL AND (@ACIK = 0 OR ISNULL(SB.MANUEL_KAPAT, 0) = 0) AND SB.TARIH >= @ILK AND SB.TARIH < @SON ORDER BY SB.TARIH, SB.ID, SS.ID",
                CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { ParametreAdi = "@TUR", Parametre = tur.HasValue ? (int)tur.Value : -1 },
                new MyConnect.KomutArgumanlari { ParametreAdi = "@ACIK", Parametre = acikOlanlar ? 1 : 0 },
                new MyConnect.KomutArgumanlari { ParametreAdi = "@ILK", Parametre = ilk.Date },
                new MyConnect.KomutArgumanlari { ParametreAdi = "@SON", Parametre = son.Date.AddDays(1) });
            return KalanlariHesapla(dt, "SİPARİŞ MİKTARI", "SEVK MİKTARI");
        }

        /// <summary>
        /// Keeps the rows in one of the given states.
        /// </summary>
        public static DataTable Sec(DataTable dt, params sevkDurumu[] durumlar)
        {
            foreach (DataRow r in dt.Select())
                if (!durumlar.Any(d => DurumAdlari[(int)d] == r["DURUM"]._ToString())) r.Delete();
            dt.AcceptChanges();
            return dt;
        }

        /// <summary>
        /// The report grids hide the line and order IDs and total the quantities in the footer.
        /// </summary>
        public static void IzgarayiHazirla(DevExpress.XtraGrid.Views.Grid.GridView view)
        {
            view.OptionsBehavior.Editable = false;
            view.Columns["ID"].Visible = view.Columns["SIPARIS_ID"].Visible = false;
            StokRaporlari.clsRaporToplamlari.Ekle(view, "SİPARİŞ MİKTARI", "SEVK MİKTARI", "KALAN MİKTAR");
        }
    }
}
