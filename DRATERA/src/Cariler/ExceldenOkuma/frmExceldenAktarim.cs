using DevExpress.XtraEditors;
using DRATERA.Language;
using ExcelDataReader;
using MyLibrary;
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace DRATERA.Cariler.ExceldenOkuma
{
    /// <summary>
    /// Reads customers from the first sheet of an Excel (or CSV) file, its first row the headers,
    /// shows them, and adds to the user's firm those whose code is not in use yet. Columns: 0 code,
    /// 1 title, 2 address, 3 phone, 4 e-mail, 5 tax office, 6 tax number.
    /// </summary>
    public partial class frmExceldenAktarim : XtraForm
    {
        public frmExceldenAktarim()
        {
            InitializeComponent();
        }

        private void btnDosyaSec_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog { Filter = "Excel|*.xlsx;*.xls;*.csv" })
                if (dialog.ShowDialog() == DialogResult.OK)
                    Oku(dialog.FileName);
        }

        internal void Oku(string dosya)
        {
            // Lower-cased so .CSV also gets the CSV reader; other extensions get the reader that
            // tells .xls from .xlsx.
            string uzanti = Path.GetExtension(dosya).ToLower();
            // FileShare.ReadWrite lets the file be read while another program has it open.
            using (FileStream stream = new FileStream(dosya, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (IExcelDataReader reader = uzanti == ".csv" ? ExcelReaderFactory.CreateCsvReader(stream) : ExcelReaderFactory.CreateReader(stream))
            {
                // The header row names the columns and is not imported; only the first sheet is
                // used.
                gridControl1.DataSource = reader.AsDataSet(new ExcelDataSetConfiguration
                {
                    UseColumnDataType = false,
                    ConfigureDataTable = tableReader => new ExcelDataTableConfiguration { UseHeaderRow = true }
                }).Tables[0];
            }
            gridView1.BestFitColumns();
        }

        private void btnAktar_Click(object sender, EventArgs e)
        {
            DataTable dt = gridControl1.DataSource as DataTable;
            if (dt == null) return;
            int eklenen = 0, atlanan = 0;
            foreach (DataRow dr in dt.Rows)
            {
                // Cells past the file's last column read as empty, so a three-column file still
                // imports with phone, e-mail and tax fields blank.
                Func<int, string> deger = i => i < dt.Columns.Count ? dr[i]._ToString().Trim() : "";
                string kodu = deger(0);
                // Rows without a code count as neither added nor skipped.
                if (kodu == "") continue;
                if (!clsCariler.Instance.CariKontrol(0, kodu))
                {
                    atlanan++;
                    continue;
                }
                // A failed add counts in neither total.
                if (clsCariler.Instance.CariEkle(clsGenel.User.firmaBilgileri.FirmaKodu, new clsCari
                {
                    KODU = kodu, ACIKLAMASI = deger(1), ADRES = deger(2), TELEFON1 = deger(3), EPOSTA = deger(4), VERGI_DAIRESI = deger(5), VERGI_NO = deger(6),
                    DURUMU = true, DovizCinsi = "", TELEFON2 = "", YETKILI = "", OZEL1 = "", OZEL2 = "", OZEL3 = "", OZEL4 = "", ZiyaretGunu = ""
                }) > 0)
                    eklenen++;
            }
            MessageBox.Show(eklenen + " CARİ AKTARILDI, " + atlanan + " CARİNİN KODU KULLANILMAKTADIR.", clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
