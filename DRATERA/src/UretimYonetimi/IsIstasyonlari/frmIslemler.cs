/*
 * Loads a work station's fields, its check list and the staff list into the form, then saves them
 * back as either a new station or an update to an existing one. On load, a leading SEÇ flag column
 * is added to the staff table and ticked for the people linked to the station. On save, the ticked
 * people's IDs and the non-empty, undeleted check list lines go to the add or update call,
 * together with the text fields and the active flag; which call is used depends on whether _ID is
 * 0.
 */
using DevExpress.XtraEditors;
using DRATERA.UretimYonetimi.IstasyonYonetimi.IsKodlari;
using MyLibrary;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DRATERA.UretimYonetimi.IsIstasyonlari
{
    /// <summary>
    /// A work station's card: description, detail, active flag, its check list and the staff
    /// working at it. ID 0 adds a station.
    /// </summary>
    public partial class frmIslemler : XtraForm
    {
        /// <summary>
        /// Station ID: 0 means a new station is added; any value above 0 loads and then updates
        /// that station.
        /// </summary>
        int _ID;
        DataTable kontrolListesi = new DataTable();
        DataTable personeller;

        public frmIslemler(int ID)
        {
            InitializeComponent();
            _ID = ID;
        }

        private void frmIslemler_Load(object sender, EventArgs e)
        {
            kontrolListesi.Columns.Add("KONTROL", typeof(string));
            personeller = clsIsKodlari.Instance.PersonelListesi();
            // SEÇ is moved to ordinal 0, so the table's first column becomes index 1, which the
            // code reads as the person's ID and the grid hides; moving it would shift those
            // indexes.
            personeller.Columns.Add("SEÇ", typeof(bool)).SetOrdinal(0);
            List<int> secili = new List<int>();
            if (_ID > 0)
            {
                foreach (DataRow dr in clsIsIstasyonlari.Instance.IsIstasyonu(_ID).Rows)
                {
                    chkAktif.Checked = dr[0]._ToBooleanR();
                    txtAciklamasi.Text = dr[1]._ToString();
                    txtDetayi.Text = dr[2]._ToString();
                }
                foreach (var item in clsIsIstasyonlari.Instance.IsIstasyonuCheckList(_ID))
                    kontrolListesi.Rows.Add(item.Item1);
                secili = clsIsIstasyonlari.Instance.IsIstasyonPersonelleri(_ID);
            }
            foreach (DataRow dr in personeller.Rows)
                dr[0] = secili.Contains(dr[1]._ToIntegerR());
            gridControl1.DataSource = kontrolListesi;
            gridControl2.DataSource = personeller;
            gridView2.Columns[1].Visible = false;
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            // Deleted rows are skipped because reading their values throws. Blank lines are
            // dropped, so an empty grid row adds nothing.
            List<Tuple<string, string>> lst = kontrolListesi.Rows.Cast<DataRow>().Where(x => x.RowState != DataRowState.Deleted && x[0]._ToString() != "")
                .Select(x => new Tuple<string, string>(x[0]._ToString(), "")).ToList();
            List<int> secilenler = personeller.Rows.Cast<DataRow>().Where(x => x[0]._ToBooleanR()).Select(x => x[1]._ToIntegerR()).ToList();
            if (_ID == 0)
                _ID = clsIsIstasyonlari.Instance.IsIstasyonuEkle(txtAciklamasi.Text, txtDetayi.Text, chkAktif.Checked, lst, secilenler);
            else
                clsIsIstasyonlari.Instance.IsIstasyonuGuncelle(_ID, txtAciklamasi.Text, txtDetayi.Text, chkAktif.Checked, lst, secilenler);
            this.Close();
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
