/*
 * Shows the current company's sales orders for one warehouse in a read-only grid. Load fills the
 * warehouse combo and preselects the user's own warehouse when a positive id is on record. After
 * that, each change of selection runs Listele, which reloads the grid from SiparislerBasic for the
 * chosen warehouse id.
 */
using System;
using System.Data;
using MyLibrary;

namespace DRATERA.SevkiyatModulu
{
    /// <summary>
    /// Sales orders of the chosen warehouse with something left to ship on a line.
    /// </summary>
    public partial class frmSevkiyataHazirSiparisler : DevExpress.XtraEditors.XtraForm
    {
        public frmSevkiyataHazirSiparisler()
        {
            InitializeComponent();
        }

        private void frmSevkiyataHazirSiparisler_Load(object sender, EventArgs e)
        {
            cmbAmbar.DisplayMember = "ACIKLAMASI";
            cmbAmbar.ValueMember = "ID";
            cmbAmbar.DataSource = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT ID, ACIKLAMASI FROM LANRERO_AMBARLAR WHERE FIRMA_ID = @FIRMA_ID ORDER BY ACIKLAMASI", CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { Parametre = clsGenel.User.firmaBilgileri.FirmaID, ParametreAdi = "@FIRMA_ID" });
            if (clsGenel.User.ambarBilgileri != null && clsGenel.User.ambarBilgileri.DEPO_ID > 0) cmbAmbar.SelectedValue = clsGenel.User.ambarBilgileri.DEPO_ID;
            // The handler is attached only after binding and preselection, so neither of those
            // fires a reload; the direct call below does the first load.
            cmbAmbar.SelectedIndexChanged += (s, a) => Listele();
            Listele();
        }

        void Listele()
        {
            gridControl1.DataSource = SiparisYonetimi.clsSiparisYonetimi.Instance.SiparislerBasic(cmbAmbar.SelectedValue._ToIntegerR());
            gridView1.OptionsBehavior.Editable = false;
            // ID, customer ID and the selection mark.
            gridView1.Columns[0].Visible = gridView1.Columns[1].Visible = gridView1.Columns[2].Visible = false;
            gridView1.BestFitColumns();
        }
    }
}
