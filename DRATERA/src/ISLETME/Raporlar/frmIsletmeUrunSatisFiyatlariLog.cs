/*
 * Lists in a grid the distinct unit prices recorded on sale lines of type 0 for the user's branch:
 * one row per product code, description and price, with the earliest and latest sale time at that
 * price. The constructor stores the product id. The Load event and the list button run the same
 * query, and each run reads the two date pickers afresh.
 */
using MyLibrary;
using System;
using System.Data;

namespace DRATERA.ISLETME.Raporlar
{
    /// <summary>
    /// The prices a product (every product for 0) was sold at in the user's restaurant between the two dates,
    /// each with the first and last time it was sold at that price.
    /// </summary>
    public partial class frmIsletmeUrunSatisFiyatlariLog : DevExpress.XtraEditors.XtraForm
    {
        private readonly int _urunID;

        public frmIsletmeUrunSatisFiyatlariLog(int urunID)
        {
            InitializeComponent();
            _urunID = urunID;
        }

        private void frmIsletmeUrunSatisFiyatlariLog_Load(object sender, EventArgs e)
        {
            // The pickers still hold their default value, today, so the first list covers only the
            // current day.
            VeriGetir();
        }

        private void VeriGetir()
        {
            // The material table name carries the firm code, so it is formatted into the text
            // while the other values go in as parameters. ORDER BY 1, 4 sorts by code, then by
            // first sale time. A line with no matching material still appears, with empty code and
            // description. The end bound is the end day's last second: 5 March becomes 5 March
            // 23:59:59.
            DataTable dt = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, string.Format("SELECT MZ.KODU, MZ.ACIKLAMASI AS AÇIKLAMASI, FS.BIRIM_FIYAT AS FİYAT, MIN(FS.ZAMAN) AS [İLK SATIŞ], MAX(FS.ZAMAN) AS [SON SATIŞ] FROM LANRERO_ISLETME_MASA_SATIS_S AS FS INNER JOIN LANRERO_ISLETME_MASA_SATIS_B AS FB ON FS.BASLIK_ID = FB.ID LEFT OUTER JOIN LANRERO_{0}_MALZEME AS MZ ON FS.URUN_ID = MZ.ID WHERE FS.SATIR_TIP = 0 AND (@URUN_ID = 0 OR FS.URUN_ID = @URUN_ID) AND FB.ISLETME_ID = @SUBE_ID AND FS.ZAMAN BETWEEN @ILK AND @SON GROUP BY MZ.KODU, MZ.ACIKLAMASI, FS.BIRIM_FIYAT ORDER BY 1, 4", clsGenel.User.firmaBilgileri.FirmaKodu), CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { ParametreAdi = "@URUN_ID", Parametre = _urunID },
                new MyConnect.KomutArgumanlari { ParametreAdi = "@SUBE_ID", Parametre = clsGenel.User.subeBilgileri.SubeID },
                new MyConnect.KomutArgumanlari { ParametreAdi = "@ILK", Parametre = dtBaslangic.Value.Date },
                new MyConnect.KomutArgumanlari { ParametreAdi = "@SON", Parametre = dtBitis.Value.Date.AddDays(1).AddSeconds(-1) });
            gridControl1.DataSource = dt;
        }

        private void btnListele_Click(object sender, EventArgs e)
        {
            VeriGetir();
        }
    }
}
