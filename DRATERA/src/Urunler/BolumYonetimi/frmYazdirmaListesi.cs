/*
 * Lists the .repx report layouts in the RafEtiketVeriKatalogu folder under clsGenel._pathAna and
 * binds the object passed to the constructor to each report as data member "dtBarkod".
 * Double-clicking a layout prints it or previews it, depending on the checkbox. The context menu
 * and the button design a new layout, edit the selected one, or delete it, and the list is rebuilt
 * after designing or deleting. Closing with the button clears that shared object before the form
 * closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DRATERA.Language;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using System.Management;
using System.IO;
using MyLibrary;
using System.Data.SqlClient;
using DRATERA.Urunler.KatYonetimi;
using DRATERA.Urunler.KapiYonetimi;
using DRATERA.Urunler.CaddeYonetimi;
using DRATERA.Urunler.AlanYonetimi;
using DRATERA.Urunler.VaryantYonetimi;
using DRATERA.AdresYonetimi;
using DRATERA.AdresYonetimi.BolumYonetimi;

namespace DRATERA.Urunler.BolumYonetimi
{
    public partial class frmYazdirmaListesi : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// This is the caller's own instance, so clearing it here also empties it for the caller.
        /// </summary>
        private dstBarkod _barkodlar;
        public frmYazdirmaListesi(dstBarkod barkodlar)
        {
            InitializeComponent();
            _barkodlar = barkodlar;
        }

        private void frmYazdirmaListesi_Load(object sender, EventArgs e)
        {
            // Cleared first because this method also runs again after designing or deleting, and
            // without this step it would add duplicates.
            listView1.Items.Clear();
            // KlasorKontrol is given the folder before the folder is listed.
            new clsGenel().KlasorKontrol(clsGenel._pathAna + @"\RafEtiketVeriKatalogu");
            List<MyTools.FizikselDosya> _repLists = MyTools.Instance.FizikselDosyalariGetir(clsGenel._pathAna + @"\RafEtiketVeriKatalogu");
            foreach (var item in _repLists)
            {
                FileInfo fInfo = new FileInfo(item.DosyaYolu);
                // String switches compare ordinally, so an upper-case ".REPX" file is not listed.
                switch (fInfo.Extension)
                {
                    case ".repx":
                        // Example: DosyaAdi "Raf1.repx" shows as "Raf1". Tag keeps the full path
                        // that the preview, edit and delete handlers read.
                        listView1.Items.Add(new ListViewItem(item.DosyaAdi.Replace(@"\", "").Replace(".repx", ""), "icn32_Report.png") { Tag = item.DosyaYolu }); break;
                    default:
                        break;
                }
            }
            DilGetir();
        }
        /// <summary>
        /// Replaces the designer's captions with texts from clsLang by numeric ID; the button and
        /// the menu item for a new report share one text.
        /// </summary>
        void DilGetir()
        {
            this.Text = clsLang.Instance.dilGetir(154);
            btnYeniRapor.Text = clsLang.Instance.dilGetir(156);
            btnKapat.Text = clsLang.Instance.dilGetir(157);
            dtYeniRapor.Text = clsLang.Instance.dilGetir(156);
            dtSecileniSil.Text = clsLang.Instance.dilGetir(3130);
            dtRaporuGuncelle.Text = clsLang.Instance.dilGetir(3131);
        }

        private void btnYeniRapor_Click(object sender, EventArgs e)
        {
            CreateReport("");
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            _barkodlar.Clear();
            this.Close();
        }

        /// <summary>
        /// An empty fileName builds a blank report with detail, top and bottom bands of height 100;
        /// any other value loads that layout file instead.
        /// </summary>
        void CreateReport(string fileName)
        {
            DetailBand detail = new DetailBand();
            TopMarginBand topMargin = new TopMarginBand();
            BottomMarginBand bottomMargin = new BottomMarginBand();
            XtraReport report = string.IsNullOrEmpty(fileName) ? new XtraReport() : XtraReport.FromFile(fileName, true);

            if (string.IsNullOrEmpty(fileName))
            {
                detail.HeightF = 100;
                detail.Name = "Detail";
                detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
                detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
                topMargin.HeightF = 100;
                topMargin.Name = "TopMargin";
                topMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
                topMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
                bottomMargin.HeightF = 100;
                bottomMargin.Name = "BottomMargin";
                bottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
                bottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
                report.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
                detail,
                topMargin,
                bottomMargin});
                report.Version = "15.2";
            }
            // Set in both cases so the designer offers the barcode fields.
            report.DataMember = "dtBarkod";
            report.DataSource = _barkodlar;
            // The designer is a dialog, so the reload below runs only after it closes and shows
            // any layout saved there.
            report.ShowDesignerDialog();
            frmYazdirmaListesi_Load(null, null);
        }

        /// <summary>
        /// Loads the layout from disk each time. The checkbox is checked by default, which sends
        /// the report straight to the print dialog; when it is unchecked, the ribbon preview opens.
        /// </summary>
        void PreviewReport(string fileName)
        {
            DetailBand detail = new DetailBand();
            TopMarginBand topMargin = new TopMarginBand();
            BottomMarginBand bottomMargin = new BottomMarginBand();
            XtraReport report = XtraReport.FromFile(fileName, true);
            report.DataMember = "dtBarkod";
            report.DataSource = _barkodlar;
            if (chkEkranaGetirmedenYazdir.Checked == true)
                report.PrintDialog();
            else
                report.ShowRibbonPreviewDialog();
        }
        private void listView1_DoubleClick(object sender, EventArgs e)
        {
            // Only the first selected item is used, and nothing happens when nothing is selected.
            if (listView1.SelectedItems.Count > 0)
            {
                PreviewReport(listView1.SelectedItems[0].Tag._ToString());
            }
        }

        private void dtYeniRapor_Click(object sender, EventArgs e)
        {
            CreateReport("");
        }

        private void dtRaporuGuncelle_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count > 0)
            {
                CreateReport(listView1.SelectedItems[0].Tag._ToString());
            }
        }

        private void dtSecileniSil_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count > 0)
            {
                // Removes the file from disk with no confirmation prompt, then rebuilds the list.
                System.IO.File.Delete(listView1.SelectedItems[0].Tag._ToString());
                frmYazdirmaListesi_Load(null, null);
            }
        }
    }
    public partial class XtraReport1 : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// The designer setup gives this report an empty detail band and top and bottom margins of
        /// height 100.
        /// </summary>
        public XtraReport1()
        {
            InitializeComponent();
        }
    }
}
