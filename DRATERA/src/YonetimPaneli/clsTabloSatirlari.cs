using MyLibrary;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace DRATERA.YonetimPaneli
{
    /// <summary>
    /// Writes the rows a screen added, changed or deleted in a DataTable read from one table (with
    /// its ID column) back to that table.
    /// </summary>
    public class clsTabloSatirlari
    {
        private static readonly Lazy<clsTabloSatirlari> lazy = new Lazy<clsTabloSatirlari>(() => new clsTabloSatirlari());
        public static clsTabloSatirlari Instance { get { return lazy.Value; } }

        /// <summary>
        /// Added rows are inserted, changed rows updated and deleted rows deleted by ID, all in one
        /// transaction; only the named columns are written. On false nothing is written and the
        /// reason is in MyConnect.Instance.exp.
        /// </summary>
        public bool Kaydet(string tablo, DataTable dt, params string[] kolonlar)
        {
            List<MyConnect.TransacsionArgumanlari> komutlar = new List<MyConnect.TransacsionArgumanlari>();
            foreach (DataRow satir in dt.Rows)
            {
                string sql;
                List<MyConnect.KomutArgumanlari> prm = new List<MyConnect.KomutArgumanlari>();
                if (satir.RowState == DataRowState.Deleted)
                {
                    sql = "DELETE FROM " + tablo + " WHERE ID = @ID";
                    prm.Add(new MyConnect.KomutArgumanlari { ParametreAdi = "@ID", Parametre = satir["ID", DataRowVersion.Original] });
                }
                else if (satir.RowState == DataRowState.Added || satir.RowState == DataRowState.Modified)
                {
                    prm.AddRange(kolonlar.Select(k => new MyConnect.KomutArgumanlari { ParametreAdi = "@" + k, Parametre = satir[k] }));
                    if (satir.RowState == DataRowState.Added)
                    {
                        sql = "INSERT INTO " + tablo + " (" + string.Join(", ", kolonlar) + ") VALUES (" + string.Join(", ", kolonlar.Select(k => "@" + k)) + ")";
                    }
                    else
                    {
                        sql = "UPDATE " + tablo + " SET " + string.Join(", ", kolonlar.Select(k => k + " = @" + k)) + " WHERE ID = @ID";
                        prm.Add(new MyConnect.KomutArgumanlari { ParametreAdi = "@ID", Parametre = satir["ID"] });
                    }
                }
                else
                {
                    continue;
                }
                komutlar.Add(new MyConnect.TransacsionArgumanlari { Komut = sql, KomtTipi = CommandType.Text, KomutArgumanDizisi = prm.ToArray() });
            }
            if (komutlar.Count == 0)
            {
                return true;
            }
            return MyConnect.Instance.ExecuteNonQuery_WithTransaction(clsGenel.MyConnect, out MyConnect.Instance.exp, komutlar.ToArray());
        }

        /// <summary>
        /// Shows the row in the controls of kap whose Tag names a column: a CheckEdit is ticked by
        /// the column, any other control shows it as text.
        /// </summary>
        public void SatiriGoster(Control kap, DataRow satir)
        {
            foreach (Control alan in kap.Controls)
            {
                if (alan.Tag is string kolon)
                {
                    if (alan is DevExpress.XtraEditors.CheckEdit secim) secim.Checked = satir[kolon]._ToBooleanR();
                    else alan.Text = satir[kolon]._ToString();
                }
            }
        }

        /// <summary>
        /// Writes the controls of kap whose Tag names a column into the row; an empty text is
        /// written as NULL.
        /// </summary>
        public void SatiraYaz(Control kap, DataRow satir)
        {
            foreach (Control alan in kap.Controls)
            {
                if (alan.Tag is string kolon)
                {
                    if (alan is DevExpress.XtraEditors.CheckEdit secim) satir[kolon] = secim.Checked;
                    else satir[kolon] = alan.Text.Length == 0 ? DBNull.Value : (object)alan.Text;
                }
            }
        }
    }
}
