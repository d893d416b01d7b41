using System;
using System.Collections.Generic;
using System.Data;
using DRATERA.Language;
using MyLibrary;

namespace DRATERA.Sevkiyat_Vol_2.Toplama
{
    /// <summary>
    /// The addresses of one warehouse, with the quantity to put on each; Liste hands back the
    /// chosen ones as (address id, code, description, quantity).
    /// </summary>
    public partial class frmAdresListesi : DevExpress.XtraEditors.XtraForm
    {
        public int AmbarID { get; set; }
        public bool TopluAtama { get; set; }
        public List<Tuple<int, string, string, double>> Liste;
        DataTable tablo;

        public frmAdresListesi()
        {
            InitializeComponent();
            btnSec.Caption = clsLang.Instance.dilGetir(2481);
            btnKapat.Caption = clsLang.Instance.dilGetir(3058);
        }

        private void frmAdresListesi_Load(object sender, EventArgs e)
        {
            tablo = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT BOLUM_ID, KODU, AÇIKLAMASI, BARKOD, CONVERT(FLOAT, 0) AS MİKTAR FROM ADRESLER WHERE AMBAR_ID = @AMBAR_ID AND BOLUM_ID IS NOT NULL ORDER BY KODU",
                CommandType.Text, 60, out MyConnect.Instance.exp, new MyConnect.KomutArgumanlari { Parametre = AmbarID, ParametreAdi = "@AMBAR_ID" });
            tablo.Columns[4].ReadOnly = false;
            gridControl1.DataSource = tablo;
            gridView1.Columns[0].Visible = false;
            for (int i = 0; i < 4; i++)
                gridView1.Columns[i].OptionsColumn.AllowEdit = false;
            // Bulk assignment takes one address for every line, so no quantity is asked.
            gridView1.Columns[4].Visible = !TopluAtama;
            gridView1.BestFitColumns();
        }

        private void btnSec_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Liste = new List<Tuple<int, string, string, double>>();
            foreach (DataRow row in tablo.Rows)
                if (row[4]._ToDoubleR() > 0)
                    Liste.Add(Tuple.Create(row[0]._ToIntegerR(), row[1]._ToString(), row[2]._ToString(), row[4]._ToDoubleR()));
            // With no quantity entered, the focused address takes the whole quantity still to place.
            if (Liste.Count == 0 && gridView1.RowCount > 0)
            {
                DataRowView row = (DataRowView)gridView1.GetFocusedRow();
                Liste.Add(Tuple.Create(row[0]._ToIntegerR(), row[1]._ToString(), row[2]._ToString(), MyExtension._StringToDouble(lblMiktar.Caption)));
            }
            Close();
        }

        private void btnKapat_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }
    }
}
