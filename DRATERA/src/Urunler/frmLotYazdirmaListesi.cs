/*
 * Lets the user pick, create, edit, delete and print report layout files kept in the
 * LotBasimKatalogu folder under the main path. Loading fills the list view with one item per .repx
 * file, with the file's full path in its Tag. The create, edit and preview actions bind the data
 * dataset to the dtLotBasim member. After the designer closes or a file is deleted, the load
 * handler is called again to refresh the list.
 */
using MyLibrary;
using DRATERA.Language;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.IO;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Design;
using DevExpress.XtraReports;
using DevExpress.XtraPrinting;

namespace DRATERA.Urunler
{
    public partial class frmLotYazdirmaListesi : DevExpress.XtraEditors.XtraForm
    {
        public frmLotYazdirmaListesi()
        {
            InitializeComponent(); 
        }

        /// <summary>
        /// This handler is also called directly with null arguments, so it must not use sender or
        /// e.
        /// </summary>
        private void frmYazdirmaListesi_Load(object sender, EventArgs e)
        {
            this.listView1.Items.Clear();
            new clsGenel().KlasorKontrol(clsGenel._pathAna + "\\LotBasimKatalogu");
            foreach (MyTools.FizikselDosya item in MyTools.Instance.FizikselDosyalariGetir(clsGenel._pathAna + "\\LotBasimKatalogu"))
            {
                FileInfo fi = new FileInfo(item.DosyaYolu);
                // The string comparison is case-sensitive, so a file ending in ".REPX" is not
                // listed.
                if (fi.Extension == ".repx")
                {
                    // For example, "\\Etiket.repx" is shown as "Etiket". The image key matches the
                    // one registered in the designer.
                    ListViewItem lst = new ListViewItem(item.DosyaAdi.Replace("\\", "").Replace(".repx", ""), "icn32_Report.png");
                    lst.Tag = item.DosyaYolu;
                    this.listView1.Items.Add(lst);
                }
            }
            // Runs after the list is filled and replaces the designer's captions with localized
            // texts looked up by number.
            DilGetir();
        }

        private void DilGetir()
        {
            this.Text = clsLang.Instance.dilGetir(1368);
            label1.Text = clsLang.Instance.dilGetir(3869);
            dtYeniRapor.Text = btnYeniRapor.Text = clsLang.Instance.dilGetir(1370);
            dtSecileniSil.Text = clsLang.Instance.dilGetir(3452);
            dtRaporuGuncelle.Text = clsLang.Instance.dilGetir(3451);
            btnKapat.Text = clsLang.Instance.dilGetir(1371);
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
        /// An empty fileName builds a new A4 report with a detail band and top and bottom margin
        /// bands, each 100 high. Any other name loads that file instead.
        /// </summary>
        void CreateReport(string fileName)
        {
            DetailBand detail = new DetailBand();
            TopMarginBand topMargin = new TopMarginBand();
            BottomMarginBand bottomMargin = new BottomMarginBand();
            XtraReport report = string.IsNullOrEmpty(fileName) ? new XtraReport() : XtraReport.FromFile(fileName, true);
            if (string.IsNullOrEmpty(fileName))
            {
                detail.HeightF = 100F;
                detail.Name = "Detail";
                detail.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
                detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

                topMargin.HeightF = 100F;
                topMargin.Name = "TopMargin";
                topMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
                topMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
                bottomMargin.HeightF = 100F;
                bottomMargin.Name = "BottomMargin";
                bottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
                bottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

                report.Bands.AddRange(new Band[] { detail, topMargin, bottomMargin });
                report.PaperKind = System.Drawing.Printing.PaperKind.A4;
                report.Version = "15.2";
            }

            // Needs data to be assigned beforehand, because its properties are set here.
            this.data.DataSetName = "dtsLotBasim2";
            this.data.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            report.DataMember = "dtLotBasim";
            report.DataSource = data; 
            DetailBand detail1 = new DetailBand();
            detail1.HeightF = 100F;
            detail1.Name = "Detail1";
            // The designer dialog is modal, so the reload below runs after it closes and picks up
            // any newly saved layout.
            report.ShowDesignerDialog();
            frmYazdirmaListesi_Load(null, null);
        }
        public dtsLotBasim2 data { get; set; }

        /// <summary>
        /// Loads the layout from fileName and binds it the same way CreateReport does. When the
        /// checkbox is checked, the print dialog opens straight away. Otherwise, the ribbon preview
        /// is shown.
        /// </summary>
        void PreviewReport(string fileName)
        {
            DetailBand detail = new DetailBand();
            TopMarginBand topMargin = new TopMarginBand();
            BottomMarginBand bottomMargin = new BottomMarginBand(); 
            DetailBand detail1 = new DetailBand();
            XtraReport report = XtraReport.FromFile(fileName, true);

            this.data.DataSetName = "dtsLotBasim2";
            this.data.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            report.DataMember = "dtLotBasim";
            report.DataSource = data;

            detail1.HeightF = 100F;
            detail1.Name = "Detail1";
            if (chkEkranaGetirmedenYazdir.Checked)
                report.PrintDialog();
            else
                report.ShowRibbonPreviewDialog();
        }
        /// <summary>
        /// Only the first selected item is used, and its Tag supplies the file path.
        /// </summary>
        private void listView1_DoubleClick(object sender, EventArgs e)
        {
            if (this.listView1.Items.Count > 0 && this.listView1.SelectedItems.Count > 0)
            {
                this.PreviewReport(listView1.SelectedItems[0].Tag._ToString());
            }
        }

        private void dtYeniRapor_Click(object sender, EventArgs e)
        {
            CreateReport("");
        }

        /// <summary>
        /// Reopens the selected file in the designer, so changes are saved back to that layout.
        /// </summary>
        private void dtRaporuGuncelle_Click(object sender, EventArgs e)
        {
            if (this.listView1.Items.Count > 0 && this.listView1.SelectedItems.Count > 0)
            {
                CreateReport(listView1.SelectedItems[0].Tag._ToString());
            }
        }

        /// <summary>
        /// Removes the file from disk and then reloads the list so that its item disappears.
        /// </summary>
        private void dtSecileniSil_Click(object sender, EventArgs e)
        {
            if (this.listView1.Items.Count > 0 && this.listView1.SelectedItems.Count > 0)
            {
                File.Delete(listView1.SelectedItems[0].Tag._ToString());
                frmYazdirmaListesi_Load(null, null);
            }
        }
    }
}
