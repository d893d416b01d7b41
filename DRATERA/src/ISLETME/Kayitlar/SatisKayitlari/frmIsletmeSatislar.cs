/*
 * VeriGetir loads the bills of the firm's restaurants for the picked dates into the upper grid,
 * then fills the lower grid with the lines of the focused bill. Moving the focus in the upper grid
 * refills the lower grid the same way.
 */
using MyLibrary;
using System;
using System.Linq;

namespace DRATERA.ISLETME.Kayitlar.SatisKayitlari
{
    /// <summary>
    /// The bills of the firm's restaurants between the two dates, and below them the lines of the
    /// focused bill.
    /// </summary>
    public partial class frmIsletmeSatislar : DevExpress.XtraEditors.XtraForm
    {
        public frmIsletmeSatislar()
        {
            InitializeComponent();
        }

        private void frmIsletmeSatislar_Load(object sender, EventArgs e)
        {
            VeriGetir();
        }

        private void VeriGetir()
        {
            string isletmeler = string.Join(",", Tanimlar.clsTanimIslemleri.Instance.IsletmeleriGetirlist().Select(i => i.ID));
            // The restaurant IDs go as one comma-separated string, so IDs 3 and 7 give "3,7". With
            // no restaurants "0" is sent in place of an empty list.
            gridControl1.DataSource = clsIsletmeSiparis.Instance.SiparisleriGetir(dtBaslangic.Value, dtBitis.Value, isletmeler == "" ? "0" : isletmeler);
            gridView1.Columns["ID"].Visible = false;
            // Called by hand so that the lower grid matches the focused bill straight after each
            // load.
            gridView1_FocusedRowChanged(null, null);
        }

        private void btnListele_Click(object sender, EventArgs e)
        {
            VeriGetir();
        }

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // The focused bill's ID is looked up again, and only the SATIRLAR of the returned bill
            // are shown below.
            gridControl2.DataSource = clsIsletmeSiparis.Instance.SiparisleriGetir(gridView1.GetFocusedRowCellValue(gridView1.Columns["ID"])._ToIntegerR()).SATIRLAR;
        }
    }
}
