/*
 * Lists the .repx report layouts in the HazirlikEvragi folder under clsGenel._pathAna. From that
 * list the user can design a new layout, edit, preview or print a chosen one, or delete its file.
 * The record IDs, warehouse and flags given to the constructor are read only by kayitGetir, which
 * every create, edit and preview call runs to build a fresh dtsHazirlik data set. That set holds
 * one header row, one line row per record with unit barcodes looked up in the database, and
 * address detail rows under each line. The Load handler is run again after designing or deleting
 * to refresh the list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DRATERA.Language;
using MyLibrary;

namespace DRATERA.SiparisYonetimi.HazirlikEvragi
{
    public class frmYazdirmaListesi_HazirlikEvragi : XtraForm
    {
        /// <summary>
        /// Constructor arguments are kept unchanged for kayitGetir; sipler and cariler are joined
        /// with commas into the header row.
        /// </summary>
        List<int> _ID;
        int ambarHID;
        bool adresKaydiOlmayanlarGelsin;
        string ambarAdi;
        List<string> sipler;
        List<string> cariler;

        private IContainer components;
        private ListView listView1;
        private SimpleButton btnKapat;
        private ImageList ımageList1;
        private SimpleButton btnYeniRapor;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem dtYeniRapor;
        private ToolStripMenuItem dtRaporuGuncelle;
        private ToolStripMenuItem dtSecileniSil;
        private Panel panel1;
        private Label label1;
        private CheckBox chkEkranaGetirmedenYazdir;
        private CheckBox chkFifoyaGoreSirali;

        public frmYazdirmaListesi_HazirlikEvragi(List<int> ID, int ambarHID, string ambarAdi, List<string> sipler,
            List<string> cariler, bool adresKaydiOlmayanlarGelsin)
        {
            InitializeComponent();
            this._ID = ID;
            this.adresKaydiOlmayanlarGelsin = adresKaydiOlmayanlarGelsin;
            this.ambarHID = ambarHID;
            this.ambarAdi = ambarAdi;
            this.sipler = sipler;
            this.cariler = cariler;
        }

        /// <summary>
        /// Sets localized captions, then rebuilds the list from scratch, so calling it again with
        /// null arguments only refreshes it. Each item's Tag holds the full file path that preview,
        /// edit and delete use.
        /// </summary>
        private void frmYazdirmaListesi_Load(object sender, EventArgs e)
        {
            this.Text = clsLang.Instance.dilGetir(1368);
            dtYeniRapor.Text = btnYeniRapor.Text = clsLang.Instance.dilGetir(1370);
            dtSecileniSil.Text = clsLang.Instance.dilGetir(3452);
            dtRaporuGuncelle.Text = clsLang.Instance.dilGetir(3451);
            btnKapat.Text = clsLang.Instance.dilGetir(1371); 

            listView1.Items.Clear();
            new clsGenel().KlasorKontrol(clsGenel._pathAna + "\\HazirlikEvragi");
            foreach (var item in MyTools.Instance.FizikselDosyalariGetir(clsGenel._pathAna + "\\HazirlikEvragi"))
            {
                FileInfo fi = new FileInfo(item.DosyaYolu);
                // The comparison is case-sensitive, so a file ending in .REPX is not listed.
                if (fi.Extension == ".repx")
                {
                    // The caption drops backslashes and the .repx suffix, e.g. "\Toplama.repx"
                    // becomes "Toplama"; the image key must match the key set on ımageList1.
                    ListViewItem lvi = new ListViewItem(item.DosyaAdi.Replace("\\", "").Replace(".repx", ""), "icn32_Report.png");
                    lvi.Tag = item.DosyaYolu;
                    listView1.Items.Add(lvi);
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
        /// An empty name opens the designer on a blank report; otherwise the layout is loaded from
        /// that file. The designer is modal, so the list refresh runs only after it closes and
        /// picks up any file saved there.
        /// </summary>
        void CreateReport(string fileName)
        {
            // Yeni bir rapor instance'ı oluşturulur.
            XtraReport rapor = string.IsNullOrEmpty(fileName) ? new XtraReport() : XtraReport.FromFile(fileName, true);
            rapor.DataSource = kayitGetir();
            // Tasarımcıyı çağır
            rapor.ShowDesignerDialog();
            // Yeniden listele
            frmYazdirmaListesi_Load(null, null);
        }

        /// <summary>
        /// Shows the description dialog modally before building anything, so each create, edit and
        /// preview asks for it once. The single header row is added first because every line row is
        /// linked to EvrakBilgileri[0].
        /// </summary>
        private dtsHazirlik kayitGetir()
        {
            frmEvrakAciklamasi evrakAciklamasi = new frmEvrakAciklamasi();
            evrakAciklamasi.ShowDialog();
            dtsHazirlik dataSource = new dtsHazirlik();
            dataSource.EvrakBilgileri.AddEvrakBilgileriRow(1, DateTime.Now, ambarAdi, string.Join(",", cariler), string.Join(",", sipler), evrakAciklamasi.Aciklama._ToString());
            foreach (var item in clsHazirlikEvragi.Instance.Kayitlar(_ID, ambarHID, adresKaydiOlmayanlarGelsin, chkFifoyaGoreSirali.Checked))
            {
                // The three empty strings fill the barcode columns, which the loop below sets on
                // this just-added row, reached as the last row of EvrakSatirlari.
                dataSource.EvrakSatirlari.AddEvrakSatirlariRow(dataSource.EvrakBilgileri[0],
                    item.ID,
                    item.UrunBilgisi,
                    item.Miktar,
                    item.Birim,
                    item.DepoAnaMiktar,
                    item.AnaMiktar,
                    item.AnaBirim,
                    item.DepoYanMiktar1,
                    item.YanMiktar1,
                    item.YanBirim1,
                    item.DepoYanMiktar2,
                    item.YanMiktar2,
                    item.YanBirim2,
                    "","","",item.Kodu);
                // Ana birimi, birinci ve ikinci birimlerin barkodları
                var bilgi = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, $"" +
                    $"SELECT KODU, BR.BARKOD FROM LANRERO_{clsGenel.User.firmaBilgileri.FirmaKodu}_MALZEME_BIRIMI AS MB " +
                    $"LEFT OUTER JOIN LANRERO_{clsGenel.User.firmaBilgileri.FirmaKodu}_BARKOD AS BR ON MB.ID = BR.BIRIM_ID " +
                    $"WHERE MB.ITEM_ID = {item.ID} " +
                    $"AND ISNULL(BR.BARKOD, '') <> ''", CommandType.Text, 60, out MyConnect.Instance.exp);
                // The query already excludes NULL or empty barcodes. One unit code can match
                // several of the three units, and when several rows share a unit, the later row
                // overwrites the barcode, so the last match wins.
                foreach (DataRow row in bilgi.Rows)
                {
                    if (item.AnaBirim == row[0]._ToString())
                    {
                        dataSource.EvrakSatirlari[dataSource.EvrakSatirlari.Count - 1].AnaBarkod = row[1]._ToString();
                    }
                    if (item.YanBirim1 == row[0]._ToString())
                    {
                        dataSource.EvrakSatirlari[dataSource.EvrakSatirlari.Count - 1].YanBarkod1 = row[1]._ToString();
                    }
                    if (item.YanBirim2 == row[0]._ToString())
                    {
                        dataSource.EvrakSatirlari[dataSource.EvrakSatirlari.Count - 1].YanBarkod2 = row[1]._ToString();
                    }
                }
                // Each detail is tied to the last line row, so details must be added before the
                // next record's line row.
                foreach (var detay in item.Detaylar)
                {
                    dataSource.SatirDetaylari.AddSatirDetaylariRow(detay.Alan,
                        detay.Cadde,
                        detay.Kapi,
                        detay.Kat,
                        detay.Bolum,
                        detay.AnaMiktar,
                        dataSource.EvrakSatirlari[dataSource.EvrakSatirlari.Count - 1],
                        detay.YanMiktar1,
                        detay.YanMiktar2);
                }
            }
            return dataSource;
        }
        /// <summary>
        /// The print checkbox starts checked, so the print dialog opens unless the user clears it;
        /// otherwise a ribbon preview is shown.
        /// </summary>
        void PreviewReport(string fileName)
        {
            XtraReport report = XtraReport.FromFile(fileName, true);
            report.DataSource = kayitGetir();
            if (chkEkranaGetirmedenYazdir.Checked)
            {
                report.PrintDialog();
            }
            else report.ShowRibbonPreviewDialog();
        }

        /// <summary>
        /// Acts on the first selected item only and does nothing when none is selected; the edit
        /// and delete menu handlers follow the same rule.
        /// </summary>
        private void listView1_DoubleClick(object sender, EventArgs e)
        {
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
                // The file is deleted at once without confirmation, then the list is rebuilt so
                // its item disappears.
                File.Delete(listView1.SelectedItems[0].Tag._ToString());
                // Yeniden listele
                frmYazdirmaListesi_Load(null, null);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Captions for the window, menu items and both buttons are replaced by localized text in
        /// the Load handler. listView1 is added first, so as a Fill-docked control it takes the
        /// space left by the top panel and bottom buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmYazdirmaListesi_HazirlikEvragi));
            this.listView1 = new System.Windows.Forms.ListView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.dtYeniRapor = new System.Windows.Forms.ToolStripMenuItem();
            this.dtRaporuGuncelle = new System.Windows.Forms.ToolStripMenuItem();
            this.dtSecileniSil = new System.Windows.Forms.ToolStripMenuItem();
            this.ımageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btnKapat = new DevExpress.XtraEditors.SimpleButton();
            this.btnYeniRapor = new DevExpress.XtraEditors.SimpleButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chkEkranaGetirmedenYazdir = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.chkFifoyaGoreSirali = new System.Windows.Forms.CheckBox();
            this.contextMenuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // listView1
            // 
            this.listView1.ContextMenuStrip = this.contextMenuStrip1;
            this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView1.HideSelection = false;
            this.listView1.LargeImageList = this.ımageList1;
            this.listView1.Location = new System.Drawing.Point(0, 67);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(284, 132);
            this.listView1.TabIndex = 0;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.DoubleClick += new System.EventHandler(this.listView1_DoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dtYeniRapor,
            this.dtRaporuGuncelle,
            this.dtSecileniSil});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(181, 70);
            // 
            // dtYeniRapor
            // 
            this.dtYeniRapor.Name = "dtYeniRapor";
            this.dtYeniRapor.Size = new System.Drawing.Size(180, 22);
            this.dtYeniRapor.Text = "YENİ RAPOR";
            this.dtYeniRapor.Click += new System.EventHandler(this.dtYeniRapor_Click);
            // 
            // dtRaporuGuncelle
            // 
            this.dtRaporuGuncelle.Name = "dtRaporuGuncelle";
            this.dtRaporuGuncelle.Size = new System.Drawing.Size(180, 22);
            this.dtRaporuGuncelle.Text = "RAPORU GÜNCELLE";
            this.dtRaporuGuncelle.Click += new System.EventHandler(this.dtRaporuGuncelle_Click);
            // 
            // dtSecileniSil
            // 
            this.dtSecileniSil.Name = "dtSecileniSil";
            this.dtSecileniSil.Size = new System.Drawing.Size(180, 22);
            this.dtSecileniSil.Text = "SEÇİLENİ SİL";
            this.dtSecileniSil.Click += new System.EventHandler(this.dtSecileniSil_Click);
            // 
            // ımageList1
            // 
            this.ımageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ımageList1.ImageStream")));
            this.ımageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.ımageList1.Images.SetKeyName(0, "icn32_Report.png");
            // 
            // btnKapat
            // 
            this.btnKapat.Appearance.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnKapat.Appearance.Options.UseFont = true;
            this.btnKapat.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnKapat.Location = new System.Drawing.Point(0, 236);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(284, 37);
            this.btnKapat.TabIndex = 1;
            this.btnKapat.Text = "KAPAT";
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // btnYeniRapor
            // 
            this.btnYeniRapor.Appearance.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.btnYeniRapor.Appearance.Options.UseFont = true;
            this.btnYeniRapor.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnYeniRapor.Location = new System.Drawing.Point(0, 199);
            this.btnYeniRapor.Name = "btnYeniRapor";
            this.btnYeniRapor.Size = new System.Drawing.Size(284, 37);
            this.btnYeniRapor.TabIndex = 2;
            this.btnYeniRapor.Text = "YENİ RAPOR";
            this.btnYeniRapor.Click += new System.EventHandler(this.btnYeniRapor_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chkFifoyaGoreSirali);
            this.panel1.Controls.Add(this.chkEkranaGetirmedenYazdir);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(284, 67);
            this.panel1.TabIndex = 5;
            // 
            // chkEkranaGetirmedenYazdir
            // 
            this.chkEkranaGetirmedenYazdir.AutoSize = true;
            this.chkEkranaGetirmedenYazdir.Checked = true;
            this.chkEkranaGetirmedenYazdir.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkEkranaGetirmedenYazdir.Location = new System.Drawing.Point(56, 25);
            this.chkEkranaGetirmedenYazdir.Name = "chkEkranaGetirmedenYazdir";
            this.chkEkranaGetirmedenYazdir.Size = new System.Drawing.Size(173, 17);
            this.chkEkranaGetirmedenYazdir.TabIndex = 5;
            this.chkEkranaGetirmedenYazdir.Text = "EKRANA GETİRMEDEN YAZDIR";
            this.chkEkranaGetirmedenYazdir.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(135, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "KAYIT YERİ : HazirlikEvragi";
            // 
            // chkFifoyaGoreSirali
            // 
            this.chkFifoyaGoreSirali.AutoSize = true;
            this.chkFifoyaGoreSirali.Location = new System.Drawing.Point(56, 47);
            this.chkFifoyaGoreSirali.Name = "chkFifoyaGoreSirali";
            this.chkFifoyaGoreSirali.Size = new System.Drawing.Size(191, 17);
            this.chkFifoyaGoreSirali.TabIndex = 5;
            this.chkFifoyaGoreSirali.Text = "FIFOYA GÖRE ADRESLERİ SIRALA";
            this.chkFifoyaGoreSirali.UseVisualStyleBackColor = true;
            // 
            // frmYazdirmaListesi_HazirlikEvragi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 273);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnYeniRapor);
            this.Controls.Add(this.btnKapat);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmYazdirmaListesi_HazirlikEvragi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "YAZICI LİSTESİ";
            this.Load += new System.EventHandler(this.frmYazdirmaListesi_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
    /// <summary>
    /// One line of the preparation document as returned by clsHazirlikEvragi.Instance.Kayitlar.
    /// Quantities are stored in the main unit, and the secondary quantities are derived from them.
    /// </summary>
    public class HazirliEvragiBModel
    {
        public int ID { get; set; }
        public string UrunBilgisi { get; set; }
        public double Miktar { get; set; }
        public string Birim { get; set; }
        public string Alana { get; set; }
        public string Cadde { get; set; }
        public string Kapi { get; set; }
        public string Kat { get; set; }
        public string Bolum { get; set; }
        public double AnaMiktar { get; set; }
        public double DepoAnaMiktar { get; set; }
        public string AnaBirim { get; set; }
        public double YanMiktar1
        {
            get
            {
                // Divides the main-unit quantity by the first multiplier, e.g. AnaMiktar 24 with
                // YanCarpan1 12 gives 2. Being doubles, a zero multiplier gives infinity, or NaN
                // when AnaMiktar is also zero.
                return AnaMiktar / YanCarpan1;
            }
        }
        public double YanCarpan1 { get; set; }
        /// <summary>
        /// Same division for the warehouse quantity, e.g. DepoAnaMiktar 36 with YanCarpan1 12 gives
        /// 3.
        /// </summary>
        public double DepoYanMiktar1 { get { return DepoAnaMiktar / YanCarpan1; } }
        public string YanBirim1 { get; set; }
        public double YanMiktar2
        {
            get
            {
                // The second unit uses YanCarpan2 the same way, e.g. 24 with 6 gives 4.
                return AnaMiktar / YanCarpan2;
            }
        }
        public double YanCarpan2 { get; set; }
        public double DepoYanMiktar2 { get { return DepoAnaMiktar / YanCarpan2; } }
        public string YanBirim2 { get; set; }
        public List<HazirliEvragiSModel> Detaylar { get; set; }
        public string Kodu { get; internal set; }
    }
    /// <summary>
    /// One storage address and its quantities under a document line; unlike the line model, its
    /// secondary quantities are stored rather than derived.
    /// </summary>
    public class HazirliEvragiSModel
    {
        public string Alan { get; set; }
        public string Cadde { get; set; }
        public string Kapi { get; set; }
        public string Kat { get; set; }
        public string Bolum { get; set; }
        public double AnaMiktar { get; set; }
        public double YanMiktar1 { get; set; }
        public double YanMiktar2 { get; set; }
        public int AdresID { get; set; }
    }
}
