/*
 * Lists firms from clsFirmalar.Instance.Firmalar() in a grid when the form loads, and a
 * double-click on a row copies that row's first three cells into the public properties and closes
 * the form. The caller reads FirmaID, FirmaKodu and Aciklama after the form has closed. If the
 * form is closed with no pick, FirmaID stays 0 and both strings stay null.
 */
using System;
using System.Data;
using DRATERA.Firmalar;
using MyLibrary;

namespace DRATERA.SiparisYonetimi
{
    /// <summary>
    /// Picks a firm from LANRERO_FIRMALAR; a double-click hands it back (FirmaID 0 when none).
    /// </summary>
    public partial class frmFirmaSecimi : DevExpress.XtraEditors.XtraForm
    {
        public int FirmaID { get; private set; }
        public string FirmaKodu { get; private set; }
        public string Aciklama { get; private set; }

        public frmFirmaSecimi()
        {
            InitializeComponent();
        }

        private void frmFirmaSecimi_Load(object sender, EventArgs e)
        {
            gridControl1.DataSource = clsFirmalar.Instance.Firmalar();
            // The grid columns are addressed by position. Columns 0 and 3 are hidden here, and the
            // double-click reads cells 0 to 2, so the column order of Firmalar() must match.
            gridView1.Columns[0].Visible = gridView1.Columns[3].Visible = false;
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            DataRowView satir = gridView1.GetFocusedRow() as DataRowView;
            // Does nothing when no row is focused or the focused row is not a DataRowView, so the
            // form stays open.
            if (satir == null) return;
            FirmaID = satir[0]._ToIntegerR();
            FirmaKodu = satir[1]._ToString();
            Aciklama = satir[2]._ToString();
            this.Close();
        }
    }
}
