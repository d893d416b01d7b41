using DevExpress.XtraEditors;
using DRATERA.Cariler;
using DRATERA.Language;
using MyLibrary;
using System;
using System.Data;
using System.Windows.Forms;

namespace DRATERA
{
    /// <summary>
    /// The products of a customer (LANRERO_&lt;firm code&gt;_CARI_URUNLERI): pick the customer to list
    /// them, add a product to it, delete the focused one.
    /// </summary>
    public partial class frmCariBazliUrunEkrani : XtraForm
    {
        public frmCariBazliUrunEkrani()
        {
            InitializeComponent();
        }

        private static string Firma { get { return "LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu; } }

        private void frmCariBazliUrunEkrani_Load(object sender, EventArgs e)
        {
            cmbUrun.DisplayMember = "ACIKLAMASI";
            cmbUrun.ValueMember = "ID";
            cmbUrun.DataSource = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT ID, KODU, ACIKLAMASI FROM " + Firma + "_MALZEME ORDER BY KODU", CommandType.Text, 60, out MyConnect.Instance.exp);
            cmbCari.DisplayMember = "ÜNVAN";
            cmbCari.ValueMember = "ID";
            cmbCari.DataSource = clsCariler.Instance.AktifCariGetir();
            VeriGetir();
        }

        private void VeriGetir()
        {
            gridControl1.DataSource = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect,
                "SELECT CU.ID, MZ.KODU AS [MALZEME KODU], MZ.ACIKLAMASI AS [MALZEME AÇIKLAMASI] FROM " + Firma + "_CARI_URUNLERI AS CU INNER JOIN " + Firma + "_MALZEME AS MZ ON CU.urunID = MZ.ID WHERE CU.cariID = @CARI_ID ORDER BY MZ.KODU",
                CommandType.Text, 60, out MyConnect.Instance.exp, new MyConnect.KomutArgumanlari { Parametre = cmbCari.SelectedValue._ToIntegerR(), ParametreAdi = "@CARI_ID" });
            gridView1.Columns[0].Visible = false;
            gridView1.BestFitColumns();
        }

        private void cmbCari_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbCari.DataSource != null) VeriGetir();
        }

        private void btnEkle_Click(object sender, EventArgs e)
        {
            if (cmbCari.SelectedValue == null || cmbUrun.SelectedValue == null)
            {
                MessageBox.Show("CARİ VE MALZEME BOŞ GEÇİLEMEZ.", clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "INSERT INTO " + Firma + "_CARI_URUNLERI (cariID, urunID, userID) VALUES (@CARI_ID, @URUN_ID, @USER_ID)", CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { Parametre = cmbCari.SelectedValue._ToIntegerR(), ParametreAdi = "@CARI_ID" },
                new MyConnect.KomutArgumanlari { Parametre = cmbUrun.SelectedValue._ToIntegerR(), ParametreAdi = "@URUN_ID" },
                new MyConnect.KomutArgumanlari { Parametre = clsGenel.User.ID, ParametreAdi = "@USER_ID" });
            VeriGetir();
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            if (gridView1.RowCount > 0 && MessageBox.Show("SEÇİLEN ÜRÜN CARİDEN ÇIKARILACAKTIR.\nONAYLIYOR MUSUNUZ?", clsLang.Instance.dilGetir(3005), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "DELETE FROM " + Firma + "_CARI_URUNLERI WHERE ID = @ID", CommandType.Text, 60, out MyConnect.Instance.exp,
                    new MyConnect.KomutArgumanlari { Parametre = gridView1.GetFocusedRowCellValue(gridView1.Columns[0])._ToIntegerR(), ParametreAdi = "@ID" });
                VeriGetir();
            }
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
