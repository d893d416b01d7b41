/*
 * Manages the links between products and addresses for the user's warehouse. Loading fills the
 * product and address lists, then calls VeriGetir to show the current links. Adding inserts the
 * chosen product, the chosen address and the user's warehouse; removing deletes the focused row by
 * its hidden ID. Each change calls VeriGetir again, so the grid reflects the table.
 */
using System;
using System.Data;
using DevExpress.XtraEditors;
using MyLibrary;

namespace DRATERA.Raporlar.StokRaporlari.AdresRaporlari
{
    /// <summary>
    /// The addresses set for the products in the user's warehouse (LANRERO_URUN_ADRESLERI): a
    /// product is given an address or has one taken away.
    /// </summary>
    public partial class frmUrunAdresYonetimi : XtraForm
    {
        public frmUrunAdresYonetimi()
        {
            InitializeComponent();
        }

        private void frmUrunAdresYonetimi_Load(object sender, EventArgs e)
        {
            // The firm code picks the firm's own tables through string.Format.
            string frm = clsGenel.User.firmaBilgileri.FirmaKodu;
            cmbUrun.DisplayMember = "URUN";
            cmbUrun.ValueMember = "ID";
            // The product list shows "(KODU) ACIKLAMASI" and yields the product ID as its value.
            cmbUrun.DataSource = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, string.Format("SELECT ID, '(' + KODU + ') ' + ACIKLAMASI AS URUN FROM LANRERO_{0}_MALZEME ORDER BY KODU", frm), CommandType.Text, 60, out MyConnect.Instance.exp);
            cmbAdres.DisplayMember = "KODU";
            cmbAdres.ValueMember = "BOLUM_ID";
            // Only the addresses of the user's warehouse that have a BOLUM_ID are offered, because
            // BOLUM_ID is the value stored in the link.
            cmbAdres.DataSource = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT BOLUM_ID, KODU FROM ADRESLER WHERE AMBAR_ID = @AMBAR_ID AND BOLUM_ID IS NOT NULL ORDER BY KODU", CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { Parametre = clsGenel.User.ambarBilgileri.DEPO_ID, ParametreAdi = "@AMBAR_ID" });
            VeriGetir();
        }

        private void VeriGetir()
        {
            // Left joins keep a link whose product or address row is missing; its names then show
            // empty.
            gridControl1.DataSource = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, string.Format(@"SELECT UA.ID, MZ.KODU AS [ÜRÜN KODU], MZ.ACIKLAMASI AS [ÜRÜN], AD.KODU AS [ADRES KODU], AD.AÇIKLAMASI AS [ADRES]
FROM LANRERO_{0}_URUN_ADRESLERI AS UA LEFT OUTER JOIN LANRERO_{0}_MALZEME AS MZ ON UA.URUN_ID = MZ.ID LEFT OUTER JOIN dbo.ADRESLER AS AD ON UA.BOLUM_ID = AD.BOLUM_ID
WHERE UA.AMBAR_ID = @AMBAR_ID ORDER BY MZ.KODU, AD.KODU", clsGenel.User.firmaBilgileri.FirmaKodu), CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { Parametre = clsGenel.User.ambarBilgileri.DEPO_ID, ParametreAdi = "@AMBAR_ID" });
            // ID stays in the row data because the delete step reads it from the focused row.
            gridView1.Columns["ID"].Visible = false;
            gridView1.BestFitColumns();
        }

        private void btnEkle_Click(object sender, EventArgs e)
        {
            // Nothing is inserted when either list has no selection, for example when it loaded
            // empty.
            if (cmbUrun.SelectedValue == null || cmbAdres.SelectedValue == null)
                return;
            // The warehouse always comes from the user's settings, not from a list, so links can
            // only be made in that warehouse.
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, string.Format("INSERT INTO LANRERO_{0}_URUN_ADRESLERI (URUN_ID, BOLUM_ID, AMBAR_ID) VALUES (@URUN_ID, @BOLUM_ID, @AMBAR_ID)", clsGenel.User.firmaBilgileri.FirmaKodu), CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { Parametre = cmbUrun.SelectedValue, ParametreAdi = "@URUN_ID" },
                new MyConnect.KomutArgumanlari { Parametre = cmbAdres.SelectedValue, ParametreAdi = "@BOLUM_ID" },
                new MyConnect.KomutArgumanlari { Parametre = clsGenel.User.ambarBilgileri.DEPO_ID, ParametreAdi = "@AMBAR_ID" });
            VeriGetir();
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            // With no rows there is no focused row to read an ID from.
            if (gridView1.RowCount == 0)
                return;
            // Deletes exactly the focused row, found by its ID.
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, string.Format("DELETE FROM LANRERO_{0}_URUN_ADRESLERI WHERE ID = @ID", clsGenel.User.firmaBilgileri.FirmaKodu), CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { Parametre = gridView1.GetFocusedRowCellValue(gridView1.Columns["ID"])._ToIntegerR(), ParametreAdi = "@ID" });
            VeriGetir();
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            clsGenel.SaveFileGridToExcel(gridView1);
        }
    }
}
