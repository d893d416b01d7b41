using System;
using System.Linq;
using DRATERA.Urunler;
using DRATERA.Urunler.BirimSetiYonetimi;

namespace DRATERA.SiparisYonetimi
{
    /// <summary>
    /// Picks the unit a product comes in: the product's units are listed, and a double-click puts
    /// the chosen one on item (ANABIRIM_ID, BIRIM). Closed without a pick, item keeps its own.
    /// </summary>
    public partial class frmGetirilicekUrun : DevExpress.XtraEditors.XtraForm
    {
        public clsUrun item { get; set; }

        public frmGetirilicekUrun()
        {
            InitializeComponent();
        }

        private void frmGetirilicekUrun_Load(object sender, EventArgs e)
        {
            this.Text = item.MALZEME_KODU + " " + item.MALZEME_ACIKLAMASI;
            gridControl1.DataSource = item.BIRIMLER.Select(x => new { x.ID, BİRİM = x.Kodu, ÇARPAN = x.Carpan2 / x.Carpan1 }).ToList();
            gridView1.Columns[0].Visible = false;
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            if (gridView1.FocusedRowHandle < 0 || gridView1.FocusedRowHandle >= item.BIRIMLER.Count) return;
            clsBirim birim = item.BIRIMLER[gridView1.FocusedRowHandle];
            item.ANABIRIM_ID = birim.ID;
            item.BIRIM = birim.Kodu;
            this.Close();
        }
    }
}
