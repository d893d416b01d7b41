/*
 * Both the form's load and the LİSTELE button call VeriGetir, which runs one parameterised query
 * for the signed-in user's branch and the picked dates and binds the returned DataTable to the
 * grid, replacing what it showed before.
 */
using MyLibrary;
using System;
using System.Data;

namespace DRATERA.ISLETME.Kayitlar.KasaDurumu
{
    /// <summary>
    /// The cash entries (GİRİŞ) and exits (ÇIKIŞ) of the user's restaurant between the two dates that are not
    /// deleted (LANRERO_ISLETME_KASA_ISLEMI), each with its amount in TL.
    /// </summary>
    public partial class frmKasaEkrani : DevExpress.XtraEditors.XtraForm
    {
        public frmKasaEkrani()
        {
            InitializeComponent();
        }

        private void frmKasaEkrani_Load(object sender, EventArgs e)
        {
            VeriGetir();
        }

        private void VeriGetir()
        {
            // LEFT joins keep a row even when its payment type or staff member has no match,
            // leaving those cells empty. GIRIS_CIKIS 1 shows as GİRİŞ and any other value, null
            // included, as ÇIKIŞ. A null SILINDI counts as not deleted. @SON is the last second of
            // the end day, so an end date of 05.03 becomes 05.03 23:59:59 and BETWEEN takes in
            // that whole day.
            DataTable dt = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT KI.ID, KI.TARIH AS TARİH, CASE KI.GIRIS_CIKIS WHEN 1 THEN 'GİRİŞ' ELSE 'ÇIKIŞ' END AS [GİRİŞ/ÇIKIŞ], OT.ACIKLAMASI AS [ÖDEME TİPİ], KI.TUTAR, KI.KUR_KODU AS KUR, KI.TL_TUTAR AS [TL TUTAR], US.UNVAN AS PERSONEL, KI.ACIKLAMA AS AÇIKLAMA FROM LANRERO_ISLETME_KASA_ISLEMI AS KI LEFT OUTER JOIN LANRERO_ISLETME_ODEME_TIPLERI AS OT ON KI.ODEME_TIP_ID = OT.ID LEFT OUTER JOIN LANRERO_ISLETME_USER AS US ON KI.PERSONEL_ID = US.ID WHERE KI.SUBE_ID = @SUBE_ID AND ISNULL(KI.SILINDI, 0) = 0 AND KI.TARIH BETWEEN @ILK AND @SON ORDER BY KI.TARIH", CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { ParametreAdi = "@SUBE_ID", Parametre = clsGenel.User.subeBilgileri.SubeID },
                new MyConnect.KomutArgumanlari { ParametreAdi = "@ILK", Parametre = dtBaslangic.Value.Date },
                new MyConnect.KomutArgumanlari { ParametreAdi = "@SON", Parametre = dtBitis.Value.Date.AddDays(1).AddSeconds(-1) });
            gridControl1.DataSource = dt;
            // The query must keep its ID column for this line to find it.
            gridView1.Columns["ID"].Visible = false;
        }

        private void btnListele_Click(object sender, EventArgs e)
        {
            VeriGetir();
        }
    }
}
