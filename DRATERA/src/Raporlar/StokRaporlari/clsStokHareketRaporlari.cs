using System;
using System.Data;
using System.Linq;
using DevExpress.XtraGrid.Views.Grid;
using MyLibrary;

namespace DRATERA.Raporlar.StokRaporlari
{
    /// <summary>
    /// The stock movement reports of the user's firm, read from the stock view LANRERO_VW_&lt;firm&gt;_STOK:
    /// each slip line in the product's main unit, signed as entry (+) or exit (-). Reservations (TURU
    /// 12) are no movement of the stock itself, so the reports leave them out except the reserve report.
    /// </summary>
    public class clsStokHareketRaporlari
    {
        private static readonly Lazy<clsStokHareketRaporlari> lazy = new Lazy<clsStokHareketRaporlari>(() => new clsStokHareketRaporlari());
        public static clsStokHareketRaporlari Instance { get { return lazy.Value; } }

        static string Frm { get { return clsGenel.User.firmaBilgileri.FirmaKodu; } }
        static MyConnect.KomutArgumanlari Arg(string ad, object deger) { return new MyConnect.KomutArgumanlari { Parametre = deger, ParametreAdi = ad }; }

        /// <summary>
        /// The lines between the two dates that meet the condition, oldest first; GİRİŞ and ÇIKIŞ are
        /// the entry and exit quantities in the main unit, TUTAR the line amount.
        /// </summary>
        public DataTable Hareketler(DateTime ilk, DateTime son, string kosul, params MyConnect.KomutArgumanlari[] prm)
        {
            return MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, string.Format(@"SELECT ST.FIS_ID, ST.TARIH AS [TARİH], FB.FIS_NO AS [FİŞ NO], FB.BELGE_NO AS [BELGE NO], FT.NAME_ AS [FİŞ TÜRÜ],
'(' + AM.KODU + ') ' + AM.ACIKLAMASI AS AMBAR, '(' + CR.KODU + ') ' + CR.ACIKLAMASI AS [CARİ], KT.KODU AS [PROJE KODU], MZ.KODU AS [MALZEME KODU], MZ.ACIKLAMASI AS [MALZEME],
CASE WHEN ST.[BIRIM ADET] > 0 THEN ST.[BIRIM ADET] ELSE 0.0 END AS [GİRİŞ], CASE WHEN ST.[BIRIM ADET] < 0 THEN -ST.[BIRIM ADET] ELSE 0.0 END AS [ÇIKIŞ], MB.KODU AS [BİRİM], FS.TUTAR
FROM LANRERO_VW_{0}_STOK AS ST LEFT OUTER JOIN LANRERO_{0}_FSATIR AS FS ON ST.SATIR_ID = FS.ID LEFT OUTER JOIN LANRERO_{0}_FBASLIK AS FB ON ST.FIS_ID = FB.ID
LEFT OUTER JOIN LANRERO_FIS_TURLERI AS FT ON FT.NR = ST.TURU LEFT OUTER JOIN LANRERO_AMBARLAR AS AM ON ST.AMBAR_ID = AM.ID LEFT OUTER JOIN LANRERO_{0}_CARILER AS CR ON FB.CARI_ID = CR.ID
LEFT OUTER JOIN LANRERO_{0}_KATEGORI AS KT ON FB.KATEGORI_ID = KT.ID LEFT OUTER JOIN LANRERO_{0}_MALZEME AS MZ ON ST.ITEM_ID = MZ.ID LEFT OUTER JOIN LANRERO_{0}_MALZEME_BIRIMI AS MB ON MZ.ANABIRIM_ID = MB.ID
WHERE ST.TARIH BETWEEN @ILK AND @SON AND ({1}) ORDER BY ST.TARIH, ST.SATIR_ID", Frm, kosul), CommandType.Text, 60, out MyConnect.Instance.exp,
                new[] { Arg("@ILK", ilk), Arg("@SON", son) }.Concat(prm).ToArray());
        }

        /// <summary>
        /// The statement of one product in one warehouse (0 for all): a first DEVİR row with the stock
        /// before the first date, then the lines of the range, each with the balance after it.
        /// </summary>
        public DataTable Ekstre(int itemID, int ambarID, DateTime ilk, DateTime son)
        {
            const string kosul = "ST.ITEM_ID = @ITEM_ID AND (@AMBAR_ID = 0 OR ST.AMBAR_ID = @AMBAR_ID) AND ST.TURU <> 12";
            double devir = MyConnect.Instance.ExecuteScalar(clsGenel.MyConnect, string.Format("SELECT SUM(ST.[BIRIM ADET]) FROM LANRERO_VW_{0}_STOK AS ST WHERE ST.TARIH < @ILK AND {1}", Frm, kosul),
                CommandType.Text, 60, out MyConnect.Instance.exp, Arg("@ILK", ilk), Arg("@ITEM_ID", itemID), Arg("@AMBAR_ID", ambarID))._ToDoubleR();
            DataTable dt = Hareketler(ilk, son, kosul, Arg("@ITEM_ID", itemID), Arg("@AMBAR_ID", ambarID));
            DataRow devirSatiri = dt.NewRow();
            devirSatiri["TARİH"] = ilk;
            devirSatiri["FİŞ TÜRÜ"] = "DEVİR";
            devirSatiri["GİRİŞ"] = devirSatiri["ÇIKIŞ"] = 0.0;
            dt.Rows.InsertAt(devirSatiri, 0);
            BakiyeYaz(dt, devir);
            return dt;
        }

        /// <summary>Adds the BAKİYE column: the opening balance plus every entry less every exit up to that row.</summary>
        public static void BakiyeYaz(DataTable dt, double devir)
        {
            dt.Columns.Add("BAKİYE", typeof(double));
            foreach (DataRow dr in dt.Rows)
            {
                devir += dr["GİRİŞ"]._ToDoubleR() - dr["ÇIKIŞ"]._ToDoubleR();
                dr["BAKİYE"] = devir;
            }
        }

        /// <summary>
        /// Per product in one warehouse (0 for all): DEVİR before the first date, GİRİŞ and ÇIKIŞ in
        /// the range, KALAN at the last date.
        /// </summary>
        public DataTable GirisCikisToplamlari(DateTime ilk, DateTime son, int ambarID)
        {
            return MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, string.Format(@"SELECT MZ.ID, MZ.KODU AS [MALZEME KODU], MZ.ACIKLAMASI AS [MALZEME], MB.KODU AS [BİRİM],
SUM(CASE WHEN ST.TARIH < @ILK THEN ST.[BIRIM ADET] ELSE 0.0 END) AS [DEVİR],
SUM(CASE WHEN ST.TARIH >= @ILK AND ST.[BIRIM ADET] > 0 THEN ST.[BIRIM ADET] ELSE 0.0 END) AS [GİRİŞ],
SUM(CASE WHEN ST.TARIH >= @ILK AND ST.[BIRIM ADET] < 0 THEN -ST.[BIRIM ADET] ELSE 0.0 END) AS [ÇIKIŞ], SUM(ST.[BIRIM ADET]) AS [KALAN]
FROM LANRERO_VW_{0}_STOK AS ST INNER JOIN LANRERO_{0}_MALZEME AS MZ ON ST.ITEM_ID = MZ.ID LEFT OUTER JOIN LANRERO_{0}_MALZEME_BIRIMI AS MB ON MZ.ANABIRIM_ID = MB.ID
WHERE ST.TARIH <= @SON AND ST.TURU <> 12 AND (@AMBAR_ID = 0 OR ST.AMBAR_ID = @AMBAR_ID) GROUP BY MZ.ID, MZ.KODU, MZ.ACIKLAMASI, MB.KODU ORDER BY MZ.KODU", Frm), CommandType.Text, 60, out MyConnect.Instance.exp,
                Arg("@ILK", ilk), Arg("@SON", son), Arg("@AMBAR_ID", ambarID));
        }

        /// <summary>
        /// Per project and product, the purchase dispatches (type 3) of the range: quantity in the main
        /// unit, amount and the amount per unit.
        /// </summary>
        public DataTable SatinalmaMaliyetleri(DateTime ilk, DateTime son, int projeID)
        {
            return MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, string.Format(@"SELECT KT.KODU AS [PROJE KODU], KT.ACIKLAMA AS [PROJE], MZ.KODU AS [MALZEME KODU], MZ.ACIKLAMASI AS [MALZEME],
SUM(ST.[BIRIM ADET]) AS [MİKTAR], MB.KODU AS [BİRİM], SUM(FS.TUTAR) AS [TUTAR], SUM(FS.TUTAR) / NULLIF(SUM(ST.[BIRIM ADET]), 0) AS [BİRİM MALİYET]
FROM LANRERO_VW_{0}_STOK AS ST INNER JOIN LANRERO_{0}_FSATIR AS FS ON ST.SATIR_ID = FS.ID INNER JOIN LANRERO_{0}_FBASLIK AS FB ON ST.FIS_ID = FB.ID
INNER JOIN LANRERO_{0}_KATEGORI AS KT ON FB.KATEGORI_ID = KT.ID LEFT OUTER JOIN LANRERO_{0}_MALZEME AS MZ ON ST.ITEM_ID = MZ.ID LEFT OUTER JOIN LANRERO_{0}_MALZEME_BIRIMI AS MB ON MZ.ANABIRIM_ID = MB.ID
WHERE ST.TUR = 3 AND ST.TARIH BETWEEN @ILK AND @SON AND (@PROJE_ID = 0 OR FB.KATEGORI_ID = @PROJE_ID)
GROUP BY KT.KODU, KT.ACIKLAMA, MZ.KODU, MZ.ACIKLAMASI, MB.KODU ORDER BY KT.KODU, MZ.KODU", Frm), CommandType.Text, 60, out MyConnect.Instance.exp,
                Arg("@ILK", ilk), Arg("@SON", son), Arg("@PROJE_ID", projeID));
        }

        /// <summary>
        /// The stock of the user's firm's products in every firm, matched by product code: one column per
        /// firm code, reservations left out.
        /// </summary>
        public DataTable FirmaStoklari()
        {
            string kolonlar = string.Concat(MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT KODU FROM LANRERO_FIRMALAR ORDER BY KODU", CommandType.Text, 60, out MyConnect.Instance.exp).Rows.Cast<DataRow>()
                .Select(r => string.Format(", (SELECT SUM(ST.[BIRIM ADET]) FROM LANRERO_VW_{0}_STOK AS ST INNER JOIN LANRERO_{0}_MALZEME AS M ON ST.ITEM_ID = M.ID WHERE M.KODU = MZ.KODU AND ST.TURU <> 12) AS [{0}]", r[0])));
            return MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, string.Format("SELECT MZ.KODU AS [MALZEME KODU], MZ.ACIKLAMASI AS [MALZEME], MB.KODU AS [BİRİM]{1} FROM LANRERO_{0}_MALZEME AS MZ " +
                "LEFT OUTER JOIN LANRERO_{0}_MALZEME_BIRIMI AS MB ON MZ.ANABIRIM_ID = MB.ID ORDER BY MZ.KODU", Frm, kolonlar), CommandType.Text, 60, out MyConnect.Instance.exp);
        }

        /// <summary>The firm's products for a pick list: ID and "KODU - ACIKLAMASI".</summary>
        public DataTable Urunler()
        {
            return MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, string.Format("SELECT ID, KODU + ' - ' + ACIKLAMASI AS MALZEME FROM LANRERO_{0}_MALZEME ORDER BY KODU", Frm), CommandType.Text, 60, out MyConnect.Instance.exp);
        }

        /// <summary>Shows the quantity and amount columns with the firm's decimals and their sums in the footer; hides the slip ID.</summary>
        public static void Kolonlar(GridView view, params string[] toplamlar)
        {
            if (view.Columns["FIS_ID"] != null) view.Columns["FIS_ID"].Visible = false;
            clsRaporToplamlari.Ekle(view, toplamlar);
        }
    }
}
