/*
 * Lists, adds, changes and deletes rows of the company's SKT_KAYITLARI table, each tying a
 * customer and a material to a number of days. Load fills both combo boxes, clears the editor and
 * reads the grid. A double-click copies the focused row into the editor and sets _kayitID, which
 * then decides whether Save inserts or updates and whether Delete does anything. Each write is
 * followed by VeriGetir, so the grid shows the table as stored.
 */
using DevExpress.XtraEditors;
using DRATERA.Cariler;
using DRATERA.Language;
using MyLibrary;
using System;
using System.Data;
using System.Windows.Forms;

namespace DRATERA
{
    /// <summary>
    /// The expiry records of customers (LANRERO_&lt;firm code&gt;_SKT_KAYITLARI): for a customer and a
    /// product, the expiry (SKT) in days. Double-click a row to change or delete it.
    /// </summary>
    public partial class frmCariSktKayitlari : XtraForm
    {
        /// <summary>
        /// Id of the row in the editor; 0 means a new row, so Save inserts and Delete does nothing.
        /// </summary>
        private int _kayitID;

        public frmCariSktKayitlari()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Prefix of every table name used here; company code "001" gives "LANRERO_001", so the
        /// grid reads LANRERO_001_SKT_KAYITLARI.
        /// </summary>
        private static string Firma { get { return "LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu; } }

        private void frmCariSktKayitlari_Load(object sender, EventArgs e)
        {
            cmbCari.DisplayMember = "ÜNVAN";
            cmbCari.ValueMember = "ID";
            cmbCari.DataSource = clsCariler.Instance.AktifCariGetir();
            cmbUrun.DisplayMember = "ACIKLAMASI";
            cmbUrun.ValueMember = "ID";
            cmbUrun.DataSource = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT ID, KODU, ACIKLAMASI FROM " + Firma + "_MALZEME ORDER BY KODU", CommandType.Text, 60, out MyConnect.Instance.exp);
            // Puts the editor in new-row mode, so a first Save adds a row.
            btnYeni_Click(null, null);
            VeriGetir();
        }

        private void VeriGetir()
        {
            gridControl1.DataSource = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect,
                "SELECT SK.ID, SK.CARI_ID, SK.ITEM_ID, CR.KODU AS [CARİ KODU], CR.ACIKLAMASI AS ÜNVAN, MZ.KODU AS [MALZEME KODU], MZ.ACIKLAMASI AS [MALZEME AÇIKLAMASI], SK.SKT FROM " + Firma + "_SKT_KAYITLARI AS SK " +
                "LEFT OUTER JOIN " + Firma + "_CARILER AS CR ON SK.CARI_ID = CR.ID LEFT OUTER JOIN " + Firma + "_MALZEME AS MZ ON SK.ITEM_ID = MZ.ID ORDER BY CR.KODU, MZ.KODU", CommandType.Text, 60, out MyConnect.Instance.exp);
            // The first three columns are ID, CARI_ID and ITEM_ID, which the double-click reads by
            // position; they stay in the grid but are hidden.
            gridView1.Columns[0].Visible = gridView1.Columns[1].Visible = gridView1.Columns[2].Visible = false;
            gridView1.BestFitColumns();
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            if (gridView1.RowCount == 0) return;
            // Cells are read by column index, so the SELECT order in VeriGetir must not change;
            // index 7 is SKT.
            _kayitID = gridView1.GetFocusedRowCellValue(gridView1.Columns[0])._ToIntegerR();
            cmbCari.SelectedValue = gridView1.GetFocusedRowCellValue(gridView1.Columns[1])._ToIntegerR();
            cmbUrun.SelectedValue = gridView1.GetFocusedRowCellValue(gridView1.Columns[2])._ToIntegerR();
            txtSkt.Text = gridView1.GetFocusedRowCellDisplayText(gridView1.Columns[7]);
        }

        private void btnYeni_Click(object sender, EventArgs e)
        {
            _kayitID = 0;
            txtSkt.Text = "";
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            if (cmbCari.SelectedValue == null || cmbUrun.SelectedValue == null || txtSkt.Text.Trim() == "")
            {
                MessageBox.Show("CARİ, MALZEME VE SKT BOŞ GEÇİLEMEZ.", clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            MyConnect.KomutArgumanlari[] prm =
            {
                new MyConnect.KomutArgumanlari { Parametre = _kayitID, ParametreAdi = "@ID" },
                new MyConnect.KomutArgumanlari { Parametre = cmbCari.SelectedValue._ToIntegerR(), ParametreAdi = "@CARI_ID" },
                new MyConnect.KomutArgumanlari { Parametre = cmbUrun.SelectedValue._ToIntegerR(), ParametreAdi = "@ITEM_ID" },
                new MyConnect.KomutArgumanlari { Parametre = txtSkt.Text._ToIntegerR(), ParametreAdi = "@SKT" }
            };
            // After an insert, _kayitID holds the new identity, so a second Save without New
            // updates that row instead of adding another.
            if (_kayitID == 0)
                _kayitID = MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "INSERT INTO " + Firma + "_SKT_KAYITLARI (CARI_ID, ITEM_ID, SKT) VALUES (@CARI_ID, @ITEM_ID, @SKT); SELECT SCOPE_IDENTITY()", CommandType.Text, 60, out MyConnect.Instance.exp, prm);
            else
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "UPDATE " + Firma + "_SKT_KAYITLARI SET CARI_ID = @CARI_ID, ITEM_ID = @ITEM_ID, SKT = @SKT WHERE ID = @ID", CommandType.Text, 60, out MyConnect.Instance.exp, prm);
            VeriGetir();
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            // The confirmation is only asked when a row has been chosen.
            if (_kayitID > 0 && MessageBox.Show("SEÇİLEN KAYIT SİLİNECEKTİR.\nONAYLIYOR MUSUNUZ?", clsLang.Instance.dilGetir(3005), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "DELETE FROM " + Firma + "_SKT_KAYITLARI WHERE ID = @ID", CommandType.Text, 60, out MyConnect.Instance.exp,
                    new MyConnect.KomutArgumanlari { Parametre = _kayitID, ParametreAdi = "@ID" });
                // Returns the editor to new-row mode so a later Save cannot update the deleted ID.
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
