/*
 * Shows one product's address lines in one warehouse, with the ids fixed when the form is built.
 * On load, a single parameterized query fills the grid. The quantity column is then formatted to
 * the user's decimal count and summed in the footer, so the footer shows the net amount held on
 * addresses.
 */
using System;
using System.Data;
using DevExpress.XtraEditors;
using MyLibrary;

namespace DRATERA.Raporlar.StokRaporlari.AdresRaporlari
{
    /// <summary>
    /// The address lines of a product in one warehouse, one row per placement or removal: date,
    /// slip, address, lot and the quantity in the product's main unit, removals negative.
    /// </summary>
    public partial class frmDepoAdresMiktarlari : XtraForm
    {
        /// <summary>
        /// Set only in the constructor and used only as the query's parameters.
        /// </summary>
        private readonly int _itemID;
        private readonly int _ambarID;

        public frmDepoAdresMiktarlari(int itemID, int ambarID)
        {
            InitializeComponent();
            _itemID = itemID;
            _ambarID = ambarID;
        }

        private void frmDepoAdresMiktarlari_Load(object sender, EventArgs e)
        {
            // The firm code is spliced into the table names, while item and warehouse go as
            // parameters. The quantity becomes MIKTAR * (CARPAN_2 / CARPAN_1), negated when G_C is
            // not 0; for example, 3 with factors 12 and 1 gives 36, or -36 for a removal. Left
            // joins keep a line even when its address, slip or unit is missing.
            gridControl1.DataSource = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, string.Format(@"SELECT AR.ID, AR.TARIH AS [TARİH], FB.FIS_NO AS [FİŞ NO],
AD.KODU AS [ADRES KODU], AD.AÇIKLAMASI AS [ADRES], AR.LOT_NO AS [LOT NO],
CASE AR.G_C WHEN 0 THEN AR.MIKTAR * (AR.CARPAN_2 / AR.CARPAN_1) ELSE AR.MIKTAR * (AR.CARPAN_2 / AR.CARPAN_1) * -1 END AS [MİKTAR], MB.KODU AS [BİRİM]
FROM LANRERO_{0}_ADRES_SATIRLARI AS AR LEFT OUTER JOIN dbo.ADRESLER AS AD ON AR.ADRESID = AD.BOLUM_ID
LEFT OUTER JOIN LANRERO_{0}_FSATIR AS FS ON AR.FSATIR_ID = FS.ID LEFT OUTER JOIN LANRERO_{0}_FBASLIK AS FB ON FS.BASLIK_ID = FB.ID
LEFT OUTER JOIN LANRERO_{0}_MALZEME AS MZ ON AR.ITEM_ID = MZ.ID LEFT OUTER JOIN LANRERO_{0}_MALZEME_BIRIMI AS MB ON MZ.ANABIRIM_ID = MB.ID
WHERE AR.ITEM_ID = @ITEM_ID AND AR.AMBAR_ID = @AMBAR_ID ORDER BY AR.TARIH, AR.ID", clsGenel.User.firmaBilgileri.FirmaKodu), CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { Parametre = _itemID, ParametreAdi = "@ITEM_ID" },
                new MyConnect.KomutArgumanlari { Parametre = _ambarID, ParametreAdi = "@AMBAR_ID" });
            // Columns are addressed by position in the SELECT: 0 is ID and 6 is MİKTAR, so
            // reordering the SELECT breaks these lines.
            gridView1.Columns[0].Visible = false;
            gridView1.Columns[6].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // With VirguldenSonraHane set to 2, for example, the format becomes "{0:n2}".
            gridView1.Columns[6].DisplayFormat.FormatString = "{0:n" + clsGenel.User.genelParametreler.VirguldenSonraHane + "}";
            gridView1.Columns[6].Summary.Add(DevExpress.Data.SummaryItemType.Sum, gridView1.Columns[6].FieldName, "{0:n" + clsGenel.User.genelParametreler.VirguldenSonraHane + "}");
            gridView1.BestFitColumns();
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
