/*
 * Edits roles: a grid lists the roles, and focusing one fills two check grids, one with every
 * right and one with every user, ticked in SEC where the role links them. New inserts a role and
 * refocuses it, Save replaces the focused role's name and all its link rows with the ticked ones,
 * and Delete removes its links and the role. Save and Delete both go through Calistir, which adds
 * the full rebuild of LANRERO_USR_AUTH, runs everything in one transaction and reloads the grids.
 * The check grids' data tables are the only state carried between loading and saving.
 */
using DRATERA.Language;
using MyLibrary;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace DRATERA.YetkiTablosu
{
    /// <summary>
    /// Roles (LANRERO_ROLLS) with the rights (LANRERO_AUTHORITIES) each role grants
    /// (LANRERO_ROLL_AUTH) and the users holding it (LANRERO_USR_ROLL). Every save rebuilds
    /// LANRERO_USR_AUTH, the rights of each user through all of the user's roles.
    /// </summary>
    public partial class frmRolls : DevExpress.XtraEditors.XtraForm
    {
        public frmRolls()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ID of the focused role, or 0 when the grid is empty; Save and Delete treat 0 as no role
        /// and stop.
        /// </summary>
        private int RolID
        {
            get { return gridView1.RowCount > 0 ? gridView1.GetFocusedRowCellValue(gridView1.Columns["ID"])._ToIntegerR() : 0; }
        }

        private void frmRolls_Load(object sender, EventArgs e)
        {
            this.Text = clsLang.Instance.dilGetir(3025);
            btnSil.Text = clsLang.Instance.dilGetir(3130);
            btnKaydet.Text = clsLang.Instance.dilGetir(494);
            btnKapat.Text = clsLang.Instance.dilGetir(493);

            // With 0 the loop in RolleriGetir matches no row unless a role has ID 0, so focus
            // stays where binding left it.
            RolleriGetir(0);
        }

        /// <summary>
        /// Lists the roles and focuses the one with rolID (the first when there is none).
        /// </summary>
        private void RolleriGetir(int rolID)
        {
            DataTable roller = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT ID, NAME_ FROM LANRERO_ROLLS ORDER BY NAME_", CommandType.Text, 60, out MyConnect.Instance.exp);
            gridControl1.DataSource = roller;
            gridView1.Columns["ID"].Visible = false;
            // Every row is checked and the last match wins; with no match the focused row is left
            // unchanged.
            for (int i = 0; i < gridView1.RowCount; i++)
            {
                if (gridView1.GetRowCellValue(i, "ID")._ToIntegerR() == rolID)
                {
                    gridView1.FocusedRowHandle = i;
                }
            }
            // Called directly so the check grids are refilled after the rebind, not only from
            // FocusedRowChanged.
            RolDetayiGetir();
        }

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            RolDetayiGetir();
        }

        /// <summary>
        /// Every right and every user, the ones of the focused role ticked in SEC.
        /// </summary>
        private void RolDetayiGetir()
        {
            // With no roles this is 0, and both link queries run with @ROLLID = 0.
            int rolID = RolID;
            txtRolAdi.Text = gridView1.RowCount > 0 ? gridView1.GetFocusedRowCellValue(gridView1.Columns["NAME_"])._ToString() : "";
            gridControl2.DataSource = Secimli("SELECT ID, KODU, NAME_ FROM LANRERO_AUTHORITIES ORDER BY KODU", "SELECT AUTHID FROM LANRERO_ROLL_AUTH WHERE ROLLID = @ROLLID", rolID);
            DataTable kullanicilar = Secimli("SELECT ID, KULLANICI_ADI, UNVAN FROM LANRERO_KULLANICILAR ORDER BY KULLANICI_ADI", "SELECT USERID FROM LANRERO_USR_ROLL WHERE ROLLID = @ROLLID", rolID);
            // The stored user names are decrypted in the table before it is bound, so the grid
            // shows them readable.
            foreach (DataRow satir in kullanicilar.Rows) satir["KULLANICI_ADI"] = MyCrypto.Instance.SifreyiCoz(satir["KULLANICI_ADI"]._ToString(), "USERNAME_SALT_PLACEHOLDER");
            gridControl3.DataSource = kullanicilar;
            foreach (DevExpress.XtraGrid.Views.Grid.GridView view in new[] { gridView2, gridView3 })
            {
                foreach (DevExpress.XtraGrid.Columns.GridColumn kolon in view.Columns)
                {
                    // Only SEC can be edited; Secilenler reads it back when saving.
                    kolon.OptionsColumn.AllowEdit = kolon.FieldName == "SEC";
                }
                view.Columns["ID"].Visible = false;
            }
        }

        private DataTable Secimli(string liste, string secili, int rolID)
        {
            // Loads the whole list, then the IDs the role links to, and ticks SEC on rows whose ID
            // is among them. With linked IDs {3, 7} and rows 1, 3 and 5, SEC comes out false,
            // true, false.
            DataTable dt = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, liste, CommandType.Text, 60, out MyConnect.Instance.exp);
            List<int> secilenler = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, secili, CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { ParametreAdi = "@ROLLID", Parametre = rolID }).Rows.Cast<DataRow>().Select(r => r[0]._ToIntegerR()).ToList();
            // SetOrdinal(0) puts the tick box in the first column.
            dt.Columns.Add("SEC", typeof(bool)).SetOrdinal(0);
            foreach (DataRow satir in dt.Rows)
            {
                satir["SEC"] = secilenler.Contains(satir["ID"]._ToIntegerR());
            }
            return dt;
        }

        private void btnYeni_Click(object sender, EventArgs e)
        {
            // A blank or whitespace name creates nothing.
            if (txtRolAdi.Text.Trim().Length == 0)
            {
                return;
            }
            // SCOPE_IDENTITY returns the new role's ID so the reload can focus it.
            int rolID = MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "INSERT INTO LANRERO_ROLLS (NAME_) VALUES (@NAME_); SELECT SCOPE_IDENTITY()", CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { ParametreAdi = "@NAME_", Parametre = txtRolAdi.Text.Trim() });
            RolleriGetir(rolID);
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            int rolID = RolID;
            if (rolID == 0)
            {
                return;
            }
            // Links are replaced, not merged: both link tables are cleared for the role before the
            // ticked rows are inserted. Without the deletes, ticks removed by the user would stay
            // in the database.
            List<MyConnect.TransacsionArgumanlari> komutlar = new List<MyConnect.TransacsionArgumanlari>
            {
                Komut("UPDATE LANRERO_ROLLS SET NAME_ = @NAME_ WHERE ID = @ROLLID", rolID, "@NAME_", txtRolAdi.Text.Trim()),
                Komut("DELETE FROM LANRERO_ROLL_AUTH WHERE ROLLID = @ROLLID", rolID),
                Komut("DELETE FROM LANRERO_USR_ROLL WHERE ROLLID = @ROLLID", rolID)
            };
            // One insert per ticked right; with none ticked the role is left with no rights.
            komutlar.AddRange(Secilenler(gridControl2).Select(id => Komut("INSERT INTO LANRERO_ROLL_AUTH (ROLLID, AUTHID) VALUES (@ROLLID, @ID)", rolID, "@ID", id)));
            komutlar.AddRange(Secilenler(gridControl3).Select(id => Komut("INSERT INTO LANRERO_USR_ROLL (USERID, ROLLID) VALUES (@ID, @ROLLID)", rolID, "@ID", id)));
            Calistir(komutlar, rolID);
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            int rolID = RolID;
            if (rolID == 0)
            {
                return;
            }
            // Link rows are deleted before the role row, and 0 is passed because the role no
            // longer exists to refocus.
            Calistir(new List<MyConnect.TransacsionArgumanlari>
            {
                Komut("DELETE FROM LANRERO_ROLL_AUTH WHERE ROLLID = @ROLLID", rolID),
                Komut("DELETE FROM LANRERO_USR_ROLL WHERE ROLLID = @ROLLID", rolID),
                Komut("DELETE FROM LANRERO_ROLLS WHERE ID = @ROLLID", rolID)
            }, 0);
        }

        private static IEnumerable<int> Secilenler(DevExpress.XtraGrid.GridControl grid)
        {
            // ToList reads the ticks once, at the moment Save builds its commands.
            return ((DataTable)grid.DataSource).Rows.Cast<DataRow>().Where(r => r["SEC"]._ToBooleanR()).Select(r => r["ID"]._ToIntegerR()).ToList();
        }

        private static MyConnect.TransacsionArgumanlari Komut(string sql, int rolID, string ad = null, object deger = null)
        {
            // Every command carries @ROLLID, and at most one extra parameter is added when a name
            // is given.
            List<MyConnect.KomutArgumanlari> prm = new List<MyConnect.KomutArgumanlari> { new MyConnect.KomutArgumanlari { ParametreAdi = "@ROLLID", Parametre = rolID } };
            if (ad != null)
            {
                prm.Add(new MyConnect.KomutArgumanlari { ParametreAdi = ad, Parametre = deger });
            }
            return new MyConnect.TransacsionArgumanlari { Komut = sql, KomtTipi = CommandType.Text, KomutArgumanDizisi = prm.ToArray() };
        }

        /// <summary>
        /// Runs the role's changes and the rebuild of LANRERO_USR_AUTH in one transaction, then
        /// lists the roles again with rolID focused.
        /// </summary>
        private void Calistir(List<MyConnect.TransacsionArgumanlari> komutlar, int rolID)
        {
            // The whole table is emptied and rebuilt from every role, not only the edited one.
            // DISTINCT keeps one row per user and right: a user in role A (rights 1, 2) and role B
            // (rights 2, 3) gets rows 1, 2 and 3.
            komutlar.Add(new MyConnect.TransacsionArgumanlari { Komut = "DELETE FROM LANRERO_USR_AUTH", KomtTipi = CommandType.Text });
            komutlar.Add(new MyConnect.TransacsionArgumanlari
            {
                Komut = "INSERT INTO LANRERO_USR_AUTH (USER_ID, AUTH_ID) SELECT DISTINCT UR.USERID, RA.AUTHID FROM LANRERO_USR_ROLL AS UR INNER JOIN LANRERO_ROLL_AUTH AS RA ON UR.ROLLID = RA.ROLLID",
                KomtTipi = CommandType.Text
            });
            // All commands succeed or fail together; on failure the error text is shown.
            if (!MyConnect.Instance.ExecuteNonQuery_WithTransaction(clsGenel.MyConnect, out MyConnect.Instance.exp, komutlar.ToArray()))
            {
                MessageBox.Show(MyConnect.Instance.exp?.Message, clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            // The reload runs even after a failure, so the grids show what the database holds.
            RolleriGetir(rolID);
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
