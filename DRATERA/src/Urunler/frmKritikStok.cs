/*
 * Lists every warehouse of the user's firm with this product's stored critical quantity, 0 where
 * none is stored, in an editable grid. KAYDET copies the rows with a positive quantity into liste,
 * and callers read liste after the form closes.
 */
using DevExpress.XtraEditors;
using MyLibrary;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DRATERA.Urunler
{
    /// <summary>
    /// Critical stock of one product per warehouse of the firm. liste holds the warehouses with a
    /// quantity above zero after saving, and stays null when the form is closed without saving.
    /// </summary>
    public partial class frmKritikStok : XtraForm
    {
        private int _itemID;
        public List<clsKritikStok> liste;
        private List<clsKritikStok> satirlar;

        public frmKritikStok(int itemID)
        {
            InitializeComponent();
            _itemID = itemID;
        }

        private void frmKritikStok_Load(object sender, EventArgs e)
        {
            satirlar = new List<clsKritikStok>();
            // Putting ITEM_ID in the join condition rather than in WHERE keeps warehouses that
            // have no critical stock row, and ISNULL gives those a quantity of 0.
            foreach (DataRow row in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT AM.ID, AM.ACIKLAMASI, ISNULL(KS.MIKTAR, 0) FROM LANRERO_AMBARLAR AS AM LEFT OUTER JOIN LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_KRITIK_STOK AS KS ON KS.AMBAR_ID = AM.ID AND KS.ITEM_ID = @ITEM_ID WHERE AM.FIRMA_ID = @FIRMA_ID ORDER BY AM.KODU",
                CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari() { ParametreAdi = "@ITEM_ID", Parametre = _itemID },
                new MyConnect.KomutArgumanlari() { ParametreAdi = "@FIRMA_ID", Parametre = clsGenel.User.firmaBilgileri.FirmaID }).Rows)
            {
                satirlar.Add(new clsKritikStok() { AmbarID = row[0]._ToIntegerR(), AmbarAciklamasi = row[1]._ToString(), Miktar = row[2]._ToDoubleR() });
            }
            gridControl1.DataSource = satirlar;
            // Columns are addressed by position: the first is hidden and the second is read-only.
            gridView1.Columns[0].Visible = false;
            gridView1.Columns[1].OptionsColumn.AllowEdit = false;
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            // Rows at 0 or below are dropped, so setting a warehouse to 0 removes it from the
            // saved list.
            liste = satirlar.Where(x => x.Miktar > 0).ToList();
            Close();
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
