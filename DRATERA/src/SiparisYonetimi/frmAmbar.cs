/*
 * Lets the user pick one active warehouse of a firm from a grid and hands its ID, code and
 * description back through read-only properties.
 */
using System;
using System.Data;
using MyLibrary;

namespace DRATERA.SiparisYonetimi
{
    /// <summary>
    /// Picks an active warehouse of the firm FirmaID; a double-click hands it back (AmbarID 0
    /// when none).
    /// </summary>
    public partial class frmAmbar : DevExpress.XtraEditors.XtraForm
    {
        public int FirmaID { get; set; }
        public int AmbarID { get; private set; }
        public string Kodu { get; private set; }
        public string Aciklamasi { get; private set; }

        public frmAmbar()
        {
            InitializeComponent();
        }

        private void frmAmbar_Load(object sender, EventArgs e)
        {
            // Reads FirmaID when the form loads, so it must be set before the form is shown. Rows
            // are sorted by code.
            gridControl1.DataSource = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT ID, KODU, ACIKLAMASI FROM LANRERO_AMBARLAR WHERE FIRMA_ID = @FIRMA_ID AND AKTIF_MI = 1 ORDER BY KODU", CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { Parametre = FirmaID, ParametreAdi = "@FIRMA_ID" });
            // The ID stays in the data for the double-click but is hidden in the grid.
            gridView1.Columns[0].Visible = false;
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            DataRowView satir = gridView1.GetFocusedRow() as DataRowView;
            // A double-click with no focused row does nothing and leaves the form open.
            if (satir == null) return;
            // Reads the columns by position, in the same order as the SELECT in frmAmbar_Load.
            AmbarID = satir[0]._ToIntegerR();
            Kodu = satir[1]._ToString();
            Aciklamasi = satir[2]._ToString();
            this.Close();
        }
    }
}
