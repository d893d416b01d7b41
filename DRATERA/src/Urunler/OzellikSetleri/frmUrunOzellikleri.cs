/*
 * Edits a product's property lines on a working copy. The caller sets Satirlar and the form copies
 * it on load. The user can then add a saved set's lines, delete lines and fill in values. On save
 * the form sets Kayit before closing.
 */
using DevExpress.XtraEditors;
using MyLibrary;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace DRATERA.Urunler.OzellikSetleri
{
    /// <summary>
    /// The property values of one product or order line. A chosen set adds its property names;
    /// Kayit tells the caller that Satirlar was saved.
    /// </summary>
    public partial class frmUrunOzellikleri : XtraForm
    {
        public List<clsSatirlari> Satirlar { get; set; }
        public bool Kayit { get; set; }

        public frmUrunOzellikleri()
        {
            InitializeComponent();
        }

        private void frmUrunOzellikleri_Load(object sender, EventArgs e)
        {
            // Each line is copied into a new object, so grid edits do not reach the caller's own
            // objects. A null Satirlar becomes an empty list.
            Satirlar = (Satirlar ?? new List<clsSatirlari>()).Select(x => new clsSatirlari() { ID = x.ID, Aciklamasi = x.Aciklamasi, Deger = x.Deger }).ToList();
            cmbOzellikSeti.DataSource = clsOzellikler.Instance.Ozellikler();
            Goster();
        }

        private void Goster()
        {
            gridControl1.DataSource = null;
            gridControl1.DataSource = Satirlar;
            gridView1.Columns[0].Visible = false;
            // Only the columns after the second stay editable.
            gridView1.Columns[1].OptionsColumn.AllowEdit = false;
        }

        private void btnSetGetir_Click(object sender, EventArgs e)
        {
            int setID = cmbOzellikSeti.SelectedValue._ToIntegerR();
            // Stops when the chosen value reads as 0.
            if (setID == 0) return;
            foreach (clsSatirlari satir in clsOzellikler.Instance.OzellikGetir(setID).satirlar)
            {
                // Lines are matched by exact Aciklamasi, so a property already listed keeps its
                // value and is not added twice.
                if (!Satirlar.Any(x => x.Aciklamasi == satir.Aciklamasi)) Satirlar.Add(satir);
            }
            Goster();
        }

        private void btnSatirSil_Click(object sender, EventArgs e)
        {
            clsSatirlari satir = gridView1.GetRow(gridView1.FocusedRowHandle) as clsSatirlari;
            if (satir == null) return;
            Satirlar.Remove(satir);
            Goster();
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            Kayit = true;
            Close();
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
