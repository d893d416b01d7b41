/*
 * Lists the branch's log entries in a grid between the two picked dates. The form's Load event and
 * the list button both call VeriGetir, which queries the log, adds a readable operation name
 * beside the stored number and binds a fresh table to the grid.
 */
using MyLibrary;
using System;
using System.Data;

namespace DRATERA.ISLETME.Log
{
    /// <summary>
    /// What the staff did at the terminals of the user's restaurant between the two dates
    /// (LANRERO_ISLETME_LOG_KAYITLARI), the kind of each step named by IslemTipi.
    /// </summary>
    public partial class frmLogKayitlari : DevExpress.XtraEditors.XtraForm
    {
        public frmLogKayitlari()
        {
            InitializeComponent();
        }

        private void frmLogKayitlari_Load(object sender, EventArgs e)
        {
            VeriGetir();
        }

        private void VeriGetir()
        {
            // The left joins keep entries whose staff or terminal row is missing, leaving that
            // cell empty. The end bound is the last second of the end date, so picking 1 to 3
            // March covers 1 March 00:00:00 through 3 March 23:59:59.
            DataTable dt = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT LK.ID, LK.ZAMAN, LK.ISLEM_TIP, US.UNVAN AS PERSONEL, TR.KODU AS TERMİNAL, LK.ISLEM_REFERANS AS REFERANS, LK.ISLEM_ACIKLAMA AS AÇIKLAMA FROM LANRERO_ISLETME_LOG_KAYITLARI AS LK LEFT OUTER JOIN LANRERO_ISLETME_USER AS US ON LK.PERSONEL_ID = US.ID LEFT OUTER JOIN LANRERO_ISLETME_TERMINALLERI AS TR ON LK.TERMINAL_ID = TR.ID WHERE LK.SUBE_ID = @SUBE_ID AND LK.ZAMAN BETWEEN @ILK AND @SON ORDER BY LK.ZAMAN", CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { ParametreAdi = "@SUBE_ID", Parametre = clsGenel.User.subeBilgileri.SubeID },
                new MyConnect.KomutArgumanlari { ParametreAdi = "@ILK", Parametre = dtBaslangic.Value.Date },
                new MyConnect.KomutArgumanlari { ParametreAdi = "@SON", Parametre = dtBitis.Value.Date.AddDays(1).AddSeconds(-1) });
            // Ordinal 2 puts the name right after ZAMAN. ToString gives the IslemTipi member name,
            // or the plain number when no member has that value.
            dt.Columns.Add("İŞLEM").SetOrdinal(2);
            foreach (DataRow satir in dt.Rows)
                satir["İŞLEM"] = ((IslemTipi)satir["ISLEM_TIP"]._ToIntegerR()).ToString();
            gridControl1.DataSource = dt;
            gridView1.Columns["ID"].Visible = false;
            gridView1.Columns["ISLEM_TIP"].Visible = false;
        }

        private void btnListele_Click(object sender, EventArgs e)
        {
            VeriGetir();
        }
    }
}
