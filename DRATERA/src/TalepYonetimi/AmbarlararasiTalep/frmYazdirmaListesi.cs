/*
 * Lists the report templates (.repx files) in the inter-warehouse request catalogue folder, lets
 * the user create, redesign or delete them, and prints a request with a chosen template. The
 * constructor stores the request id, and the Load handler fills the list from the folder; after a
 * template is designed or deleted, that handler is called again to rebuild the list.
 * Double-clicking a template either hands its path back through SablonName, when the id is 0, or
 * fills a typed dataset for the request and prints or previews it.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using MyLibrary;
using DRATERA.Language;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

namespace DRATERA.TalepYonetimi.AmbarlararasiTalep
{
    public partial class frmYazdirmaListesi : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Id of the request to print; 0 means the form only picks a template, so a double-click
        /// returns the path instead of printing.
        /// </summary>
        private int _ID;

        public frmYazdirmaListesi(int ID)
        {
            // Controls must exist before DilGetir sets their captions.
            InitializeComponent();
            _ID = ID;
            DilGetir();
        }

        /// <summary>
        /// Sets the captions from language texts looked up by number; the context menu and button
        /// for a new report share one text.
        /// </summary>
        void DilGetir()
        {
            this.Text = clsLang.Instance.dilGetir(282);
            dtYeniRapor.Text = btnYeniRapor.Text = clsLang.Instance.dilGetir(284);
            btnKapat.Text = clsLang.Instance.dilGetir(285);
            dtRaporuGuncelle.Text = clsLang.Instance.dilGetir(3451);
            dtSecileniSil.Text = clsLang.Instance.dilGetir(3452);
        }

        private void frmYazdirmaListesi_Load(object sender, EventArgs e)
        {

            // Replaces the title and the two button captions set in the constructor with other
            // language texts; the three context menu items keep their constructor text.
            this.Text = clsLang.Instance.dilGetir(1368);
            btnYeniRapor.Text = clsLang.Instance.dilGetir(1370);
            btnKapat.Text = clsLang.Instance.dilGetir(1371);

            // Cleared first because this handler also runs as a refresh after designing or
            // deleting, and would otherwise add every template twice.
            listView1.Items.Clear();
            clsGenel genel = new clsGenel();
            // Makes sure the catalogue folder exists before its files are read.
            genel.KlasorKontrol(clsGenel._pathAna + "\\AmbarlararasiTalepVeriKatalogu");
            List<MyTools.FizikselDosya> dosyalar = MyTools.Instance.FizikselDosyalariGetir(clsGenel._pathAna + "\\AmbarlararasiTalepVeriKatalogu");
            foreach (MyTools.FizikselDosya dosya in dosyalar)
            {
                System.IO.FileInfo info = new System.IO.FileInfo(dosya.DosyaYolu);
                // The comparison is case-sensitive, so only files ending exactly in ".repx" are
                // listed.
                if (info.Extension == ".repx")
                {
                    // The shown name drops backslashes and the extension, so a name "\Fis.repx"
                    // would appear as "Fis"; the second argument picks the report icon from the
                    // large image list.
                    ListViewItem itm = new ListViewItem(dosya.DosyaAdi.Replace("\\", "").Replace(".repx", ""), "icn32_Report.png");
                    // The full path in Tag is what double-click, update and delete act on.
                    itm.Tag = dosya.DosyaYolu;
                    listView1.Items.Add(itm);
                }
            }
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnYeniRapor_Click(object sender, EventArgs e)
        {
            CreateReport("");
        }

        /// <summary>
        /// Opens the report designer on a new report when fileName is empty, or on the template
        /// loaded from that path otherwise, bound to an empty request dataset so the designer
        /// offers its tables and fields.
        /// </summary>
        private void CreateReport(string fileName)
        {
            #region Detail_1

            DevExpress.XtraReports.UI.DetailBand Detail = new DevExpress.XtraReports.UI.DetailBand();
            DevExpress.XtraReports.UI.TopMarginBand topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();

            DevExpress.XtraReports.UI.DetailReportBand detailReportBand1 = new DevExpress.XtraReports.UI.DetailReportBand();
            DevExpress.XtraReports.UI.DetailBand detailBand1 = new DevExpress.XtraReports.UI.DetailBand();

            dtsAmbarlararasiTalep dts = new dtsAmbarlararasiTalep();

            // Create a report and generate it's Detail, TopMargin, and BottomMargin bands.
            DevExpress.XtraReports.UI.XtraReport report = string.IsNullOrEmpty(fileName) ? new DevExpress.XtraReports.UI.XtraReport() : XtraReport.FromFile(fileName, true);
            // Only a new report gets the default bands, A4 paper and version; a loaded template
            // keeps its own.
            if (string.IsNullOrEmpty(fileName))
            {
                // Detail 
                Detail.HeightF = 100F;
                Detail.Name = "Detail";
                Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
                Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
                // 
                // topMarginBand1 
                // 
                topMarginBand1.HeightF = 100F;
                topMarginBand1.Name = "TopMargin";
                topMarginBand1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
                topMarginBand1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
                // 
                // bottomMarginBand1 
                // 
                bottomMarginBand1.HeightF = 100F;
                bottomMarginBand1.Name = "BottomMargin";
                bottomMarginBand1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
                bottomMarginBand1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
                // 
                // detailReportBand1 
                // 
                detailReportBand1.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
                detailBand1});
                // Add the bands to the report
                report.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
                Detail,
                topMarginBand1,
                bottomMarginBand1,
                detailReportBand1});

                report.PaperKind = System.Drawing.Printing.PaperKind.A4;
                report.Version = "15.2";
            }

            dts.DataSetName = "dtsAmbarlararasiTalep";
            dts.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // Set the master and detail report data source and data member,
            report.DataMember = "dtTalepB"; report.DataSource = dts;
            detailReportBand1.DataMember = "dtTalepS"; detailReportBand1.DataSource = dts;

            detailReportBand1.Level = 0;
            detailReportBand1.Name = "DetailReport";
            detailBand1.HeightF = 100F;
            detailBand1.Name = "Detail1";

            report.ShowDesignerDialog();
            // Rebuilds the list from the folder once the designer closes, so it shows the folder's
            // current files.
            frmYazdirmaListesi_Load(null, null);

            #endregion
        }

        /// <summary>
        /// Fills the typed dataset for the request in _ID, loads the template at fileName, binds it
        /// and prints or previews it.
        /// </summary>
        private void PreviewReport(string fileName)
        {
            dtsAmbarlararasiTalep dts = new dtsAmbarlararasiTalep();
            // The firm code is inserted into the table names and the request id into the filter,
            // so at most the header rows with that id come back; the approval state number is
            // turned into a text in the query.
            DataTable dtBaslik = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, string.Format(@"SELECT FB.FIS_NO, FB.BELGE_NO, FB.TARIH, '('+AM1.KODU+') '+AM1.ACIKLAMASI AS [TALEP EDEN AMBAR], '('+AM2.KODU+') '+AM2.ACIKLAMASI AS [GÖNDEREN AMBAR], KL1.UNVAN AS [TALEP EDEN], KL2.UNVAN AS [ONAY KİŞİSİ], CASE TALEP_ONAY_DURUMU WHEN 0 THEN 'BEKLEMEDE' WHEN 1 THEN 'İPTAL EDİLDİ' WHEN 2 THEN 'SİLİNDİ' WHEN 3 THEN 'ONAYLANDI' WHEN 4 THEN 'GÖNDERİLDİ' WHEN 5 THEN 'REDDEDİLDİ' END [ONAY DURUMU], TALEP_ONAY_ZAMANI, FB.TALEP_RED_ACIKLAMA, FB.TESLIM_TARIHI, IPER.UNVAN, URETIMDEN_GONDERILDI, FB.ACIKLAMASI FROM LANRERO_{0}_AMBARLARARASI_TALEP_B AS FB LEFT OUTER JOIN LANRERO_AMBARLAR AS AM1 ON FB.AMBAR_ID1 = AM1.ID LEFT OUTER JOIN LANRERO_AMBARLAR AS AM2 ON FB.AMBAR_ID2 = AM2.ID LEFT OUTER JOIN LANRERO_KULLANICILAR AS KL1 ON FB.EKLEYEN_ID = KL1.ID LEFT OUTER JOIN LANRERO_KULLANICILAR AS KL2 ON FB.TALEP_ONAY_KISISI = KL2.ID LEFT OUTER JOIN LANRERO_{0}_IS_ISTASYONU_PERSONELLERI AS IPER ON IPER.ID = FB.URETIMDEN_PERSONELI WHERE FB.ID = {1}", clsGenel.User.firmaBilgileri.FirmaKodu, _ID));
            foreach (DataRow dr in dtBaslik.Rows)
            {
                // Name of the transfer person recorded for this request; read once for each header
                // row.
                string TELEBI_YAPAN = MyExtension._ToString(MyConnect.Instance.ExecuteScalar(clsGenel.MyConnect, string.Format(@"SELECT KL.UNVAN FROM LANRERO_{0}_AMBAR_TRANSFER_PERSONEL AS FB
LEFT OUTER JOIN LANRERO_KULLANICILAR AS KL ON FB.PERSONEL_ID = KL.ID WHERE TD_FIS_ID = {1}", clsGenel.User.firmaBilgileri.FirmaKodu, _ID)));
                // Columns are taken by position in the select list: when column 12
                // (URETIMDEN_GONDERILDI) is 1, the requester is the station staff name in column
                // 11 instead of the user name in column 5; for example a value of 1 prints the
                // staff name.
                dts.dtTalepB.AdddtTalepBRow(MyExtension._ToString(dr[0]), MyExtension._ToString(dr[1]), MyExtension._ToDateTimeR(dr[2]),
                                            MyExtension._ToString(dr[3]), MyExtension._ToString(dr[4]), MyExtension._ToIntegerR(dr[12]) == 1 ? MyExtension._ToString(dr[11]) : MyExtension._ToString(dr[5]),
                                            MyExtension._ToString(dr[6]), MyExtension._ToString(dr[7]),
                                             MyExtension._ToDateTimeR(dr[8]), MyExtension._ToString(dr[9]), MyExtension._ToDateTimeR(dr[10]),
                                             "", MyExtension._ToString(dr[13]), TELEBI_YAPAN);
            }
            // Line numbers start at 1 and rise by one for each request line, in the order
            // TalepSatirlari returns them.
            int sayac = 1;
            foreach (clsAmbarlararasiTalepS satir in clsAmbarlararasiTalepYonetimi.Instance.TalepSatirlari(_ID))
            {
                dts.dtTalepS.AdddtTalepSRow(satir.Kategori, satir.Kodu, satir.Aciklamasi, satir.IstenenMiktar, satir.YuklenenMiktar, satir.Birim, sayac++);
            }

            #region Detail_1

            // These bands are never added to the loaded report; the detail report bands saved in
            // the template are given the data source separately below.
            DevExpress.XtraReports.UI.DetailReportBand detailReportBand1 = new DevExpress.XtraReports.UI.DetailReportBand();
            DevExpress.XtraReports.UI.DetailBand detailBand1 = new DevExpress.XtraReports.UI.DetailBand();

            DevExpress.XtraReports.UI.XtraReport report = XtraReport.FromFile(fileName, true);

            dts.DataSetName = "dtsAmbarlararasiTalep";
            dts.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // Set the master and detail report data source and data member,
            report.DataMember = "dtTalepB"; report.DataSource = dts;
            detailReportBand1.DataMember = "dtTalepS"; detailReportBand1.DataSource = dts;
            // Each detail report band saved at the top level of the template gets the dataset as
            // its source, while its data member stays as saved in the template.
            foreach (Band band in report.Bands)
            {
                DetailReportBand kayitliDetay = band as DetailReportBand;
                if (kayitliDetay != null)
                    kayitliDetay.DataSource = dts;
            }

            detailReportBand1.Level = 0;
            detailReportBand1.Name = "DetailReport";
            detailBand1.HeightF = 100F;
            detailBand1.Name = "Detail1";

            // When checked, the print dialog opens without a preview; otherwise the ribbon preview
            // window is shown.
            if (chkEkranaGetirmedenYazdir.Checked == true)
                report.PrintDialog();
            else
                report.ShowRibbonPreviewDialog();

            #endregion
        }

        /// <summary>
        /// Path of the template picked by double-click when the form was opened with id 0; it stays
        /// null if the form is closed another way.
        /// </summary>
        public string SablonName { get; set; }

        private void listView1_DoubleClick(object sender, EventArgs e)
        {
            // Nothing happens on a double-click with no selection; only the first selected item is
            // used.
            if (listView1.SelectedItems.Count > 0)
            {
                if (_ID == 0)
                {
                    SablonName = listView1.SelectedItems[0].Tag._ToString();
                    this.Close();
                }
                else
                {
                    PreviewReport(listView1.SelectedItems[0].Tag._ToString());
                }
            }
        }

        private void dtYeniRapor_Click(object sender, EventArgs e)
        {
            CreateReport("");
        }

        /// <summary>
        /// Opens the selected template in the designer; with nothing selected the click does
        /// nothing.
        /// </summary>
        private void dtRaporuGuncelle_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count > 0)
            {
                CreateReport(listView1.SelectedItems[0].Tag._ToString());
            }
        }

        /// <summary>
        /// Removes the selected template file from disk and rebuilds the list; with nothing
        /// selected the click does nothing.
        /// </summary>
        private void dtSecileniSil_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count > 0)
            {
                File.Delete(listView1.SelectedItems[0].Tag._ToString());
                frmYazdirmaListesi_Load(null, null);
            }
        }
    }
}
