/*
 * Lists payment headers of the user's branch within the date range, ordered by receipt date. Each
 * is joined to its sale header for the receipt number and to the user table for the staff member
 * who deleted it. Load and the list button run the same query.
 */
using MyLibrary;
using System;
using System.Data;

namespace DRATERA.ISLETME.Raporlar
{
    /// <summary>
    /// The payments deleted from the bills of the user's restaurant between the two dates, with who deleted
    /// them, why, and their amount.
    /// </summary>
    public partial class frmSilinenOdemeSatirlari : DevExpress.XtraEditors.XtraForm
    {
        public frmSilinenOdemeSatirlari()
        {
            InitializeComponent();
        }

        private void frmSilinenOdemeSatirlari_Load(object sender, EventArgs e)
        {
            VeriGetir();
        }

        private void VeriGetir()
        {
            // TUTAR sums each line's currency amount times its rate, so 10 at a rate of 30 adds
            // 300; it is empty for a header with no lines. The branch filter runs through the sale
            // header, so a payment without one is left out.
            DataTable dt = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT OB.ID, OB.ADISYON_NO AS [ADİSYON NO], FB.FIS_NO AS [FİŞ NO], OB.FIS_TARIHI AS TARİH, (SELECT SUM(OS.DV_TUTAR * OS.KUR_ORAN) FROM LANRERO_ISLETME_ODEME_HAREKETLERI_S AS OS WHERE OS.BASLIK_ID = OB.ID) AS TUTAR, US.UNVAN AS [SİLEN PERSONEL], OB.SILME_NEDEN AS [SİLME NEDENİ] FROM LANRERO_ISLETME_ODEME_HAREKETLERI_B AS OB INNER JOIN LANRERO_ISLETME_MASA_SATIS_B AS FB ON OB.SIP_ID = FB.ID LEFT OUTER JOIN LANRERO_ISLETME_USER AS US ON OB.SILEN_PERSONEL = US.ID WHERE OB.SILINDI = 0 AND FB.ISLETME_ID = @SUBE_ID AND OB.FIS_TARIHI BETWEEN @ILK AND @SON ORDER BY OB.FIS_TARIHI", CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { ParametreAdi = "@SUBE_ID", Parametre = clsGenel.User.subeBilgileri.SubeID },
                new MyConnect.KomutArgumanlari { ParametreAdi = "@ILK", Parametre = dtBaslangic.Value.Date },
                new MyConnect.KomutArgumanlari { ParametreAdi = "@SON", Parametre = dtBitis.Value.Date.AddDays(1).AddSeconds(-1) });
            gridControl1.DataSource = dt;
            // The ID column exists only after the grid builds its columns from the bound table, so
            // it is hidden after binding. It stays in the data but is not shown.
            gridView1.Columns["ID"].Visible = false;
        }

        private void btnListele_Click(object sender, EventArgs e)
        {
            VeriGetir();
        }
    }
}
