/*
 * Lists the still-open sales order lines of one product in one warehouse, lets the user tick
 * lines, and hands the ticked orders back to the caller. The caller sets UrunID and AmbarID before
 * showing the form, because Load reads them for the query. After the form closes, the caller reads
 * Secilenler, Secilenler_ and SiparisAnaMiktar. These three are filled only by btnTamam_Click, so
 * closing the form any other way leaves them as they were.
 */
using DRATERA.SiparisYonetimi;
using MyLibrary;
using System;
using System.Collections.Generic;
using System.Data;
using static MyLibrary.MyConnect;

namespace DRATERA.UretimYonetimi
{
    /// <summary>
    /// Open sales order lines of the product in the warehouse, to tie a production order to:
    /// the marked ones give the order IDs, their numbers and the quantity still to deliver in the
    /// product's base unit.
    /// </summary>
    public partial class frmBaglanacakSiparisler : DevExpress.XtraEditors.XtraForm
    {
        public int UrunID { get; set; }
        public int AmbarID { get; set; }
        /// <summary>
        /// Parallel with Secilenler_: the order number at index i belongs to the order ID at index
        /// i, and each order ID appears at most once.
        /// </summary>
        public List<int> Secilenler { get; } = new List<int>();
        public List<string> Secilenler_ { get; } = new List<string>();
        /// <summary>
        /// Sum of ANA MİKTAR over every ticked line, so two ticked lines of one order both count.
        /// </summary>
        public double SiparisAnaMiktar { get; set; }
        private DataTable _satirlar;

        public frmBaglanacakSiparisler()
        {
            InitializeComponent();
        }

        private void frmBaglanacakSiparisler_Load(object sender, EventArgs e)
        {
            string f = clsGenel.User.firmaBilgileri.FirmaKodu;
            // KALAN treats a NULL YUKLENEN_MIKTAR as 0. ANA MİKTAR converts it by CARPAN2 /
            // CARPAN1; for example, 5 left in a unit with 1 and 12 gives 5 * 12 / 1 = 60. Lines
            // from deleted or manually closed orders are excluded, as are lines with nothing left
            // to deliver. The rest are sorted by delivery date, then ID.
            _satirlar = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, $@"SELECT SB.ID, SB.FIS_NO AS [SİPARİŞ NO], CR.ACIKLAMASI AS [CARİ], SB.TESLIM_TARIHI AS [TESLİM TARİHİ],
SS.MIKTAR - ISNULL(SS.YUKLENEN_MIKTAR, 0) AS [KALAN], MB.KODU AS [BİRİM], (SS.MIKTAR - ISNULL(SS.YUKLENEN_MIKTAR, 0)) * MB.CARPAN2 / MB.CARPAN1 AS [ANA MİKTAR]
FROM LANRERO_{f}_SIPARIS_S AS SS INNER JOIN LANRERO_{f}_SIPARIS_B AS SB ON SS.BASLIK_ID = SB.ID
LEFT OUTER JOIN LANRERO_{f}_CARILER AS CR ON SB.CARI_ID = CR.ID LEFT OUTER JOIN LANRERO_{f}_MALZEME_BIRIMI AS MB ON SS.BIRIM_ID = MB.ID
WHERE SB.TUR = @TUR AND SB.AMBAR_ID = @AMBAR_ID AND SS.ITEM_ID = @ITEM_ID AND SB.SILEN_KULLANICI IS NULL AND ISNULL(SB.MANUEL_KAPAT, 0) = 0
AND SS.MIKTAR > ISNULL(SS.YUKLENEN_MIKTAR, 0) ORDER BY SB.TESLIM_TARIHI, SB.ID", CommandType.Text, 60, out MyConnect.Instance.exp,
                new KomutArgumanlari { Parametre = (int)sipTip.satis, ParametreAdi = "@TUR" },
                new KomutArgumanlari { Parametre = AmbarID, ParametreAdi = "@AMBAR_ID" },
                new KomutArgumanlari { Parametre = UrunID, ParametreAdi = "@ITEM_ID" });
            // Inserted at ordinal 1 so ID stays at 0 (hidden below) and the order number moves to
            // 2, which btnTamam_Click reads as r[2].
            _satirlar.Columns.Add("SEÇ", typeof(bool)).SetOrdinal(1);
            // A new column's cells start as DBNull; set them to false so every box starts
            // unchecked.
            foreach (DataRow r in _satirlar.Rows) r[1] = false;
            // Only the tick column can be edited.
            foreach (DataColumn c in _satirlar.Columns) c.ReadOnly = c.Ordinal != 1;
            gridControl1.DataSource = _satirlar;
            gridView1.Columns[0].Visible = false;
            gridView1.BestFitColumns();
        }

        private void btnTamam_Click(object sender, EventArgs e)
        {
            Secilenler.Clear();
            Secilenler_.Clear();
            SiparisAnaMiktar = 0;
            foreach (DataRow r in _satirlar.Select("[SEÇ] = true"))
            {
                // One order can have several lines for this product, so each order ID is added
                // only once, while its quantity is still summed below.
                if (!Secilenler.Contains(r[0]._ToIntegerR()))
                {
                    Secilenler.Add(r[0]._ToIntegerR());
                    Secilenler_.Add(r[2]._ToString());
                }
                SiparisAnaMiktar += r["ANA MİKTAR"]._ToDoubleR();
            }
            this.Close();
        }
    }
}
