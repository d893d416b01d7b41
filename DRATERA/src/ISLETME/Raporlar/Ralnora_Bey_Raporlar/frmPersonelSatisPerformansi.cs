/*
 * Lists the bill count and net amount per staff title for the user's branch over a date range,
 * largest amount first, in the grid. Load and the list button both call the same query with the
 * current date pickers.
 */
using MyLibrary;
using System;
using System.Data;

namespace DRATERA.ISLETME.Raporlar.Ralnora_Bey_Raporlar
{
    /// <summary>
    /// The bills each member of staff of the user's restaurant opened between the two dates, with their amount,
    /// the best first.
    /// </summary>
    public partial class frmPersonelSatisPerformansi : DevExpress.XtraEditors.XtraForm
    {
        public frmPersonelSatisPerformansi()
        {
            InitializeComponent();
        }

        private void frmPersonelSatisPerformansi_Load(object sender, EventArgs e)
        {
            VeriGetir();
        }

        private void VeriGetir()
        {
            // Bills are grouped by US.UNVAN, so users sharing a title share one row, and bills
            // with no matching user form one row with an empty name. Each bill adds its total less
            // its discount.
            DataTable dt = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT US.UNVAN AS PERSONEL, COUNT(FB.ID) AS [ADİSYON SAYISI], SUM(FB.HESAP_TOPLAM - FB.INDIRIM_TOPLAM) AS TUTAR FROM LANRERO_ISLETME_MASA_SATIS_B AS FB LEFT OUTER JOIN LANRERO_ISLETME_USER AS US ON FB.PERSONEL_ID = US.ID WHERE FB.ISLETME_ID = @SUBE_ID AND FB.KAYIT_TARIH BETWEEN @ILK AND @SON GROUP BY US.UNVAN ORDER BY 3 DESC", CommandType.Text, 60, out MyConnect.Instance.exp,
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
