/*
 * Totals the payments taken on the bills of the user's branch in a date range, one row per payment
 * type with the payment count and amount, and shows them in the grid. Form load and the list
 * button both call the same query, so the date pickers are read afresh each time.
 */
using MyLibrary;
using System;
using System.Data;

namespace DRATERA.ISLETME.Raporlar.Ralnora_Bey_Raporlar
{
    /// <summary>
    /// The payments taken for the bills of the user's restaurant between the two dates, not deleted,
    /// summed by payment type in TL.
    /// </summary>
    public partial class frmKasaRaporu : DevExpress.XtraEditors.XtraForm
    {
        public frmKasaRaporu()
        {
            InitializeComponent();
        }

        private void frmKasaRaporu_Load(object sender, EventArgs e)
        {
            VeriGetir();
        }

        private void VeriGetir()
        {
            // Each line's amount times its rate is summed, and COUNT DISTINCT counts a payment
            // once per type even if it has several lines of that type. @SON is the end day at
            // midnight plus one day minus one second, which is 23:59:59 of that day, so the whole
            // last day falls inside the inclusive BETWEEN.
            DataTable dt = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT OT.ACIKLAMASI AS [ÖDEME TİPİ], COUNT(DISTINCT OB.ID) AS [ÖDEME SAYISI], SUM(OS.DV_TUTAR * OS.KUR_ORAN) AS TUTAR FROM LANRERO_ISLETME_ODEME_HAREKETLERI_S AS OS INNER JOIN LANRERO_ISLETME_ODEME_HAREKETLERI_B AS OB ON OS.BASLIK_ID = OB.ID INNER JOIN LANRERO_ISLETME_MASA_SATIS_B AS FB ON OB.SIP_ID = FB.ID LEFT OUTER JOIN LANRERO_ISLETME_ODEME_TIPLERI AS OT ON OS.TIP_ID = OT.ID WHERE OB.SILINDI = 1 AND FB.ISLETME_ID = @SUBE_ID AND FB.KAYIT_TARIH BETWEEN @ILK AND @SON GROUP BY OT.ACIKLAMASI ORDER BY 1", CommandType.Text, 60, out MyConnect.Instance.exp,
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
