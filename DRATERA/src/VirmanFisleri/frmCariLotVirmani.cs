/*
 * Fills cmbCari with the firm's customers and the grid with lot balances per warehouse, product,
 * lot and lot customer. A confirmed transfer rewrites the customer on the matching SERILOT rows
 * and then reloads the grid. The UPDATE takes its keys from the grid's hidden columns by index, so
 * the SELECT order in VeriGetir and the indexes in btnKaydet_Click have to change together.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DRATERA.Language;
using MyLibrary;

namespace DRATERA.VirmanFisleri
{
    /// <summary>
    /// Customer lot transfer: the lots in stock with the customer they are kept for
    /// (vw_LotListesiCarili, SERILOT.CARI_ID); the focused lot is handed over to the customer
    /// chosen below.
    /// </summary>
    public partial class frmCariLotVirmani : DevExpress.XtraEditors.XtraForm
    {
        public frmCariLotVirmani()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Read on every use to build the per-firm table and view names.
        /// </summary>
        string Frm { get { return clsGenel.User.firmaBilgileri.FirmaKodu; } }

        private void frmCariLotVirmani_Load(object sender, EventArgs e)
        {
            // With these two members set, the combo shows the CARI text while SelectedValue
            // returns the customer ID used as @YENI.
            cmbCari.DisplayMember = "CARI";
            cmbCari.ValueMember = "ID";
            cmbCari.DataSource = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, $"SELECT ID, '(' + KODU + ') ' + ACIKLAMASI AS CARI FROM LANRERO_{Frm}_CARILER ORDER BY KODU", CommandType.Text, 60, out MyConnect.Instance.exp);
            VeriGetir();
        }

        void VeriGetir()
        {
            // Only groups whose summed quantity is above 0 are shown, so used-up lots drop out.
            // Columns 0 to 2 are AMBAR_ID, ITEM_ID and LOT_CARI_ID, and column 6 is LOT NO.
            gridControl1.DataSource = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, $"SELECT AMBAR_ID, ITEM_ID, LOT_CARI_ID, AMBAR, KODU, ACIKLAMASI, LOT_NO AS [LOT NO], [LOT CARİSİ], SUM(MİKTAR) AS MİKTAR, BIRIM FROM vw_LotListesiCarili{Frm} " +
                "GROUP BY AMBAR_ID, ITEM_ID, LOT_CARI_ID, AMBAR, KODU, ACIKLAMASI, LOT_NO, [LOT CARİSİ], BIRIM HAVING SUM(MİKTAR) > 0 ORDER BY KODU, LOT_NO", CommandType.Text, 60, out MyConnect.Instance.exp);
            gridView1.Columns[0].Visible = gridView1.Columns[1].Visible = gridView1.Columns[2].Visible = false;
            gridView1.OptionsBehavior.Editable = false;
            gridView1.BestFitColumns();
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            // Both a row and a customer are needed. The question shows the lot number and the
            // target customer as "lot -> customer".
            if (gridView1.RowCount == 0 || cmbCari.SelectedValue == null) return;
            if (MessageBox.Show(gridView1.GetFocusedRowCellDisplayText(gridView1.Columns[6]) + " -> " + cmbCari.Text, clsLang.Instance.dilGetir(3005), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            // Matching on the old CARI_ID as well means only the focused lot's rows held for that
            // customer change. For example, if lot L1 in one warehouse is held for customers 5 and
            // 7, moving the row for 5 to 9 leaves the rows for 7 alone.
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, $"UPDATE LANRERO_{Frm}_SERILOT SET CARI_ID = @YENI WHERE AMBAR_ID = @AMBAR_ID AND ITEM_ID = @ITEM_ID AND LOT_NO = @LOT_NO AND CARI_ID = @ESKI",
                CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { Parametre = cmbCari.SelectedValue._ToIntegerR(), ParametreAdi = "@YENI" },
                new MyConnect.KomutArgumanlari { Parametre = gridView1.GetFocusedRowCellValue(gridView1.Columns[0])._ToIntegerR(), ParametreAdi = "@AMBAR_ID" },
                new MyConnect.KomutArgumanlari { Parametre = gridView1.GetFocusedRowCellValue(gridView1.Columns[1])._ToIntegerR(), ParametreAdi = "@ITEM_ID" },
                new MyConnect.KomutArgumanlari { Parametre = gridView1.GetFocusedRowCellValue(gridView1.Columns[6])._ToString(), ParametreAdi = "@LOT_NO" },
                new MyConnect.KomutArgumanlari { Parametre = gridView1.GetFocusedRowCellValue(gridView1.Columns[2])._ToIntegerR(), ParametreAdi = "@ESKI" });
            // Reloading regroups the lot under its new customer, where it can merge with a row
            // already held for that customer.
            VeriGetir();
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
