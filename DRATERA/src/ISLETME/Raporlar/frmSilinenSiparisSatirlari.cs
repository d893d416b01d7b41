/*
 * Lists sale lines of type 1 for the user's branch within the date range, ordered by time. Each
 * row gives the receipt number, time, product, quantity, amount, staff member and reason. Load and
 * the list button run the same query against the current picker values.
 */
using MyLibrary;
using System;
using System.Data;

namespace DRATERA.ISLETME.Raporlar
{
    /// <summary>
    /// The order lines cancelled in the user's restaurant between the two dates, with who did it and why.
    /// </summary>
    public partial class frmSilinenSiparisSatirlari : DevExpress.XtraEditors.XtraForm
    {
        public frmSilinenSiparisSatirlari()
        {
            InitializeComponent();
        }

        private void frmSilinenSiparisSatirlari_Load(object sender, EventArgs e)
        {
            VeriGetir();
        }

        private void VeriGetir()
        {
            // TUTAR is quantity times unit price, so 2 at 45 shows 90. The material table name
            // carries the firm code and is formatted in. The left joins keep a line whose product
            // or staff member has no matching row, with those columns empty. The end bound is the
            // end day's last second.
            DataTable dt = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, string.Format("SELECT FS.ID, FB.FIS_NO AS [FİŞ NO], FS.ZAMAN, MZ.ACIKLAMASI AS ÜRÜN, FS.MIKTAR AS MİKTAR, FS.MIKTAR * FS.BIRIM_FIYAT AS TUTAR, US.UNVAN AS PERSONEL, FS.SILME_NEDENI AS [SİLME NEDENİ] FROM LANRERO_ISLETME_MASA_SATIS_S AS FS INNER JOIN LANRERO_ISLETME_MASA_SATIS_B AS FB ON FS.BASLIK_ID = FB.ID LEFT OUTER JOIN LANRERO_{0}_MALZEME AS MZ ON FS.URUN_ID = MZ.ID LEFT OUTER JOIN LANRERO_ISLETME_USER AS US ON FS.PERSONEL_ID = US.ID WHERE FS.SATIR_TIP = 1 AND FB.ISLETME_ID = @SUBE_ID AND FS.ZAMAN BETWEEN @ILK AND @SON ORDER BY FS.ZAMAN", clsGenel.User.firmaBilgileri.FirmaKodu), CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { ParametreAdi = "@SUBE_ID", Parametre = clsGenel.User.subeBilgileri.SubeID },
                new MyConnect.KomutArgumanlari { ParametreAdi = "@ILK", Parametre = dtBaslangic.Value.Date },
                new MyConnect.KomutArgumanlari { ParametreAdi = "@SON", Parametre = dtBitis.Value.Date.AddDays(1).AddSeconds(-1) });
            gridControl1.DataSource = dt;
            // Hidden only after binding, because the grid creates this column from the table at
            // that point.
            gridView1.Columns["ID"].Visible = false;
        }

        private void btnListele_Click(object sender, EventArgs e)
        {
            // Binds a freshly queried table, replacing the previous list.
            VeriGetir();
        }
    }
}
