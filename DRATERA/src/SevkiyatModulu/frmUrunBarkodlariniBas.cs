/*
 * Lists the barcodes of the products on one shipment slip and prints the ticked ones. Load
 * collects the distinct product ids of the slip's lines, gets their barcode rows from
 * UrunBarkodListesi into _liste and binds that table to the grid. Print then copies the ticked
 * rows of the same table, so it needs Load to have run first.
 */
using System;
using System.Data;
using System.Linq;
using DevExpress.XtraReports.UI;
using DRATERA.BarkodVeEtiketTasarimi;
using MyLibrary;

namespace DRATERA.SevkiyatModulu
{
    /// <summary>
    /// The barcodes of the products on one shipment slip, all ticked; print sends the ticked ones
    /// to a report.
    /// </summary>
    public partial class frmUrunBarkodlariniBas : DevExpress.XtraEditors.XtraForm
    {
        int _ID;
        DataTable _liste;

        public frmUrunBarkodlariniBas(int ID)
        {
            InitializeComponent();
            _ID = ID;
        }

        private void frmUrunBarkodlariniBas_Load(object sender, EventArgs e)
        {
            // The ids are joined with commas, so products 5 and 7 give "5,7", and a slip with no
            // lines gives "0".
            string urunler = string.Join(",", MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT DISTINCT ITEM_ID FROM LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_SEVKIYAT_S WHERE BID = @ID",
                CommandType.Text, 60, out MyConnect.Instance.exp, new MyConnect.KomutArgumanlari { Parametre = _ID, ParametreAdi = "@ID" }).Select().Select(r => r[0]._ToIntegerR()).DefaultIfEmpty(0));
            _liste = clsYonetim.Instance.UrunBarkodListesi(urunler);
            gridControl1.DataSource = _liste;
            // The ids of product, unit and barcode are hidden; only the tick (3) is edited.
            for (int i = 0; i < gridView1.Columns.Count; i++)
            {
                gridView1.Columns[i].Visible = i > 2;
                gridView1.Columns[i].OptionsColumn.AllowEdit = i == 3;
            }
            gridView1.BestFitColumns();
        }

        private void btnYazdir_Click(object sender, EventArgs e)
        {
            // Clone copies the columns only, so the report gets the same schema holding just the
            // rows whose tick (column 3) reads true.
            DataTable secilenler = _liste.Clone();
            foreach (DataRow r in _liste.Rows)
                if (r[3]._ToBooleanR())
                    secilenler.ImportRow(r);
            new XtraReport { Name = Text, DataSource = secilenler }.ShowPreviewDialog();
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
