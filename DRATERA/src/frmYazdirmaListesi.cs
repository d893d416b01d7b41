/*
 * Lists the report templates found in the order print folder and binds each one to a DataSet built
 * fresh from the order stored in _siparisID. kayitGetir runs again on every design, preview or
 * print, so each report shows the order as it is at that moment. The load handler rebuilds the
 * template list from the folder, and it is called again after the designer closes and after a
 * delete. The print checkbox is read at each double-click, so the user can change it after the
 * form opens.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using DRATERA.Language;
using DRATERA.SiparisYonetimi;
using MyLibrary;

namespace DRATERA
{
    /// <summary>
    /// The print list of one order: the .repx templates of the SiparisVeriKatalogu folder, with new,
    /// edit and delete; a double-click prints the order with its lines (dtSiparisB, dtSiparisS)
    /// through the chosen template. ekranaGetirmedenYazdir sets the "print without preview" box.
    /// </summary>
    public partial class frmYazdirmaListesi : DevExpress.XtraEditors.XtraForm
    {
        private readonly int _siparisID;

        public frmYazdirmaListesi(int siparisID, bool ekranaGetirmedenYazdir)
        {
            InitializeComponent();
            _siparisID = siparisID;
            chkEkranaGetirmedenYazdir.Checked = ekranaGetirmedenYazdir;
        }

        private void frmYazdirmaListesi_Load(object sender, EventArgs e)
        {
            this.Text = clsLang.Instance.dilGetir(1368);
            dtYeniRapor.Text = btnYeniRapor.Text = clsLang.Instance.dilGetir(1370);
            dtSecileniSil.Text = clsLang.Instance.dilGetir(3452);
            dtRaporuGuncelle.Text = clsLang.Instance.dilGetir(3451);
            btnKapat.Text = clsLang.Instance.dilGetir(1371);

            // Clearing first is what lets the designer and delete handlers call this handler again
            // without listing any template twice.
            listView1.Items.Clear();
            new clsGenel().KlasorKontrol(clsGenel._pathAna + "\\SiparisVeriKatalogu");
            // FizikselDosyalariGetir puts a backslash before each name, so "\Fatura.repx" is shown
            // as "Fatura". The extension check is case-sensitive, so a file ending in ".REPX" is
            // not listed.
            foreach (var dosya in MyTools.Instance.FizikselDosyalariGetir(clsGenel._pathAna + "\\SiparisVeriKatalogu"))
            {
                // Only .repx files are templates; the Tag keeps the full path.
                if (new FileInfo(dosya.DosyaYolu).Extension == ".repx")
                    listView1.Items.Add(new ListViewItem(dosya.DosyaAdi.Replace("\\", "").Replace(".repx", "")) { Tag = dosya.DosyaYolu });
            }
        }

        /// <summary>
        /// The order's print data: one header row in dtSiparisB, its lines in dtSiparisS numbered
        /// from 1.
        /// </summary>
        internal DataSet kayitGetir()
        {
            // Gives the header values and the Satirlar lines that fill the two tables below.
            clsSiparis sip = clsSiparisYonetimi.Instance.SiparisGetir(_siparisID);
            DataSet dts = new DataSet("dtsSiparis");
            // Rows.Add fills columns by position, so the order of these column adds must match the
            // value order in the two Rows.Add calls further down.
            DataTable b = dts.Tables.Add("dtSiparisB"), s = dts.Tables.Add("dtSiparisS");
            foreach (string k in new[] { "FIS_NO", "BELGE_NO", "CARI_KODU", "CARI", "AMBAR", "MUSTERI_SIPARIS_NO", "ACIKLAMASI" }) b.Columns.Add(k);
            b.Columns.Add("TARIH", typeof(DateTime));
            b.Columns.Add("TESLIM_TARIHI", typeof(DateTime));
            foreach (string k in new[] { "TOPLAM", "EKSTRALAR_TOPLAMI", "KDV_TOPLAM", "NET" }) b.Columns.Add(k, typeof(double));
            foreach (string k in new[] { "KODU", "ACIKLAMASI", "BIRIM" }) s.Columns.Add(k);
            s.Columns.Add("SIRA", typeof(int));
            foreach (string k in new[] { "MIKTAR", "BIRIM_FIYAT", "INDIRIM", "KDV_ORAN", "TUTAR" }) s.Columns.Add(k, typeof(double));

            // The table names carry the company code of the logged-in user. The outer joins still
            // return the header row when it has no account or warehouse, and the missing names
            // become "".
            DataTable ad = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, string.Format("SELECT CR.KODU, CR.ACIKLAMASI, AM.ACIKLAMASI FROM LANRERO_{0}_SIPARIS_B AS SB LEFT OUTER JOIN LANRERO_{0}_CARILER AS CR ON SB.CARI_ID = CR.ID " +
                "LEFT OUTER JOIN LANRERO_AMBARLAR AS AM ON SB.AMBAR_ID = AM.ID WHERE SB.ID = @ID", clsGenel.User.firmaBilgileri.FirmaKodu), CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { ParametreAdi = "@ID", Parametre = _siparisID });
            // Rows[0] throws if no header has this ID.
            b.Rows.Add(sip.FisKodu, sip.BelgeNo, ad.Rows[0][0]._ToString(), ad.Rows[0][1]._ToString(), ad.Rows[0][2]._ToString(), sip.MusteriSiparisNo, sip.Aciklamasi,
                sip.Tarih, sip.TeslimTarihi, sip.Toplam, sip.EkstralarToplam, sip.KdvToplam, sip.Net);
            // SIRA numbers the lines in Satirlar order, so three lines get 1, 2 and 3.
            int sira = 1;
            foreach (clsSiparisSatir satir in sip.Satirlar)
                s.Rows.Add(satir.Kodu, satir.Aciklamasi, satir.Birim, sira++, satir.Miktar, satir.Fiyat, satir.Indirim, satir.KdvOran, satir.Tutar);
            return dts;
        }

        void CreateReport(string fileName)
        {
            // An empty name opens the designer on a blank report. Otherwise the chosen template is
            // loaded.
            XtraReport rapor = string.IsNullOrEmpty(fileName) ? new XtraReport() : XtraReport.FromFile(fileName, true);
            // The designer gets the order's data, so the fields match the dtSiparisB/dtSiparisS names.
            rapor.DataSource = kayitGetir();
            rapor.DataMember = "dtSiparisB";
            rapor.ShowDesignerDialog();
            // Reloads the list so it matches the folder once the designer has closed.
            frmYazdirmaListesi_Load(null, null);
        }

        void PreviewReport(string fileName)
        {
            XtraReport rapor = XtraReport.FromFile(fileName, true);
            rapor.DataSource = kayitGetir();
            rapor.DataMember = "dtSiparisB";
            // When the box is checked, the print dialog opens with no preview. Otherwise the
            // ribbon preview opens.
            if (chkEkranaGetirmedenYazdir.Checked)
                rapor.PrintDialog();
            else
                rapor.ShowRibbonPreviewDialog();
        }

        private void listView1_DoubleClick(object sender, EventArgs e)
        {
            // A double-click with nothing selected does nothing.
            if (listView1.SelectedItems.Count > 0)
                PreviewReport(listView1.SelectedItems[0].Tag._ToString());
        }

        private void btnYeniRapor_Click(object sender, EventArgs e)
        {
            CreateReport("");
        }

        private void dtRaporuGuncelle_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count > 0)
                CreateReport(listView1.SelectedItems[0].Tag._ToString());
        }

        private void dtSecileniSil_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count > 0)
            {
                // The Tag holds the full path, so this removes the template file itself. The list
                // is then rebuilt from the folder.
                File.Delete(listView1.SelectedItems[0].Tag._ToString());
                frmYazdirmaListesi_Load(null, null);
            }
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
