/*
 * Builds a read-only capacity report from clsIsPlanlari.Instance.IstasyonKapasiteleri for the
 * dates in the two pickers. It shows the report in the grid with footer totals and can export the
 * grid to Excel. Load and LİSTELE both run VeriGetir, which makes a fresh table each time.
 */
using DRATERA.UretimYonetimi.IsPlanlamasi;
using System;
using System.Data;

namespace DRATERA.UretimYonetimi.Raporlar.IsIstasyonuKapasiteRaporu
{
    /// <summary>
    /// The stations' planned work in the date range: per plan row the recipe's cycle time, what the
    /// station makes in 24 hours and in its planned days, against the planned quantity.
    /// </summary>
    public partial class frmIsIstasyonuKapasiteRaporu : DevExpress.XtraEditors.XtraForm
    {
        public frmIsIstasyonuKapasiteRaporu()
        {
            InitializeComponent();
        }

        private void frmIsIstasyonuKapasiteRaporu_Load(object sender, EventArgs e)
        {
            VeriGetir();
        }

        private void VeriGetir()
        {
            // Columns given no type hold strings; the order of the columns here must match the
            // order of the values in Rows.Add below.
            DataTable dt = new DataTable();
            dt.Columns.Add("İSTASYON");
            dt.Columns.Add("REÇETE");
            dt.Columns.Add("ÜRÜN");
            dt.Columns.Add("BAŞLANGIÇ", typeof(DateTime));
            dt.Columns.Add("BİTİŞ", typeof(DateTime));
            dt.Columns.Add("BİRİM ÇEVRİM SÜRESİ", typeof(double));
            dt.Columns.Add("24 SAATLİK ÜRETİM", typeof(int));
            dt.Columns.Add("ÜRETİLEBİLECEK MİKTAR", typeof(int));
            dt.Columns.Add("PLANLANAN MİKTAR", typeof(double));
            // On load both pickers still hold their default value, the current date and time, so
            // the first listing is asked for a range of almost no length.
            foreach (clsUretimIsIstasyonlari ist in clsIsPlanlari.Instance.IstasyonKapasiteleri(dtBaslangic.Value, dtBitis.Value))
                dt.Rows.Add(ist.IstasyonBilgisi, ist.ReceteNo, ist.UretilecekUrun, ist.S_Baslangic, ist.S_Bitis, ist.BirimCevrimSuresi, ist.YirmiDortSaatlikUretim, ist.UretilebilecekUrunSayisi, ist.UretimMiktar);
            gridControl1.DataSource = dt;
            // Adds footer totals for the two quantity columns; the designer turns ShowFooter on so
            // they are visible.
            DRATERA.Raporlar.StokRaporlari.clsRaporToplamlari.Ekle(gridView1, "ÜRETİLEBİLECEK MİKTAR", "PLANLANAN MİKTAR");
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
