using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DRATERA.Language;
using DRATERA.Subeler;
using MyLibrary;
using System;
using System.Data;
using System.Windows.Forms;

namespace DRATERA.Ambarlar
{
    /// <summary>
    /// The warehouses (LANRERO_AMBARLAR) of the company chosen at the top, each in one of its
    /// branches.
    /// </summary>
    public partial class frmAmbarYonetimi : XtraForm
    {
        /// <summary>
        /// The admin panel opens it with 0, the management of all the company's warehouses; no
        /// caller asks for another mode.
        /// </summary>
        public frmAmbarYonetimi(int tip)
        {
            InitializeComponent();
        }

        /// <summary>
        /// 0 while a new warehouse is entered, otherwise the ID of the warehouse shown.
        /// </summary>
        private int _ambarID;

        private void frmAmbarYonetimi_Load(object sender, EventArgs e)
        {
            Text = clsLang.Instance.dilGetir(3021);
            labelControl3.Text = clsLang.Instance.dilGetir(3083);
            labelControl4.Text = clsLang.Instance.dilGetir(3084);
            // Binding the company list selects its first entry and fires SelectedIndexChanged,
            // which loads the branches and the grid.
            cmbFirma.DataSource = Firmalar.clsFirmalar.Instance.Firmalar();
        }

        private void VeriGetir()
        {
            // FocusedRowChanged reads cells by position, so these columns must keep their order:
            // ID, SUBE_ID, KODU, AÇIKLAMASI, ŞUBE, ADRESLİ TAKİP. The left join keeps a warehouse
            // whose branch row is gone.
            gridControl1.DataSource = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect,
                "SELECT AM.ID, AM.SUBE_ID, AM.KODU, AM.ACIKLAMASI AS AÇIKLAMASI, '(' + SB.KODU + ') ' + SB.ACIKLAMASI AS ŞUBE, AM.ADRESLEMELI_TAKIP AS [ADRESLİ TAKİP] FROM LANRERO_AMBARLAR AS AM LEFT OUTER JOIN LANRERO_SUBELER AS SB ON AM.SUBE_ID = SB.ID WHERE AM.FIRMA_ID = @FIRMA_ID ORDER BY AM.KODU",
                CommandType.Text, 60, out MyConnect.Instance.exp, new MyConnect.KomutArgumanlari { Parametre = cmbFirma.SelectedValue._ToIntegerR(), ParametreAdi = "@FIRMA_ID" });
            // Columns 0 and 1 are the warehouse and branch IDs, read by index when a row is chosen.
            gridView1.Columns[0].Visible = false;
            gridView1.Columns[1].Visible = false;
            gridView1.BestFitColumns();
            // With no rows, no row takes focus and the fields would keep the previous company's
            // warehouse, so a save would update it; clearing makes the next save an insert.
            if (gridView1.RowCount == 0)
            {
                Yeni();
            }
        }

        /// <summary>
        /// The branch choice is left as it is.
        /// </summary>
        private void Yeni()
        {
            _ambarID = 0;
            txtKodu.Text = txtAciklama.Text = "";
            chkAdresli.Checked = false;
        }

        private void cmbFirma_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Branches are bound before the grid because focusing a row sets
            // cmbSube.SelectedValue, which needs this company's branches in the list.
            cmbSube.DataSource = clsSubeler.Instance.SubeListesi(cmbFirma.SelectedValue._ToIntegerR());
            VeriGetir();
        }

        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (e.FocusedRowHandle < 0)
            {
                return;
            }
            _ambarID = gridView1.GetFocusedRowCellValue(gridView1.Columns[0])._ToIntegerR();
            cmbSube.SelectedValue = gridView1.GetFocusedRowCellValue(gridView1.Columns[1])._ToIntegerR();
            txtKodu.Text = gridView1.GetFocusedRowCellValue(gridView1.Columns[2])._ToString();
            txtAciklama.Text = gridView1.GetFocusedRowCellValue(gridView1.Columns[3])._ToString();
            chkAdresli.Checked = gridView1.GetFocusedRowCellValue(gridView1.Columns[5])._ToBooleanR();
        }

        private void btnYeni_Click(object sender, EventArgs e)
        {
            Yeni();
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            int firmaID = cmbFirma.SelectedValue._ToIntegerR();
            int subeID = cmbSube.SelectedValue._ToIntegerR();
            // A value of 0 counts as no company or branch chosen.
            if (firmaID == 0 || subeID == 0 || txtKodu.Text.Trim() == "" || txtAciklama.Text.Trim() == "")
            {
                MessageBox.Show("FİRMA, ŞUBE, AMBAR KODU VE AÇIKLAMASI BOŞ GEÇİLEMEZ.", clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // One array serves both the code check and the save; @ID is 0 for a new warehouse, so
            // the check covers every warehouse of the company.
            MyConnect.KomutArgumanlari[] prm =
            {
                new MyConnect.KomutArgumanlari { Parametre = _ambarID, ParametreAdi = "@ID" },
                new MyConnect.KomutArgumanlari { Parametre = firmaID, ParametreAdi = "@FIRMA_ID" },
                new MyConnect.KomutArgumanlari { Parametre = subeID, ParametreAdi = "@SUBE_ID" },
                new MyConnect.KomutArgumanlari { Parametre = txtKodu.Text.Trim(), ParametreAdi = "@KODU" },
                new MyConnect.KomutArgumanlari { Parametre = txtAciklama.Text.Trim(), ParametreAdi = "@ACIKLAMASI" },
                new MyConnect.KomutArgumanlari { Parametre = chkAdresli.Checked, ParametreAdi = "@ADRESLEMELI_TAKIP" }
            };
            // A code is used once within a company.
            if (MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "SELECT COUNT(ID) FROM LANRERO_AMBARLAR WHERE FIRMA_ID = @FIRMA_ID AND KODU = @KODU AND ID <> @ID", CommandType.Text, 60, out MyConnect.Instance.exp, prm) > 0)
            {
                MessageBox.Show("BU AMBAR KODU KULLANILMAKTADIR.", clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // The update leaves FIRMA_ID as it was.
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, _ambarID == 0
                ? "INSERT INTO LANRERO_AMBARLAR (FIRMA_ID, SUBE_ID, KODU, ACIKLAMASI, ADRESLEMELI_TAKIP) VALUES (@FIRMA_ID, @SUBE_ID, @KODU, @ACIKLAMASI, @ADRESLEMELI_TAKIP)"
                : "UPDATE LANRERO_AMBARLAR SET SUBE_ID = @SUBE_ID, KODU = @KODU, ACIKLAMASI = @ACIKLAMASI, ADRESLEMELI_TAKIP = @ADRESLEMELI_TAKIP WHERE ID = @ID", CommandType.Text, 60, out MyConnect.Instance.exp, prm);
            VeriGetir();
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            // With no warehouse shown, nothing is asked or deleted.
            if (_ambarID != 0 && MessageBox.Show("SEÇİLEN AMBAR SİLİNECEKTİR.\nONAYLIYOR MUSUNUZ?", clsLang.Instance.dilGetir(3005), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "DELETE FROM LANRERO_AMBARLAR WHERE ID = @ID", CommandType.Text, 60, out MyConnect.Instance.exp,
                    new MyConnect.KomutArgumanlari { Parametre = _ambarID, ParametreAdi = "@ID" });
                VeriGetir();
            }
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
