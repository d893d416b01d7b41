using DevExpress.XtraEditors;
using DRATERA.Language;
using MyLibrary;
using System;
using System.Windows.Forms;

namespace DRATERA.Finans.Tanimlar.KasaTanimi
{
    /// <summary>
    /// The firm's cash desks: the list, and the fields above it where one is added or changed
    /// (double-click a row to change it).
    /// </summary>
    public partial class frmKasaYonetimi : XtraForm
    {
        private int _kasaID;

        public frmKasaYonetimi()
        {
            InitializeComponent();
        }

        private void frmKasaYonetimi_Load(object sender, EventArgs e)
        {
            btnYeni_Click(null, null);
            VeriGetir();
        }

        private void VeriGetir()
        {
            gridControl1.DataSource = clsKasaTanimi.Instance.KasaListesi();
            gridView1.Columns[0].Visible = false;
            gridView1.BestFitColumns();
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            if (gridView1.RowCount == 0) return;
            _kasaID = gridView1.GetFocusedRowCellValue(gridView1.Columns[0])._ToIntegerR();
            chkAktif.Checked = gridView1.GetFocusedRowCellDisplayText(gridView1.Columns[1]) == "A";
            txtKodu.Text = gridView1.GetFocusedRowCellDisplayText(gridView1.Columns[2]);
            txtAciklama.Text = gridView1.GetFocusedRowCellDisplayText(gridView1.Columns[3]);
        }

        private void btnYeni_Click(object sender, EventArgs e)
        {
            _kasaID = 0;
            txtKodu.Text = txtAciklama.Text = "";
            chkAktif.Checked = true;
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            if (txtKodu.Text.Trim() == "" || txtAciklama.Text.Trim() == "")
            {
                MessageBox.Show("KODU VE AÇIKLAMASI BOŞ GEÇİLEMEZ.", clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            int id = clsKasaTanimi.Instance.KasaKaydet(_kasaID, txtKodu.Text.Trim(), txtAciklama.Text.Trim(), chkAktif.Checked);
            if (id < 0)
            {
                MessageBox.Show("BU KASA KODU KULLANILMAKTADIR.", clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            _kasaID = id;
            VeriGetir();
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            if (_kasaID > 0 && MessageBox.Show("SEÇİLEN KASA SİLİNECEKTİR.\nONAYLIYOR MUSUNUZ?", clsLang.Instance.dilGetir(3005), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                clsKasaTanimi.Instance.KasaSil(_kasaID);
                btnYeni_Click(null, null);
                VeriGetir();
            }
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
