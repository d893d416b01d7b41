using System;
using DevExpress.XtraEditors;

namespace DRATERA.Urunler.Raporlar_.Lot_Yeni
{
    /// <summary>
    /// The product's lots in the warehouse split by the customer each lot is kept for.
    /// </summary>
    public partial class frmLotGetirCarili : XtraForm
    {
        private readonly int _ambarID;
        private readonly int _itemID;

        public frmLotGetirCarili(int ambarID, int itemID)
        {
            InitializeComponent();
            _ambarID = ambarID;
            _itemID = itemID;
        }

        private void frmLotGetirCarili_Load(object sender, EventArgs e)
        {
            gridControl1.DataSource = clsLotYeni.Instance.CariliLotListesi(_ambarID, _itemID);
            gridView1.BestFitColumns();
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
