/*
 * Load and LİSTELE both call VeriGetir. It builds the query text with the firm code inside the
 * customer table's name, binds the branch and dates as parameters, and shows the resulting
 * DataTable in the grid.
 */
using MyLibrary;
using System;
using System.Data;

namespace DRATERA.ISLETME.Kayitlar.OdemesizKayitlar
{
    /// <summary>
    /// The bills of the user's restaurant left to a customer account without payment between the two dates
    /// (LANRERO_ISLETME_MASA_SATIS_ODEMESIZ), with the bill's number and amount and whether it was paid later.
    /// </summary>
    public partial class frmOdemesizKayitlar : DevExpress.XtraEditors.XtraForm
    {
        public frmOdemesizKayitlar()
        {
            InitializeComponent();
        }

        private void frmOdemesizKayitlar_Load(object sender, EventArgs e)
        {
            VeriGetir();
        }

        private void VeriGetir()
        {
            // string.Format puts the firm code into the text, so each firm reads its own
            // LANRERO_..._CARILER table. LEFT joins keep a record whose bill or customer is
            // missing, with those cells empty. TUTAR is the bill total less its discount, so 250
            // with 25 off gives 225. ODEME 1 shows as ÖDENDİ and anything else as ÖDENMEDİ. @SON
            // is the end day's last second, e.g. 05.03 23:59:59.
            DataTable dt = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, string.Format("SELECT OK.ID, OK.TARIH AS TARİH, CR.ACIKLAMASI AS [MÜŞTERİ], FB.FIS_NO AS [FİŞ NO], FB.HESAP_TOPLAM - FB.INDIRIM_TOPLAM AS TUTAR, CASE OK.ODEME WHEN 1 THEN 'ÖDENDİ' ELSE 'ÖDENMEDİ' END AS [ÖDEME], OK.ODEME_ZAMANI AS [ÖDEME ZAMANI] FROM LANRERO_ISLETME_MASA_SATIS_ODEMESIZ AS OK LEFT OUTER JOIN LANRERO_ISLETME_MASA_SATIS_B AS FB ON OK.MASA_SATIS_B_ID = FB.ID LEFT OUTER JOIN LANRERO_{0}_CARILER AS CR ON OK.CARI_ID = CR.ID WHERE OK.SUBE_ID = @SUBE_ID AND OK.TARIH BETWEEN @ILK AND @SON ORDER BY OK.TARIH", clsGenel.User.firmaBilgileri.FirmaKodu), CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { ParametreAdi = "@SUBE_ID", Parametre = clsGenel.User.subeBilgileri.SubeID },
                new MyConnect.KomutArgumanlari { ParametreAdi = "@ILK", Parametre = dtBaslangic.Value.Date },
                new MyConnect.KomutArgumanlari { ParametreAdi = "@SON", Parametre = dtBitis.Value.Date.AddDays(1).AddSeconds(-1) });
            gridControl1.DataSource = dt;
            // The ID column from the query must stay in the select for this to find it.
            gridView1.Columns["ID"].Visible = false;
        }

        private void btnListele_Click(object sender, EventArgs e)
        {
            VeriGetir();
        }
    }
}
