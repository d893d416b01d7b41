/*
 * Ranks the tables of the user's branch by what they brought in over a date range, with their
 * area, bill count and guest count, and shows the result in the grid. Form load and the list
 * button share one query, which reads both date pickers on every call.
 */
using MyLibrary;
using System;
using System.Data;

namespace DRATERA.ISLETME.Raporlar.Ralnora_Bey_Raporlar
{
    /// <summary>
    /// How many bills, guests and how much money each table of the user's restaurant brought between the two
    /// dates, the best first.
    /// </summary>
    public partial class frmMasaPerformansRaporu : DevExpress.XtraEditors.XtraForm
    {
        public frmMasaPerformansRaporu()
        {
            InitializeComponent();
        }

        private void frmMasaPerformansRaporu_Load(object sender, EventArgs e)
        {
            VeriGetir();
        }

        private void VeriGetir()
        {
            // Bills are reached through the table-to-bill link rows, so COUNT(FB.ID) counts those
            // link rows. Each bill adds its total less its discount, for example 500 − 50 = 450,
            // and ORDER BY 5 DESC puts the largest amount first. The end bound is the last chosen
            // day at 23:59:59.
            DataTable dt = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT AL.ACIKLAMASI AS ALAN, CD.KODU AS MASA, COUNT(FB.ID) AS [ADİSYON SAYISI], SUM(FB.MASA_KISI_SAYI) AS [KİŞİ SAYISI], SUM(FB.HESAP_TOPLAM - FB.INDIRIM_TOPLAM) AS TUTAR FROM LANRERO_ISLETME_MASA_SATIS AS MS INNER JOIN LANRERO_ISLETME_MASA_SATIS_B AS FB ON MS.SATIS_BASLIK_ID = FB.ID LEFT OUTER JOIN LANRERO_CADDELER AS CD ON MS.MASA_ID = CD.ID LEFT OUTER JOIN LANRERO_ALANLAR AS AL ON CD.ALAN_ID = AL.ID WHERE FB.ISLETME_ID = @SUBE_ID AND FB.KAYIT_TARIH BETWEEN @ILK AND @SON GROUP BY AL.ACIKLAMASI, CD.KODU ORDER BY 5 DESC", CommandType.Text, 60, out MyConnect.Instance.exp,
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
