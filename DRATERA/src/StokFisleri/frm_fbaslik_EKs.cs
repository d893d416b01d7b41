/*
 * Loads the ten EK text columns of a stock slip header row into ten boxes and writes changed
 * values back to one or more header rows. The constructor reads the rows for the given ids and
 * keeps a snapshot of what it showed. The save button compares the boxes with that snapshot and
 * builds one SET clause. That clause is then sent as a separate UPDATE for each id.
 */
using DevExpress.XtraEditors;
using MyLibrary;
using MelreRio;
using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace DRATERA.StokFisleri
{
    public partial class frm_fbaslik_EKs : Form
    {
        /// <summary>
        /// Header ids passed in by the caller; the SELECT and every UPDATE use them.
        /// </summary>
        int[] _fbaslik_ids;
        /// <summary>
        /// Values as first shown; index k matches box EK(k+1) and column EK0(k+1), used to detect
        /// edits.
        /// </summary>
        string[] _loadedTexts;

        public frm_fbaslik_EKs(int[] fbaslik_ids)
        {
            InitializeComponent();
            this._fbaslik_ids = fbaslik_ids;

            string query = $@"SELECT 
                                    *
                                     FROM LANRERO_{clsGenel.User.firmaBilgileri.FirmaKodu}_FBASLIK " +
                "WHERE ID IN  (" + string.Join(",", _fbaslik_ids) + ")";
            DataRow dr;
            // Only the first returned row fills the boxes; with several ids the window shows one
            // header's values but saves only the edited fields to all of them.
            dr = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, query, CommandType.Text, 60, out MyConnect.Instance.exp).Rows[0];
            txtEK1.Text = dr.Field<string>("EK01");
            txtEK2.Text = dr.Field<string>("EK02");
            txtEK3.Text = dr.Field<string>("EK03");
            txtEK4.Text = dr.Field<string>("EK04");
            txtEK5.Text = dr.Field<string>("EK05");
            txtEK6.Text = dr.Field<string>("EK06");
            txtEK7.Text = dr.Field<string>("EK07");
            txtEK8.Text = dr.Field<string>("EK08");
            txtEK9.Text = dr.Field<string>("EK09");
            txtEK10.Text = dr.Field<string>("EK10");
            _loadedTexts = new string[] { txtEK1.Text, txtEK2.Text, txtEK3.Text, txtEK4.Text, txtEK5.Text, txtEK6.Text, txtEK7.Text, txtEK8.Text, txtEK9.Text, txtEK10.Text };

        }

        private void labelControl5_Click(object sender, EventArgs e)
        {

        }

        private void btnSeriOlustur_Click(object sender, EventArgs e)
        {

        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string[] _texts = new string[]
            {
                txtEK1.Text,
                txtEK2.Text,
                txtEK3.Text,
                txtEK4.Text,
                txtEK5.Text,
                txtEK6.Text,
                txtEK7.Text,
                txtEK8.Text,
                txtEK9.Text,
                txtEK10.Text
            };

            // Saving is skipped only when all ten fields are empty; with at least one value
            // filled, every edited field is written, so a box emptied clears that column on every
            // selected header.
            if (_texts.Where(x => string.IsNullOrEmpty(x)).Count() > 9)
                return;

            // Doubles single quotes so each value fits inside a SQL string literal; null passes
            // through unchanged.
            string[] _safeTexts = _texts.Select(x => x == null ? x : x.Replace("'", "''")).ToArray();
            string _setPart = "";
            // Example: if only box 3 changed to O'K, _setPart becomes EK03='O''K', and its
            // trailing comma is followed by the __exported assignment.
            for (int k = 0; k < _texts.Length; k++)
                if (_texts[k] != _loadedTexts[k])
                    _setPart += "EK" + (k + 1).ToString("00") + "='" + _safeTexts[k] + "',";

            for (int i = 0; i < _fbaslik_ids.Length; i++)
            {
                // Every update also sets __exported to 0, so with no edited fields only that flag
                // is reset.
                var qQuery = $@"UPDATE LANRERO_{clsGenel.User.firmaBilgileri.FirmaKodu}_FBASLIK SET {_setPart}__exported = 0" + $" WHERE ID = {_fbaslik_ids[i]}";
                if (MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, qQuery, CommandType.Text, 60, out MyConnect.Instance.exp))
                {
                    // Close does not end the loop, so the remaining ids are still updated.
                    this.Close();
                }
                else
                    MessageBox.Show(MyConnect.Instance.exp.Message);
            }
        }
    }
}
