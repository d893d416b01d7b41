/*
 * Lists the branch's bills between two dates, largest net amount first. VeriGetir runs on load and
 * on each list click and rebinds the grid.
 */
using MyLibrary;
using System;
using System.Data;

namespace DRATERA.ISLETME.Raporlar.Ralnora_Bey_Raporlar
{
    /// <summary>
    /// The bills of the user's restaurant between the two dates, the highest amount first.
    /// </summary>
    public partial class frmEnYuksekSatis : DevExpress.XtraEditors.XtraForm
    {
        public frmEnYuksekSatis()
        {
            InitializeComponent();
        }

        private void frmEnYuksekSatis_Load(object sender, EventArgs e)
        {
            VeriGetir();
        }

        private void VeriGetir()
        {
            // TUTAR is the bill total less its discount, so a bill of 500 with 50 off shows 450.
            // ORDER BY 5 sorts on that fifth column, descending. The end bound is the last second
            // of the end date.
            DataTable dt = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT FB.ID, FB.FIS_NO AS [FİŞ NO], FB.KAYIT_TARIH AS TARİH, US.UNVAN AS PERSONEL, FB.HESAP_TOPLAM - FB.INDIRIM_TOPLAM AS TUTAR FROM LANRERO_ISLETME_MASA_SATIS_B AS FB LEFT OUTER JOIN LANRERO_ISLETME_USER AS US ON FB.PERSONEL_ID = US.ID WHERE FB.ISLETME_ID = @SUBE_ID AND FB.KAYIT_TARIH BETWEEN @ILK AND @SON ORDER BY 5 DESC", CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { ParametreAdi = "@SUBE_ID", Parametre = clsGenel.User.subeBilgileri.SubeID },
                new MyConnect.KomutArgumanlari { ParametreAdi = "@ILK", Parametre = dtBaslangic.Value.Date },
                new MyConnect.KomutArgumanlari { ParametreAdi = "@SON", Parametre = dtBitis.Value.Date.AddDays(1).AddSeconds(-1) });
            gridControl1.DataSource = dt;
            // Only ID is hidden; the other four columns stay visible.
            gridView1.Columns["ID"].Visible = false;
        }

        private void btnListele_Click(object sender, EventArgs e)
        {
            VeriGetir();
        }
    }
}
