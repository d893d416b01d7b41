using System;
using System.Collections.Generic;
using DRATERA.Language;

namespace DRATERA.Sevkiyat_Vol_2.Toplama
{
    /// <summary>
    /// The addresses of the warehouse that hold the line's item (only the line's lots when it is
    /// lot tracked), with the quantity to pick from each in SecilenMiktar.
    /// </summary>
    public partial class frmLotListesi : DevExpress.XtraEditors.XtraForm
    {
        public int SatirID { get; set; }
        public int AmbarID { get; set; }
        public int ItemID { get; set; }
        public int BirimID { get; set; }
        public bool LotTakipli { get; set; }
        public List<clsSevkiyatView> liste;

        public frmLotListesi()
        {
            InitializeComponent();
            btnSec.Caption = clsLang.Instance.dilGetir(2481);
            btnKapat.Caption = clsLang.Instance.dilGetir(3058);
        }

        private void frmLotListesi_Load(object sender, EventArgs e)
        {
            liste = LotTakipli ? clsSevkiyatYonetimiVol2.Instance.SevkiyatGetirLstAmbardakiLotluUrun(AmbarID, ItemID, SatirID)
                               : clsSevkiyatYonetimiVol2.Instance.SevkiyatGetirLstAmbardakiUrun(AmbarID, ItemID, SatirID);
            gridControl1.DataSource = liste;
            // Columns follow clsSevkiyatView: the ids and ratios (0 to 6) are hidden and only the
            // picked quantity (11) is edited.
            for (int i = 0; i < gridView1.Columns.Count; i++)
            {
                gridView1.Columns[i].Visible = i > 6;
                gridView1.Columns[i].OptionsColumn.AllowEdit = i == 11;
            }
            gridView1.Columns[7].Caption = clsLang.Instance.dilGetir(3409);
            gridView1.Columns[9].Visible = LotTakipli;
            gridView1.Columns[9].Caption = clsLang.Instance.dilGetir(2425);
            gridView1.Columns[10].Caption = clsLang.Instance.dilGetir(2674);
            gridView1.BestFitColumns();
        }

        private void btnSec_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        private void btnKapat_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            liste = null;
            Close();
        }
    }
}
