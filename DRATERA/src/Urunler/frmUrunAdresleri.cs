/*
 * The form takes its two filters in the constructor and runs one grouped query on Load. It binds
 * the result straight to the read-only grid, and closing is its only other action. The column
 * setup after binding addresses columns by position. If the SELECT list changes, the indexes must
 * change with it.
 */
using System;
using System.Data;
using DevExpress.XtraEditors;
using MyLibrary;

namespace DRATERA.Urunler
{
    /// <summary>
    /// What stands on the addresses: the product's quantity per warehouse, address and lot, summed
    /// from the address lines (LANRERO_ADRES_SATIRLARI, in the product's main unit, outs taken
    /// off); addresses that come to zero are left out. itemID or ambarID 0 takes them all.
    /// </summary>
    public partial class frmUrunAdresleri : XtraForm
    {
        /// <summary>
        /// A value of 0 is passed to the query as is and turns the item filter off.
        /// </summary>
        private readonly int _itemID;
        private readonly int _ambarID;

        public frmUrunAdresleri(int itemID, int ambarID)
        {
            InitializeComponent();
            _itemID = itemID;
            _ambarID = ambarID;
        }

        private void frmUrunAdresleri_Load(object sender, EventArgs e)
        {
            // Each line is brought to the main unit as MIKTAR * (CARPAN_2 / CARPAN_1) and added
            // when G_C is 0, subtracted for any other G_C. For example, MIKTAR 2 with CARPAN_2 12
            // and CARPAN_1 1 counts +24 or -24. The firm code is formatted into the table names,
            // while firm, item and warehouse go in as parameters. The WHERE on AM.FIRMA_ID also
            // drops lines whose warehouse has no match in LANRERO_AMBARLAR.
            gridControl1.DataSource = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, string.Format(@"SELECT AR.AMBAR_ID, AR.ITEM_ID, AR.ADRESID,
'(' + AM.KODU + ') ' + AM.ACIKLAMASI AS AMBAR, MZ.KODU AS [ÜRÜN KODU], MZ.ACIKLAMASI AS [ÜRÜN], AD.KODU AS [ADRES KODU], AD.AÇIKLAMASI AS [ADRES],
AR.LOT_NO AS [LOT NO], SUM(CASE AR.G_C WHEN 0 THEN AR.MIKTAR * (AR.CARPAN_2 / AR.CARPAN_1) ELSE AR.MIKTAR * (AR.CARPAN_2 / AR.CARPAN_1) * -1 END) AS [MİKTAR], MB.KODU AS [BİRİM]
FROM LANRERO_{0}_ADRES_SATIRLARI AS AR LEFT OUTER JOIN dbo.ADRESLER AS AD ON AR.ADRESID = AD.BOLUM_ID
LEFT OUTER JOIN LANRERO_AMBARLAR AS AM ON AR.AMBAR_ID = AM.ID LEFT OUTER JOIN LANRERO_{0}_MALZEME AS MZ ON AR.ITEM_ID = MZ.ID
LEFT OUTER JOIN LANRERO_{0}_MALZEME_BIRIMI AS MB ON MZ.ANABIRIM_ID = MB.ID
WHERE AM.FIRMA_ID = @FIRMA_ID AND (@ITEM_ID = 0 OR AR.ITEM_ID = @ITEM_ID) AND (@AMBAR_ID = 0 OR AR.AMBAR_ID = @AMBAR_ID)
GROUP BY AR.AMBAR_ID, AR.ITEM_ID, AR.ADRESID, AM.KODU, AM.ACIKLAMASI, MZ.KODU, MZ.ACIKLAMASI, AD.KODU, AD.AÇIKLAMASI, AR.LOT_NO, MB.KODU
HAVING SUM(CASE AR.G_C WHEN 0 THEN AR.MIKTAR * (AR.CARPAN_2 / AR.CARPAN_1) ELSE AR.MIKTAR * (AR.CARPAN_2 / AR.CARPAN_1) * -1 END) <> 0
ORDER BY AM.KODU, MZ.KODU, AD.KODU, AR.LOT_NO", clsGenel.User.firmaBilgileri.FirmaKodu), CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { Parametre = clsGenel.User.firmaBilgileri.FirmaID, ParametreAdi = "@FIRMA_ID" },
                new MyConnect.KomutArgumanlari { Parametre = _itemID, ParametreAdi = "@ITEM_ID" },
                new MyConnect.KomutArgumanlari { Parametre = _ambarID, ParametreAdi = "@AMBAR_ID" });
            // Columns 0 to 2 are AMBAR_ID, ITEM_ID and ADRESID, kept for keys and hidden from the
            // user.
            gridView1.Columns[0].Visible = gridView1.Columns[1].Visible = gridView1.Columns[2].Visible = false;
            // Column 9 is MİKTAR in the SELECT order (AMBAR_ID 0 … LOT NO 8, MİKTAR 9, BİRİM 10).
            gridView1.Columns[9].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // The decimal count comes from the user's parameters. For example, 2 gives "{0:n2}",
            // so 1234.5 shows with two decimals and the culture's group separator.
            gridView1.Columns[9].DisplayFormat.FormatString = "{0:n" + clsGenel.User.genelParametreler.VirguldenSonraHane + "}";
            // The footer sum uses the same format; the designer turns ShowFooter on so this total
            // is visible.
            gridView1.Columns[9].Summary.Add(DevExpress.Data.SummaryItemType.Sum, gridView1.Columns[9].FieldName, "{0:n" + clsGenel.User.genelParametreler.VirguldenSonraHane + "}");
            gridView1.BestFitColumns();
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
