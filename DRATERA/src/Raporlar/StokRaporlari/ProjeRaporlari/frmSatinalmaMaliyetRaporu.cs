using System;
using DevExpress.XtraEditors;
using MyLibrary;

namespace DRATERA.Raporlar.StokRaporlari.ProjeRaporlari
{
    /// <summary>
    /// The purchase cost of each project between the two dates: per product the quantity bought on
    /// purchase dispatches, the amount and the cost per unit.
    /// </summary>
    public partial class frmSatinalmaMaliyetRaporu : XtraForm
    {
        public frmSatinalmaMaliyetRaporu()
        {
            InitializeComponent();
        }

        private void frmSatinalmaMaliyetRaporu_Load(object sender, EventArgs e)
        {
            frmProjeBazindaTumStokGirisCikisi.ProjeleriDoldur(cmbProje);
        }

        private void btnListele_Click(object sender, EventArgs e)
        {
            gridControl1.DataSource = clsStokHareketRaporlari.Instance.SatinalmaMaliyetleri(dtBaslangic.Value.Date, dtBitis.Value.Date.AddDays(1).AddSeconds(-1), cmbProje.SelectedValue._ToIntegerR());
            clsStokHareketRaporlari.Kolonlar(gridView1, "MİKTAR", "TUTAR");
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            if (gridView1.RowCount > 0)
                clsGenel.SaveFileGridToExcel(gridView1);
        }
    }
}
