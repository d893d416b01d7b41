using System;
using DevExpress.XtraEditors;
using MyLibrary;

namespace DRATERA.Raporlar.StokRaporlari.ProjeRaporlari
{
    /// <summary>
    /// The purchase dispatch lines (type 3) between the two dates kept under a project code, of the
    /// chosen project or of all, with quantities and amounts.
    /// </summary>
    public partial class frmProjeKoduBazindaSatinAlinanlar : XtraForm
    {
        public frmProjeKoduBazindaSatinAlinanlar()
        {
            InitializeComponent();
        }

        private void frmProjeKoduBazindaSatinAlinanlar_Load(object sender, EventArgs e)
        {
            frmProjeBazindaTumStokGirisCikisi.ProjeleriDoldur(cmbProje);
        }

        private void btnListele_Click(object sender, EventArgs e)
        {
            gridControl1.DataSource = clsStokHareketRaporlari.Instance.Hareketler(dtBaslangic.Value.Date, dtBitis.Value.Date.AddDays(1).AddSeconds(-1),
                "ST.TUR = 3 AND FB.KATEGORI_ID > 0 AND (@PROJE_ID = 0 OR FB.KATEGORI_ID = @PROJE_ID)",
                new MyConnect.KomutArgumanlari { Parametre = cmbProje.SelectedValue._ToIntegerR(), ParametreAdi = "@PROJE_ID" });
            gridView1.Columns["ÇIKIŞ"].Visible = false;
            clsStokHareketRaporlari.Kolonlar(gridView1, "GİRİŞ", "TUTAR");
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            if (gridView1.RowCount > 0)
                clsGenel.SaveFileGridToExcel(gridView1);
        }
    }
}
