/*
 * Shows a read-only list of transfer loss lines and can print it as a report. Load runs one query
 * that joins each loss line to its slip header, product, unit, and sending and receiving
 * warehouses. The print button previews a report built on the same table the grid shows.
 */
using System;
using System.Data;
using MyLibrary;

namespace DRATERA.AmbarTransferi
{
    /// <summary>
    /// The loss/waste report of transfers (KAYIP_ZAYI_SATIR): per slip line what was sent, what
    /// was received and the difference. An empty slip number lists every transfer with a loss.
    /// </summary>
    public partial class frmKayipZayiTutanagi : DevExpress.XtraEditors.XtraForm
    {
        private readonly string _fisNo;
        private readonly clsAmbarTransferiYonetimi.transferTipleri _tip;

        public frmKayipZayiTutanagi(string fisNo, clsAmbarTransferiYonetimi.transferTipleri tip)
        {
            InitializeComponent();
            _fisNo = fisNo;
            _tip = tip;
        }

        private void frmKayipZayiTutanagi_Load(object sender, EventArgs e)
        {
            string frm = clsGenel.User.firmaBilgileri.FirmaKodu;
            // The loss column is sent minus received; for example, 10 sent and 8 received gives 2.
            // A null slip number becomes "", which matches every slip. Rows are sorted newest slip
            // first, then by line ID.
            gridControl1.DataSource = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT KS.ID, FB.FIS_NO AS [FİŞ NO], FB.TARIH AS TARİH, '(' + AM1.KODU + ') ' + AM1.ACIKLAMASI AS [GÖNDEREN AMBAR], " +
                "'(' + AM2.KODU + ') ' + AM2.ACIKLAMASI AS [TESLİM ALAN AMBAR], MZ.KODU AS [ÜRÜN KODU], MZ.ACIKLAMASI AS [ÜRÜN], MB.KODU AS BİRİM, KS.GONDERILEN_MKT AS [GÖNDERİLEN], KS.ALINAN_MKT AS [ALINAN], " +
                "KS.GONDERILEN_MKT - KS.ALINAN_MKT AS [KAYIP ZAYİ] " +
                $"FROM LANRERO_{frm}_KAYIP_ZAYI_SATIR AS KS LEFT OUTER JOIN LANRERO_{frm}_FBASLIK AS FB ON KS.FIS_ID = FB.ID LEFT OUTER JOIN LANRERO_{frm}_MALZEME AS MZ ON KS.ITEM_ID = MZ.ID " +
                $"LEFT OUTER JOIN LANRERO_{frm}_MALZEME_BIRIMI AS MB ON KS.BIRIM_ID = MB.ID LEFT OUTER JOIN LANRERO_AMBARLAR AS AM1 ON FB.AMBAR_ID1 = AM1.ID LEFT OUTER JOIN LANRERO_AMBARLAR AS AM2 ON FB.AMBAR_ID2 = AM2.ID " +
                "WHERE (@FIS_NO = '' OR FB.FIS_NO = @FIS_NO) ORDER BY FB.TARIH DESC, KS.ID", CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { Parametre = _fisNo ?? "", ParametreAdi = "@FIS_NO" });
            // The first column is the line ID, which is hidden.
            gridView1.Columns[0].Visible = false;
            gridView1.OptionsBehavior.Editable = false;
            gridView1.BestFitColumns();
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            // The report takes the form's title as its name and uses the grid's table directly, so
            // it prints what the query returned.
            new DevExpress.XtraReports.UI.XtraReport { Name = this.Text, DataSource = gridControl1.DataSource }.ShowPreview();
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
