/*
 * Lists, per bill of the user's branch in a date range, the quantity and value of its lines with
 * SATIR_TIP 2, ordered by bill number, in the grid. Form load and the list button both call the
 * query with the current date pickers.
 */
using MyLibrary;
using System;
using System.Data;

namespace DRATERA.ISLETME.Raporlar
{
    /// <summary>
    /// The treats given on each bill of the user's restaurant between the two dates.
    /// </summary>
    public partial class frmFisBazindaIkramlar : DevExpress.XtraEditors.XtraForm
    {
        public frmFisBazindaIkramlar()
        {
            InitializeComponent();
        }

        private void frmFisBazindaIkramlar_Load(object sender, EventArgs e)
        {
            VeriGetir();
        }

        private void VeriGetir()
        {
            // FB.ID is grouped on so that two bills with the same number stay separate rows, and
            // each line adds quantity times unit price.
            DataTable dt = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT FB.ID, FB.FIS_NO AS [FİŞ NO], FB.KAYIT_TARIH AS TARİH, US.UNVAN AS PERSONEL, SUM(FS.MIKTAR) AS MİKTAR, SUM(FS.MIKTAR * FS.BIRIM_FIYAT) AS [İKRAM TUTARI] FROM LANRERO_ISLETME_MASA_SATIS_S AS FS INNER JOIN LANRERO_ISLETME_MASA_SATIS_B AS FB ON FS.BASLIK_ID = FB.ID LEFT OUTER JOIN LANRERO_ISLETME_USER AS US ON FB.PERSONEL_ID = US.ID WHERE FS.SATIR_TIP = 2 AND FB.ISLETME_ID = @SUBE_ID AND FB.KAYIT_TARIH BETWEEN @ILK AND @SON GROUP BY FB.ID, FB.FIS_NO, FB.KAYIT_TARIH, US.UNVAN ORDER BY FB.FIS_NO", CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { ParametreAdi = "@SUBE_ID", Parametre = clsGenel.User.subeBilgileri.SubeID },
                new MyConnect.KomutArgumanlari { ParametreAdi = "@ILK", Parametre = dtBaslangic.Value.Date },
                new MyConnect.KomutArgumanlari { ParametreAdi = "@SON", Parametre = dtBitis.Value.Date.AddDays(1).AddSeconds(-1) });
            gridControl1.DataSource = dt;
            // The grid builds its columns from the bound table, so the ID column exists only after
            // the data source is set. The column stays in the table but is hidden from view.
            gridView1.Columns["ID"].Visible = false;
        }

        private void btnListele_Click(object sender, EventArgs e)
        {
            VeriGetir();
        }
    }
}
