/*
 * Lists the lots recorded against the lines of one shipment slip and prints them as labels. Load
 * reads each lot's item code, unit, quantity, slip date and lot number into _liste and shows them
 * read-only. Print copies every row of _liste into the report's dtBasim table and opens a preview,
 * so it relies on Load having filled _liste first.
 */
using System;
using System.Data;
using DRATERA.StokFisleri;
using MyLibrary;

namespace DRATERA.SevkiyatModulu
{
    /// <summary>
    /// The lots read on the lines of one shipment slip; print sends them to rptBasim, one label
    /// row per lot.
    /// </summary>
    public partial class frmLotBarkodlariniBas : DevExpress.XtraEditors.XtraForm
    {
        int _ID;
        DataTable _liste;

        public frmLotBarkodlariniBas(int ID)
        {
            InitializeComponent();
            _ID = ID;
        }

        private void frmLotBarkodlariniBas_Load(object sender, EventArgs e)
        {
            string f = clsGenel.User.firmaBilgileri.FirmaKodu;
            // A lot's own unit wins and the slip line's unit is used only when the lot has none
            // (ISNULL). Ordering by line id and then by lot number keeps each line's lots together
            // on the labels.
            _liste = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, $"SELECT MZ.KODU, MB.KODU AS BIRIM, SL.MIKTAR, SB.TARIH, SL.LOT_NO FROM LANRERO_{f}_SEVKIYAT_LOTLARI AS SL " +
                $"INNER JOIN LANRERO_{f}_SEVKIYAT_S AS SS ON SL.SATIR_ID = SS.ID INNER JOIN LANRERO_{f}_SEVKIYAT_B AS SB ON SS.BID = SB.ID " +
                $"LEFT OUTER JOIN LANRERO_{f}_MALZEME AS MZ ON SS.ITEM_ID = MZ.ID LEFT OUTER JOIN LANRERO_{f}_MALZEME_BIRIMI AS MB ON ISNULL(SL.BIRIM_ID, SS.BIRIM_ID) = MB.ID " +
                "WHERE SB.ID = @ID ORDER BY SS.ID, SL.LOT_NO", CommandType.Text, 60, out MyConnect.Instance.exp, new MyConnect.KomutArgumanlari { Parametre = _ID, ParametreAdi = "@ID" });
            gridControl1.DataSource = _liste;
            gridView1.OptionsBehavior.Editable = false;
        }

        private void btnYazdir_Click(object sender, EventArgs e)
        {
            rptBasim rpt = new rptBasim();
            // Columns are read by position in the SELECT order: 0 code, 1 unit, 2 quantity, 3
            // date, 4 lot number. The quantity goes in as an integer, and the date as
            // day/month/year text.
            foreach (DataRow r in _liste.Rows)
                rpt.dtsFisIslemleri1.dtBasim.AdddtBasimRow(r[0]._ToString(), r[1]._ToString(), r[2]._ToIntegerR(), r[3]._ToDateTimeR().ToString("dd/MM/yyyy"), r[4]._ToString());
            rpt.ShowPreviewDialog();
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
