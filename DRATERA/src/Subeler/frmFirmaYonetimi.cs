/*
 * Maintains the branches of the company picked in the combo box. Load binds the companies, and
 * each selection change reloads the branch grid. Focusing a grid row copies its ID, code and
 * description into the edit fields and into _subeID. Yeni clears them to zero for a new entry.
 * Save and Delete both act on _subeID and then reload the grid through VeriGetir, so the grid and
 * the edit fields stay in step.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DRATERA.Language;
using MyLibrary;
using System;
using System.Data;
using System.Windows.Forms;

namespace DRATERA.Subeler
{
    /// <summary>
    /// The branches (LANRERO_SUBELER) of the company chosen at the top.
    /// </summary>
    public partial class frmFirmaYonetimi : XtraForm
    {
        public frmFirmaYonetimi()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 0 while a new branch is entered, otherwise the ID of the branch shown.
        /// </summary>
        private int _subeID;

        private void frmFirmaYonetimi_Load(object sender, EventArgs e)
        {
            Text = clsLang.Instance.dilGetir(3020);
            labelControl3.Text = clsLang.Instance.dilGetir(3083);
            // Binding the list selects the first company, and the selection change handler then
            // loads that company's branches.
            cmbFirma.DataSource = Firmalar.clsFirmalar.Instance.Firmalar();
        }

        private void VeriGetir()
        {
            // The column indexes used here and in the focus handler follow the SELECT order in
            // SubeListesi: ID, KODU, ACIKLAMASI, SUBE.
            gridControl1.DataSource = clsSubeler.Instance.SubeListesi(cmbFirma.SelectedValue._ToIntegerR());
            // Column 0 is the ID and column 3 the list text other screens show.
            gridView1.Columns[0].Visible = false;
            gridView1.Columns[3].Visible = false;
            gridView1.BestFitColumns();
            // An empty grid fires no row focus that would fill the fields, so they are cleared
            // here and the next save becomes an insert.
            if (gridView1.RowCount == 0)
            {
                Yeni();
            }
        }

        private void Yeni()
        {
            // Zero is the marker that makes Save insert and makes Delete do nothing.
            _subeID = 0;
            txtKodu.Text = txtAciklama.Text = "";
        }

        private void cmbFirma_SelectedIndexChanged(object sender, EventArgs e)
        {
            VeriGetir();
        }

        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // A negative handle means no data row is focused, so the fields keep what they held.
            if (e.FocusedRowHandle < 0)
            {
                return;
            }
            _subeID = gridView1.GetFocusedRowCellValue(gridView1.Columns[0])._ToIntegerR();
            txtKodu.Text = gridView1.GetFocusedRowCellValue(gridView1.Columns[1])._ToString();
            txtAciklama.Text = gridView1.GetFocusedRowCellValue(gridView1.Columns[2])._ToString();
        }

        private void btnYeni_Click(object sender, EventArgs e)
        {
            Yeni();
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            int firmaID = cmbFirma.SelectedValue._ToIntegerR();
            // Trimming makes input of only spaces count as empty, and a firm ID of 0 means no
            // company is selected.
            if (firmaID == 0 || txtKodu.Text.Trim() == "" || txtAciklama.Text.Trim() == "")
            {
                MessageBox.Show("FİRMA, ŞUBE KODU VE AÇIKLAMASI BOŞ GEÇİLEMEZ.", clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // One parameter array serves both the duplicate check and the write: the INSERT does
            // not use @ID, and the UPDATE does not use @FIRMA_ID, so editing never moves a branch
            // to another company.
            MyConnect.KomutArgumanlari[] prm =
            {
                new MyConnect.KomutArgumanlari { Parametre = _subeID, ParametreAdi = "@ID" },
                new MyConnect.KomutArgumanlari { Parametre = firmaID, ParametreAdi = "@FIRMA_ID" },
                new MyConnect.KomutArgumanlari { Parametre = txtKodu.Text.Trim(), ParametreAdi = "@KODU" },
                new MyConnect.KomutArgumanlari { Parametre = txtAciklama.Text.Trim(), ParametreAdi = "@ACIKLAMASI" }
            };
            // A code is used once within a company.
            if (MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "SELECT COUNT(ID) FROM LANRERO_SUBELER WHERE FIRMA_ID = @FIRMA_ID AND KODU = @KODU AND ID <> @ID", CommandType.Text, 60, out MyConnect.Instance.exp, prm) > 0)
            {
                // The check excludes the branch's own row, so a branch with ID 7 can keep its
                // code; a new branch has ID 0, so every row with that code counts against it.
                MessageBox.Show("BU ŞUBE KODU KULLANILMAKTADIR.", clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, _subeID == 0
                ? "INSERT INTO LANRERO_SUBELER (FIRMA_ID, KODU, ACIKLAMASI) VALUES (@FIRMA_ID, @KODU, @ACIKLAMASI)"
                : "UPDATE LANRERO_SUBELER SET KODU = @KODU, ACIKLAMASI = @ACIKLAMASI WHERE ID = @ID", CommandType.Text, 60, out MyConnect.Instance.exp, prm);
            // Reloading refocuses the first row, so the fields show that row rather than the one
            // just saved.
            VeriGetir();
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            // No branch is shown, or a new one is being entered, so there is nothing to delete.
            if (_subeID == 0)
            {
                return;
            }
            MyConnect.KomutArgumanlari prm = new MyConnect.KomutArgumanlari { Parametre = _subeID, ParametreAdi = "@ID" };
            // A branch that any warehouse refers to through SUBE_ID cannot be removed, so a
            // warehouse is never left pointing at a missing branch.
            if (MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "SELECT COUNT(ID) FROM LANRERO_AMBARLAR WHERE SUBE_ID = @ID", CommandType.Text, 60, out MyConnect.Instance.exp, prm) > 0)
            {
                MessageBox.Show("AMBARI OLAN ŞUBE SİLİNEMEZ.", clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (MessageBox.Show("SEÇİLEN ŞUBE SİLİNECEKTİR.\nONAYLIYOR MUSUNUZ?", clsLang.Instance.dilGetir(3005), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "DELETE FROM LANRERO_SUBELER WHERE ID = @ID", CommandType.Text, 60, out MyConnect.Instance.exp, prm);
                VeriGetir();
            }
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
