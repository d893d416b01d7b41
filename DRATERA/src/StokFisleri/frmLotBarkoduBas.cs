/*
 * Lists the lot records on the lines of the slips whose IDs the form is given, and prints them.
 * The constructor stores the ID list. Load queries once, into a table that both the grid and the
 * print button read. Printing copies that table's rows into the report, so it depends on Load
 * having run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using MyLibrary;

namespace DRATERA.StokFisleri
{
    /// <summary>
    /// The lots on the lines of the given slips; print sends them to rptBasim, one label row per
    /// lot.
    /// </summary>
    public partial class frmLotBarkoduBas : DevExpress.XtraEditors.XtraForm
    {
        private readonly List<int> _fisler;
        private DataTable _liste;

        public frmLotBarkoduBas(List<int> fisIDler)
        {
            InitializeComponent();
            _fisler = fisIDler;
        }

        private void frmLotBarkoduBas_Load(object sender, EventArgs e)
        {
            string f = clsGenel.User.firmaBilgileri.FirmaKodu;
            // The print step reads the columns by position (code, unit, quantity, date, lot), so
            // changing the order of this SELECT changes what lands in each label field; an empty
            // ID list still yields a valid IN (0) clause.
            _liste = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, $"SELECT MZ.KODU, MB.KODU AS BIRIM, ST.MIKTAR, FB.TARIH, ST.LOT_NO FROM LANRERO_{f}_SERILOT AS ST " +
                $"INNER JOIN LANRERO_{f}_FSATIR AS FS ON ST.SATIR_ID = FS.ID INNER JOIN LANRERO_{f}_FBASLIK AS FB ON FS.BASLIK_ID = FB.ID " +
                $"LEFT OUTER JOIN LANRERO_{f}_MALZEME AS MZ ON FS.ITEM_ID = MZ.ID LEFT OUTER JOIN LANRERO_{f}_MALZEME_BIRIMI AS MB ON FS.BIRIM_ID = MB.ID " +
                $"WHERE FB.ID IN ({string.Join(",", _fisler.Select(x => x._ToIntegerR()).DefaultIfEmpty(0))}) ORDER BY FB.ID, FS.SATIR_NO, ST.LOT_NO", CommandType.Text, 60, out MyConnect.Instance.exp);
            gridControl1.DataSource = _liste;
            gridView1.OptionsBehavior.Editable = false;
        }

        private void btnYazdir_Click(object sender, EventArgs e)
        {
            rptBasim rpt = new rptBasim();
            // Each grid row becomes one report row, with its date written as text, for example a
            // TARIH of the 5th of March of any year prints as 05/03/yyyy.
            foreach (DataRow r in _liste.Rows)
                rpt.dtsFisIslemleri1.dtBasim.AdddtBasimRow(r[0]._ToString(), r[1]._ToString(), r[2]._ToIntegerR(), r[3]._ToDateTimeR().ToString("dd/MM/yyyy"), r[4]._ToString());
            rpt.ShowPreviewDialog();
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
