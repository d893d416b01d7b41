/*
 * Sums the branch's sold product lines between two dates per product, ordered by quantity. The
 * sort direction is fixed by the value passed to the constructor, and VeriGetir reruns the grouped
 * query on load and on each list click.
 */
using MyLibrary;
using System;
using System.Data;

namespace DRATERA.ISLETME.Raporlar.Ralnora_Bey_Raporlar
{
    /// <summary>
    /// The products sold by the user's restaurant between the two dates with their quantity and amount, the most
    /// sold first or the least sold first as the menu asks.
    /// </summary>
    public partial class frmEnAzEnCokSatanRaporu : DevExpress.XtraEditors.XtraForm
    {
        private readonly clsEnAzEnCokSatanRaporu.enmRaporlama _raporlama;

        public frmEnAzEnCokSatanRaporu(clsEnAzEnCokSatanRaporu.enmRaporlama raporlama)
        {
            InitializeComponent();
            // The direction is stored before Load fires, so VeriGetir always sees it.
            _raporlama = raporlama;
        }

        private void frmEnAzEnCokSatanRaporu_Load(object sender, EventArgs e)
        {
            VeriGetir();
        }

        private void VeriGetir()
        {
            // Only lines with SATIR_TIP 0 are counted. The product table name is built from the
            // firm code, so code 01 reads LANRERO_01_MALZEME. ORDER BY 3 sorts on MİKTAR, DESC for
            // EnCokSatan and ASC otherwise. Two lines of 3 and 1 units at 10 give MİKTAR 4 and
            // TUTAR 40.
            DataTable dt = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, string.Format("SELECT MZ.KODU, MZ.ACIKLAMASI AS AÇIKLAMASI, SUM(FS.MIKTAR) AS MİKTAR, SUM(FS.MIKTAR * FS.BIRIM_FIYAT) AS TUTAR FROM LANRERO_ISLETME_MASA_SATIS_S AS FS INNER JOIN LANRERO_ISLETME_MASA_SATIS_B AS FB ON FS.BASLIK_ID = FB.ID LEFT OUTER JOIN LANRERO_{0}_MALZEME AS MZ ON FS.URUN_ID = MZ.ID WHERE FS.SATIR_TIP = 0 AND FB.ISLETME_ID = @SUBE_ID AND FB.KAYIT_TARIH BETWEEN @ILK AND @SON GROUP BY MZ.KODU, MZ.ACIKLAMASI ORDER BY 3 {1}", clsGenel.User.firmaBilgileri.FirmaKodu, _raporlama == clsEnAzEnCokSatanRaporu.enmRaporlama.EnCokSatan ? "DESC" : "ASC"), CommandType.Text, 60, out MyConnect.Instance.exp,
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
