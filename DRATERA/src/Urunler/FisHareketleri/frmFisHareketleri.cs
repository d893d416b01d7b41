/*
 * Shows one product's stock-view rows in a read-only grid, either for every warehouse or for one.
 * Each row is joined to its slip header, slip type, warehouse and the product's main unit, and the
 * footer totals the quantity column. The caller builds the form with the product ID and must set
 * AmbarID before the form is shown, because Load reads it.
 */
using System;
using System.Data;
using DevExpress.XtraEditors;
using MyLibrary;

namespace DRATERA.Urunler.FisHareketleri
{
    /// <summary>
    /// The slip lines behind a product's quantity in one warehouse (AmbarID, 0 for all), oldest
    /// first, each in the product's main unit and signed as the stock view counts it.
    /// </summary>
    public partial class frmFisHareketleri : XtraForm
    {
        private readonly int _itemID;

        public int AmbarID { get; set; }

        public frmFisHareketleri(int itemID)
        {
            InitializeComponent();
            _itemID = itemID;
        }

        private void frmFisHareketleri_Load(object sender, EventArgs e)
        {
            // Slip type 5152 is labelled "AMBAR TRANSFER" instead of its joined type name.
            // Ordering by date and then by row ID keeps lines from the same day in row order.
            gridControl1.DataSource = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, string.Format(@"SELECT ST.FIS_ID, ST.TARIH AS [TARİH], FB.FIS_NO AS [FİŞ NO], FB.BELGE_NO AS [BELGE NO],
CASE FB.TUR WHEN 5152 THEN 'AMBAR TRANSFER' ELSE FT.NAME_ END AS [FİŞ TÜRÜ], '(' + AM.KODU + ') ' + AM.ACIKLAMASI AS AMBAR, ST.[BIRIM ADET] AS [MİKTAR], MB.KODU AS [BİRİM]
FROM LANRERO_VW_{0}_STOK AS ST LEFT OUTER JOIN LANRERO_{0}_FBASLIK AS FB ON ST.FIS_ID = FB.ID
LEFT OUTER JOIN LANRERO_FIS_TURLERI AS FT ON FT.NR = FB.TUR LEFT OUTER JOIN LANRERO_AMBARLAR AS AM ON ST.AMBAR_ID = AM.ID
LEFT OUTER JOIN LANRERO_{0}_MALZEME AS MZ ON ST.ITEM_ID = MZ.ID LEFT OUTER JOIN LANRERO_{0}_MALZEME_BIRIMI AS MB ON MZ.ANABIRIM_ID = MB.ID
WHERE ST.ITEM_ID = @ITEM_ID AND (@AMBAR_ID = 0 OR ST.AMBAR_ID = @AMBAR_ID) ORDER BY ST.TARIH, ST.SATIR_ID", clsGenel.User.firmaBilgileri.FirmaKodu), CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { Parametre = _itemID, ParametreAdi = "@ITEM_ID" },
                new MyConnect.KomutArgumanlari { Parametre = AmbarID, ParametreAdi = "@AMBAR_ID" });
            // Column indexes follow the SELECT list: 0 is FIS_ID, which is hidden but kept in the
            // data, and 6 is MİKTAR.
            gridView1.Columns[0].Visible = false;
            gridView1.Columns[6].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // The number of decimals comes from the user's general parameters. For example, 2
            // gives "{0:n2}", and 1234.5 then shows as 1,234.50 under an English culture.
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
