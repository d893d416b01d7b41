/*
 * Lists each registered terminal with its decrypted board serials and flags the row whose serials
 * match this computer. It then sets the number of listed rows against the licensed terminal count.
 */
using DevExpress.XtraEditors;
using DRATERA.Language;
using MyLibrary;
using System;
using System.Data;

namespace DRATERA.YonetimPaneli.Lisans
{
    /// <summary>
    /// The terminals registered in LANRERO_TERMINAL against the licensed terminal count (ELTER).
    /// </summary>
    public partial class frmLisansPlatform : XtraForm
    {
        public frmLisansPlatform()
        {
            InitializeComponent();
        }

        private void frmLisansPlatform_Load(object sender, EventArgs e)
        {
            Text = clsLang.Instance.dilGetir(3029);
            // ANAKART holds the board serials encrypted as tbl_LANRERO_TERMINAL registers them.
            string buMakine = clsLisansx.Instance.getBoardSerials();
            DataTable liste = new DataTable();
            liste.Columns.Add("ID", typeof(int));
            liste.Columns.Add("ANAKART");
            liste.Columns.Add("BU BİLGİSAYAR", typeof(bool));
            foreach (DataRow satir in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT ID, ANAKART FROM LANRERO_TERMINAL ORDER BY ID", CommandType.Text, 60, out MyConnect.Instance.exp).Rows)
            {
                string anakart = MyCrypto.Instance.SifreyiCoz(satir["ANAKART"]._ToString(), "@LANRERO_%");
                liste.Rows.Add(satir["ID"]._ToIntegerR(), anakart, anakart == buMakine);
            }
            gridControl1.DataSource = liste;
            gridView1.BestFitColumns();

            // With several licence rows, the largest ELTER is taken as the licensed count.
            int elter = MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "SELECT MAX(ELTER) FROM LANRERO_LICENCE", CommandType.Text, 60, out MyConnect.Instance.exp);
            // Example: ELTER 5 and three listed terminals give "LİSANSLI TERMİNAL: 5   KAYITLI
            // TERMİNAL: 3".
            lblDurum.Text = string.Format("LİSANSLI TERMİNAL: {0}   KAYITLI TERMİNAL: {1}", elter, liste.Rows.Count);
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
