/*
 * Lets the user pick which staff member a shipment slip belongs to. Load lists the users assigned
 * to the given warehouse, decodes their user names for display, and focuses the row of the slip's
 * current staff member. Save passes the focused user's id to SevkiyatPersoneliDegistir and closes
 * the form.
 */
using System;
using System.Data;
using MyLibrary;

namespace DRATERA.SevkiyatModulu
{
    /// <summary>
    /// The staff of the slip's warehouse; saving hands the shipment slip to the focused one.
    /// </summary>
    public partial class frmSevkiyatPersoneliniDegistir : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Slip id, current staff id and warehouse id, as passed in by the caller.
        /// </summary>
        int _ID, _PersonelID, _AmbarID;

        public frmSevkiyatPersoneliniDegistir(int ID, int PersonelID, int AmbarID)
        {
            InitializeComponent();
            _ID = ID;
            _PersonelID = PersonelID;
            _AmbarID = AmbarID;
        }

        private void frmSevkiyatPersoneliniDegistir_Load(object sender, EventArgs e)
        {
            DataTable dt = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT ID, UNVAN AS PERSONEL, KULLANICI_ADI AS [KULLANICI ADI] FROM LANRERO_KULLANICILAR WHERE DEPO_ID = @AMBAR_ID ORDER BY UNVAN",
                CommandType.Text, 60, out MyConnect.Instance.exp, new MyConnect.KomutArgumanlari { Parametre = _AmbarID, ParametreAdi = "@AMBAR_ID" });
            // The stored user name column is replaced in place by its SifreyiCoz result before it
            // is shown.
            foreach (DataRow satir in dt.Rows) satir[2] = MyCrypto.Instance.SifreyiCoz(satir[2]._ToString(), "USERNAME_SALT_PLACEHOLDER");
            gridControl1.DataSource = dt;
            gridView1.OptionsBehavior.Editable = false;
            // The id column is hidden but still read for focusing and saving.
            gridView1.Columns[0].Visible = false;
            // The slip's present staff member is focused.
            for (int i = 0; i < gridView1.RowCount; i++)
                if (gridView1.GetRowCellValue(i, gridView1.Columns[0])._ToIntegerR() == _PersonelID)
                    gridView1.FocusedRowHandle = i;
            gridView1.BestFitColumns();
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            // With an empty list nothing is saved and the form stays open.
            if (gridView1.RowCount > 0)
            {
                clsSevkiyatYonetimi.Instance.SevkiyatPersoneliDegistir(_ID, gridView1.GetFocusedRowCellValue(gridView1.Columns[0])._ToIntegerR());
                Close();
            }
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
