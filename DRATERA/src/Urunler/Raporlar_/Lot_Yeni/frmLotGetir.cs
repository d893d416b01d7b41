using System;
using DevExpress.XtraEditors;

namespace DRATERA.Urunler.Raporlar_.Lot_Yeni
{
    /// <summary>
    /// The product's lots with what came in, went out and remains. The first argument is the
    /// warehouse the depot screens pass; the product list passes 0, which shows every warehouse.
    /// </summary>
    public partial class frmLotGetir : XtraForm
    {
        private readonly int _ambarID;
        private readonly int _itemID;

        public frmLotGetir(int _TabAcFlag, int _ItemId)
        {
            InitializeComponent();
            _ambarID = _TabAcFlag;
            _itemID = _ItemId;
        }

        private void frmLotGetir_Load(object sender, EventArgs e)
        {
            gridControl1.DataSource = clsLotYeni.Instance.LotListesi(_ambarID, _itemID);
            gridView1.BestFitColumns();
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
