/*
 * Lists each open sales order line of one warehouse of the current company in a read-only grid,
 * with its ordered, loaded and remaining quantity. Load fills the warehouse combo and preselects
 * the user's own warehouse when a positive id is on record. It hooks Listele to selection changes
 * only after that, so binding triggers no reload, and Listele runs one query for the chosen
 * warehouse.
 */
using System;
using System.Data;
using MyLibrary;

namespace DRATERA.SevkiyatModulu
{
    /// <summary>
    /// The lines of the chosen warehouse's sales orders with something left to ship: ordered,
    /// loaded and left.
    /// </summary>
    public partial class frmSevkiyataHazirSiparislerDetayli : DevExpress.XtraEditors.XtraForm
    {
        public frmSevkiyataHazirSiparislerDetayli()
        {
            InitializeComponent();
        }

        private void frmSevkiyataHazirSiparislerDetayli_Load(object sender, EventArgs e)
        {
            cmbAmbar.DisplayMember = "ACIKLAMASI";
            cmbAmbar.ValueMember = "ID";
            cmbAmbar.DataSource = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT ID, ACIKLAMASI FROM LANRERO_AMBARLAR WHERE FIRMA_ID = @FIRMA_ID ORDER BY ACIKLAMASI", CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { Parametre = clsGenel.User.firmaBilgileri.FirmaID, ParametreAdi = "@FIRMA_ID" });
            if (clsGenel.User.ambarBilgileri != null && clsGenel.User.ambarBilgileri.DEPO_ID > 0) cmbAmbar.SelectedValue = clsGenel.User.ambarBilgileri.DEPO_ID;
            cmbAmbar.SelectedIndexChanged += (s, a) => Listele();
            Listele();
        }

        void Listele()
        {
            // Table names carry the company code, so it is joined into the SQL text, since
            // parameters can't name tables.
            string f = clsGenel.User.firmaBilgileri.FirmaKodu;
            // A line shows only while ordered exceeds loaded, and a null loaded amount counts as
            // 0. Ordered 10 with loaded null shows loaded 0 and left 10, while ordered 10 with
            // loaded 10 drops out. Deleted and manually closed orders are excluded, outer joins
            // keep lines with no matching customer, product or unit, and the sort keeps each
            // order's lines together by delivery date.
            gridControl1.DataSource = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT SS.ID, SB.FIS_NO AS [SİPARİŞ NO], CR.ACIKLAMASI AS CARİ, SB.TESLIM_TARIHI AS [TESLİM TARİHİ], MZ.KODU AS [ÜRÜN KODU], MZ.ACIKLAMASI AS ÜRÜN, MB.KODU AS BİRİM, " +
                "SS.MIKTAR AS [SİPARİŞ MİKTARI], ISNULL(SS.YUKLENEN_MIKTAR, 0) AS [YÜKLENEN MİKTAR], SS.MIKTAR - ISNULL(SS.YUKLENEN_MIKTAR, 0) AS [KALAN MİKTAR] " +
                "FROM LANRERO_" + f + "_SIPARIS_S AS SS INNER JOIN LANRERO_" + f + "_SIPARIS_B AS SB ON SS.BASLIK_ID = SB.ID LEFT OUTER JOIN LANRERO_" + f + "_CARILER AS CR ON SB.CARI_ID = CR.ID " +
                "LEFT OUTER JOIN LANRERO_" + f + "_MALZEME AS MZ ON SS.ITEM_ID = MZ.ID LEFT OUTER JOIN LANRERO_" + f + "_MALZEME_BIRIMI AS MB ON SS.BIRIM_ID = MB.ID " +
                "WHERE SB.TUR = @TUR AND SB.AMBAR_ID = @AMBAR_ID AND SB.SILEN_KULLANICI IS NULL AND SB.MANUEL_KAPAT = 0 AND SS.MIKTAR > ISNULL(SS.YUKLENEN_MIKTAR, 0) ORDER BY SB.TESLIM_TARIHI, SB.ID, SS.ID",
                CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { Parametre = (int)SiparisYonetimi.sipTip.satis, ParametreAdi = "@TUR" },
                new MyConnect.KomutArgumanlari { Parametre = cmbAmbar.SelectedValue._ToIntegerR(), ParametreAdi = "@AMBAR_ID" });
            gridView1.OptionsBehavior.Editable = false;
            gridView1.Columns[0].Visible = false;
            gridView1.BestFitColumns();
        }
    }
}
