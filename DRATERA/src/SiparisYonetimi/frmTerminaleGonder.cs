/*
 * Assigns a batch of orders to one warehouse staff member. On load it lists the users whose
 * DEPO_ID is the given warehouse, decrypting the user-name column so it can be shown. On save it
 * reads the id of the focused user and writes it to DEPO_PERSONELI on each listed order row in the
 * firm's SIPARIS_B table, then closes.
 */
using System;
using System.Data;
using System.Linq;
using MyLibrary;

namespace DRATERA.SiparisYonetimi
{
    /// <summary>
    /// The staff of the warehouse; saving hands the given orders (comma separated ids, a leading
    /// 0 meaning none) to the focused one for the terminal. _CikisYeri 1: sales orders.
    /// </summary>
    public partial class frmTerminaleGonder : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Comma-separated order ids, e.g. "0,15,22"; only the positive ones are updated.
        /// </summary>
        string _IDLER;
        int _CikisYeri, _AmbarId;

        public frmTerminaleGonder(string IDLER, int _CikisYeri, int AmbarId)
        {
            InitializeComponent();
            _IDLER = IDLER;
            this._CikisYeri = _CikisYeri;
            _AmbarId = AmbarId;
        }

        private void frmTerminaleGonder_Load(object sender, EventArgs e)
        {
            // Column order matters: index 0 is the hidden ID and index 2 is the user name that is
            // decrypted below.
            DataTable dt = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT ID, UNVAN AS PERSONEL, KULLANICI_ADI AS [KULLANICI ADI] FROM LANRERO_KULLANICILAR WHERE DEPO_ID = @AMBAR_ID ORDER BY UNVAN",
                CommandType.Text, 60, out MyConnect.Instance.exp, new MyConnect.KomutArgumanlari { Parametre = _AmbarId, ParametreAdi = "@AMBAR_ID" });
            // The user name is stored encrypted, so each row is decrypted in the table before
            // binding, using the fixed second argument.
            foreach (DataRow satir in dt.Rows) satir[2] = MyCrypto.Instance.SifreyiCoz(satir[2]._ToString(), "USERNAME_SALT_PLACEHOLDER");
            gridControl1.DataSource = dt;
            // The grid is read-only; it serves only to pick a row.
            gridView1.OptionsBehavior.Editable = false;
            gridView1.Columns[0].Visible = false;
            gridView1.BestFitColumns();
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            if (gridView1.RowCount == 0) return;
            // The user is taken from the focused row, not from any selection of several rows.
            int personel = gridView1.GetFocusedRowCellValue(gridView1.Columns[0])._ToIntegerR();
            // For "0,15,22" this runs two updates, for ids 15 and 22; the 0 is dropped by the x >
            // 0 filter.
            foreach (int id in _IDLER.Split(',').Select(x => x._ToIntegerR()).Where(x => x > 0))
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "UPDATE LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_SIPARIS_B SET DEPO_PERSONELI = @PERSONEL WHERE ID = @ID", CommandType.Text, 60, out MyConnect.Instance.exp,
                    new MyConnect.KomutArgumanlari { Parametre = personel, ParametreAdi = "@PERSONEL" },
                    new MyConnect.KomutArgumanlari { Parametre = id, ParametreAdi = "@ID" });
            // Save closes the form without reporting the result of each update.
            Close();
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
