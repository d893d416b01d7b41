/*
 * Sums, per staff title, the cash transactions of the user's branch that fall in the picker range
 * and are not flagged as deleted, and shows the totals in a grid. Load and the list button run the
 * same query with the current picker values.
 */
using MyLibrary;
using System;
using System.Data;

namespace DRATERA.ISLETME.Raporlar
{
    /// <summary>
    /// What each member of staff of the user's restaurant put into and took out of the cash between the two
    /// dates (not deleted), in TL, and what remains.
    /// </summary>
    public partial class frmPersonelKasasi : DevExpress.XtraEditors.XtraForm
    {
        public frmPersonelKasasi()
        {
            InitializeComponent();
        }

        private void frmPersonelKasasi_Load(object sender, EventArgs e)
        {
            // The pickers start at today, so the first list covers only the current day.
            VeriGetir();
        }

        private void VeriGetir()
        {
            // A GIRIS_CIKIS of 1 counts as money in, and any other value, null included, counts as
            // money out. KALAN is in minus out, so 500 in and 200 out gives 300. A null SILINDI
            // counts as not deleted, and transactions whose staff member has no user row are
            // grouped under an empty name.
            DataTable dt = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT US.UNVAN AS PERSONEL, SUM(CASE KI.GIRIS_CIKIS WHEN 1 THEN KI.TL_TUTAR ELSE 0 END) AS GİRİŞ, SUM(CASE KI.GIRIS_CIKIS WHEN 1 THEN 0 ELSE KI.TL_TUTAR END) AS ÇIKIŞ, SUM(CASE KI.GIRIS_CIKIS WHEN 1 THEN KI.TL_TUTAR ELSE -KI.TL_TUTAR END) AS KALAN FROM LANRERO_ISLETME_KASA_ISLEMI AS KI LEFT OUTER JOIN LANRERO_ISLETME_USER AS US ON KI.PERSONEL_ID = US.ID WHERE KI.SUBE_ID = @SUBE_ID AND ISNULL(KI.SILINDI, 0) = 0 AND KI.TARIH BETWEEN @ILK AND @SON GROUP BY US.UNVAN ORDER BY 1", CommandType.Text, 60, out MyConnect.Instance.exp,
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
