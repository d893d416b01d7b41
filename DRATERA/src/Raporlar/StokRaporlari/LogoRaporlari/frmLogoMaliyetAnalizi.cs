/*
 * Lists the purchase cost per product from the firm's own slip, line, product and unit tables. On
 * load the start date is set to one month back and the list is fetched; LİSTELE reruns the query
 * with the picked range. Each product gets one row with its quantity in the main unit, its amount
 * before tax and the average unit cost, and EXCEL exports the grid as shown.
 */
using System;
using System.Data;
using MyLibrary;

namespace DRATERA.Raporlar.StokRaporlari.LogoRaporlari
{
    /// <summary>
    /// The purchase cost per product over the purchase receipt slips (3) dated in the range, on
    /// slips neither cancelled nor deleted: the quantity in the main unit, the amount before tax
    /// and the average unit cost.
    /// </summary>
    public partial class frmLogoMaliyetAnalizi : DevExpress.XtraEditors.XtraForm
    {
        public frmLogoMaliyetAnalizi()
        {
            InitializeComponent();
        }

        private void frmLogoMaliyetAnalizi_Load(object sender, EventArgs e)
        {
            // The end date is not set here, so it keeps the picker's own starting value.
            dtBaslangic.Value = DateTime.Today.AddMonths(-1);
            VeriGetir();
        }

        private void VeriGetir()
        {
            // Only the table names are built from the firm code; the slip type and the dates go in
            // as parameters. Each line's quantity is converted to the main unit: 2 with CARPAN2 12
            // and CARPAN1 1 gives 24. The average is the summed amount divided by the summed
            // quantity, so 240 over 24 gives 10. @SON is the day after the end date and is
            // compared with <, so the whole last day is included.
            gridControl1.DataSource = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, string.Format("SELECT MZ.ID, MZ.KODU AS [ÜRÜN KODU], MZ.ACIKLAMASI AS [ÜRÜN], AB.KODU AS [BİRİM], SUM(FS.MIKTAR * FS.CARPAN2 / FS.CARPAN1) AS [MİKTAR], " +
                "SUM(FS.TUTAR - FS.KDV_TUTAR) AS [MALİYET TUTARI], SUM(FS.TUTAR - FS.KDV_TUTAR) / SUM(FS.MIKTAR * FS.CARPAN2 / FS.CARPAN1) AS [ORTALAMA BİRİM MALİYET] " +
                "FROM LANRERO_{0}_FSATIR AS FS INNER JOIN LANRERO_{0}_FBASLIK AS FB ON FS.BASLIK_ID = FB.ID INNER JOIN LANRERO_{0}_MALZEME AS MZ ON FS.ITEM_ID = MZ.ID LEFT OUTER JOIN LANRERO_{0}_MALZEME_BIRIMI AS AB ON MZ.ANABIRIM_ID = AB.ID " +
                "WHERE FB.TUR = @TUR AND FB.IPTAL_EDEN IS NULL AND FB.SILEN_KULLANICI IS NULL AND FB.TARIH >= @ILK AND FB.TARIH < @SON GROUP BY MZ.ID, MZ.KODU, MZ.ACIKLAMASI, AB.KODU ORDER BY MZ.KODU", clsGenel.User.firmaBilgileri.FirmaKodu),
                CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { ParametreAdi = "@TUR", Parametre = (int)StokFisleri.fisTip.satinalmaIrsFaturasi },
                new MyConnect.KomutArgumanlari { ParametreAdi = "@ILK", Parametre = dtBaslangic.Value.Date },
                new MyConnect.KomutArgumanlari { ParametreAdi = "@SON", Parametre = dtBitis.Value.Date.AddDays(1) });
            gridView1.OptionsBehavior.Editable = false;
            // The ID column stays in the rows but is hidden from view.
            gridView1.Columns["ID"].Visible = false;
            // Only quantity and amount get footer totals; a summed average would mean nothing.
            clsRaporToplamlari.Ekle(gridView1, "MİKTAR", "MALİYET TUTARI");
        }

        private void btnListele_Click(object sender, EventArgs e)
        {
            VeriGetir();
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            clsGenel.SaveFileGridToExcel(gridView1);
        }
    }
}
