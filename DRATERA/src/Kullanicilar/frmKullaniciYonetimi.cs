/*
 * Lists the users with their firm, branch and warehouse in a grid and edits the focused one in the
 * fields below it. VeriGetir loads the table and decrypts the user names for display; focusing a
 * row copies its values into the fields by column index, and Kaydet writes them back, encrypting
 * name and password again. _kullaniciID is shared by all handlers: Yeni sets it to 0 so Kaydet
 * inserts, and a focused row sets it so Kaydet updates and Sil deletes that row. The firm choice
 * drives which branches and warehouses can be picked.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DRATERA.Language;
using DRATERA.Subeler;
using MyLibrary;
using System;
using System.Data;
using System.Windows.Forms;

namespace DRATERA.Kullanicilar
{
    /// <summary>
    /// The users (LANRERO_KULLANICILAR). The user name and the password are kept encrypted with
    /// MyCrypto, as the customers' web logins are, and the login form compares them encrypted.
    /// </summary>
    public partial class frmKullaniciYonetimi : XtraForm
    {
        public frmKullaniciYonetimi()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 0 while a new user is entered, otherwise the ID of the user shown.
        /// </summary>
        private int _kullaniciID;

        private void frmKullaniciYonetimi_Load(object sender, EventArgs e)
        {
            Text = clsLang.Instance.dilGetir(3026);
            labelControl4.Text = clsLang.Instance.dilGetir(3083);
            labelControl5.Text = clsLang.Instance.dilGetir(3084);
            labelControl6.Text = clsLang.Instance.dilGetir(3085);
            // Binding the firms selects the first one, which raises cmbFirma_SelectedIndexChanged
            // and fills the branch and warehouse lists before any row is shown.
            cmbFirma.DataSource = Firmalar.clsFirmalar.Instance.Firmalar();
            VeriGetir();
        }

        private void VeriGetir()
        {
            // Column order matters: Deger reads these columns by index, so adding or moving a
            // column in this SELECT shifts every index used in gridView1_FocusedRowChanged.
            DataTable dt = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect,
                "SELECT KL.ID, KL.FIRMA_ID, KL.SUBE_ID, KL.DEPO_ID, KL.TURU, KL.SIFRESI, KL.UNVAN AS [ADI SOYADI], KL.KULLANICI_ADI AS [KULLANICI ADI], '(' + FR.KODU + ') ' + FR.FIRMA_UNVANI AS FİRMA, '(' + SB.KODU + ') ' + SB.ACIKLAMASI AS ŞUBE, '(' + AM.KODU + ') ' + AM.ACIKLAMASI AS AMBAR, KL.ADMIN_ AS YÖNETİCİ, KL.DURUMU AS AKTİF FROM LANRERO_KULLANICILAR AS KL LEFT OUTER JOIN LANRERO_FIRMALAR AS FR ON KL.FIRMA_ID = FR.ID LEFT OUTER JOIN LANRERO_SUBELER AS SB ON KL.SUBE_ID = SB.ID LEFT OUTER JOIN LANRERO_AMBARLAR AS AM ON KL.DEPO_ID = AM.ID ORDER BY KL.UNVAN",
                CommandType.Text, 60, out MyConnect.Instance.exp);
            foreach (DataRow satir in dt.Rows)
            {
                // Only the user name column is decrypted here, so the grid shows readable names;
                // the password in column 5 stays encrypted and is decrypted only for the focused
                // row.
                satir[7] = MyCrypto.Instance.SifreyiCoz(satir[7]._ToString(), "USERNAME_SALT_PLACEHOLDER");
            }
            gridControl1.DataSource = dt;
            // Columns 0 to 5 are the IDs, the type and the encrypted password, read by index when
            // a row is chosen.
            for (int i = 0; i <= 5; i++)
            {
                gridView1.Columns[i].Visible = false;
            }
            gridView1.BestFitColumns();
            // With no users the form starts in new-entry mode, so Kaydet inserts.
            if (gridView1.RowCount == 0)
            {
                Yeni();
            }
        }

        private void Yeni()
        {
            _kullaniciID = 0;
            txtUnvan.Text = txtKullaniciAdi.Text = txtSifre.Text = "";
            // Index 0 makes a new user a desktop user unless another type is chosen.
            cmbTuru.SelectedIndex = 0;
            chkAdmin.Checked = false;
            chkAktif.Checked = true;
        }

        private void cmbFirma_SelectedIndexChanged(object sender, EventArgs e)
        {
            int firmaID = cmbFirma.SelectedValue._ToIntegerR();
            cmbSube.DataSource = clsSubeler.Instance.SubeListesi(firmaID);
            cmbAmbar.DataSource = Ambarlar.clsAmbarlar.Instance.AmbarListesi(firmaID);
        }

        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (e.FocusedRowHandle < 0)
            {
                return;
            }
            _kullaniciID = Deger(0)._ToIntegerR();
            // The firm is set before branch and warehouse because a changed firm reloads their
            // lists; set in the other order, the branch and warehouse choices would be lost.
            cmbFirma.SelectedValue = Deger(1)._ToIntegerR();
            cmbSube.SelectedValue = Deger(2)._ToIntegerR();
            cmbAmbar.SelectedValue = Deger(3)._ToIntegerR();
            // Types 0, 1 and 2 are desktop, terminal and web, as the admin panel counts them; any
            // other type leaves the choice empty.
            int turu = Deger(4)._ToIntegerR();
            // For example, a stored type of 2 selects the third entry, while 5 leaves no entry
            // selected, so Kaydet refuses to save until a type is chosen.
            cmbTuru.SelectedIndex = turu < cmbTuru.Items.Count ? turu : -1;
            txtSifre.Text = MyCrypto.Instance.SifreyiCoz(Deger(5)._ToString(), "PASSWORD_SALT_PLACEHOLDER");
            txtUnvan.Text = Deger(6)._ToString();
            txtKullaniciAdi.Text = Deger(7)._ToString();
            chkAdmin.Checked = Deger(11)._ToBooleanR();
            chkAktif.Checked = Deger(12)._ToBooleanR();
        }

        /// <summary>
        /// Reads a cell of the focused row by column index in the SELECT order of VeriGetir, e.g. 7
        /// is the decrypted user name and 11 the admin flag.
        /// </summary>
        private object Deger(int kolon)
        {
            return gridView1.GetFocusedRowCellValue(gridView1.Columns[kolon]);
        }

        private void btnYeni_Click(object sender, EventArgs e)
        {
            Yeni();
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            // Name and user name are trimmed before the check, while the password counts as typed,
            // so a password of spaces passes.
            if (txtUnvan.Text.Trim() == "" || txtKullaniciAdi.Text.Trim() == "" || txtSifre.Text == "" || cmbTuru.SelectedIndex < 0
                || cmbFirma.SelectedValue == null || cmbSube.SelectedValue == null || cmbAmbar.SelectedValue == null)
            {
                MessageBox.Show("ADI SOYADI, KULLANICI ADI, ŞİFRE, TÜRÜ, FİRMA, ŞUBE VE AMBAR BOŞ GEÇİLEMEZ.", clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // One parameter set serves both the name check and the save; encrypting the user name
            // here lets the check compare it with the stored encrypted names.
            MyConnect.KomutArgumanlari[] prm =
            {
                new MyConnect.KomutArgumanlari { Parametre = _kullaniciID, ParametreAdi = "@ID" },
                new MyConnect.KomutArgumanlari { Parametre = cmbTuru.SelectedIndex, ParametreAdi = "@TURU" },
                new MyConnect.KomutArgumanlari { Parametre = txtUnvan.Text.Trim(), ParametreAdi = "@UNVAN" },
                new MyConnect.KomutArgumanlari { Parametre = MyCrypto.Instance.SifreUygula(txtKullaniciAdi.Text.Trim(), "USERNAME_SALT_PLACEHOLDER"), ParametreAdi = "@KULLANICI_ADI" },
                new MyConnect.KomutArgumanlari { Parametre = MyCrypto.Instance.SifreUygula(txtSifre.Text, "PASSWORD_SALT_PLACEHOLDER"), ParametreAdi = "@SIFRESI" },
                new MyConnect.KomutArgumanlari { Parametre = chkAktif.Checked, ParametreAdi = "@DURUMU" },
                new MyConnect.KomutArgumanlari { Parametre = cmbFirma.SelectedValue._ToIntegerR(), ParametreAdi = "@FIRMA_ID" },
                new MyConnect.KomutArgumanlari { Parametre = cmbSube.SelectedValue._ToIntegerR(), ParametreAdi = "@SUBE_ID" },
                new MyConnect.KomutArgumanlari { Parametre = cmbAmbar.SelectedValue._ToIntegerR(), ParametreAdi = "@DEPO_ID" },
                new MyConnect.KomutArgumanlari { Parametre = chkAdmin.Checked, ParametreAdi = "@ADMIN_" }
            };
            // The login finds a user by name, so a name is used once.
            if (MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "SELECT COUNT(ID) FROM LANRERO_KULLANICILAR WHERE KULLANICI_ADI = @KULLANICI_ADI AND ID <> @ID", CommandType.Text, 60, out MyConnect.Instance.exp, prm) > 0)
            {
                MessageBox.Show("BU KULLANICI ADI KULLANILMAKTADIR.", clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // _kullaniciID decides the statement: 0 inserts a new row, any other value updates
            // that user, and the grid is then reloaded.
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, _kullaniciID == 0
                ? "INSERT INTO LANRERO_KULLANICILAR (TURU, UNVAN, KULLANICI_ADI, SIFRESI, DURUMU, FIRMA_ID, SUBE_ID, DEPO_ID, ADMIN_) VALUES (@TURU, @UNVAN, @KULLANICI_ADI, @SIFRESI, @DURUMU, @FIRMA_ID, @SUBE_ID, @DEPO_ID, @ADMIN_)"
                : "UPDATE LANRERO_KULLANICILAR SET TURU = @TURU, UNVAN = @UNVAN, KULLANICI_ADI = @KULLANICI_ADI, SIFRESI = @SIFRESI, DURUMU = @DURUMU, FIRMA_ID = @FIRMA_ID, SUBE_ID = @SUBE_ID, DEPO_ID = @DEPO_ID, ADMIN_ = @ADMIN_ WHERE ID = @ID",
                CommandType.Text, 60, out MyConnect.Instance.exp, prm);
            VeriGetir();
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            // With _kullaniciID at 0, as during a new entry, nothing is asked and nothing is
            // deleted.
            if (_kullaniciID != 0 && MessageBox.Show("SEÇİLEN KULLANICI SİLİNECEKTİR.\nONAYLIYOR MUSUNUZ?", clsLang.Instance.dilGetir(3005), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "DELETE FROM LANRERO_KULLANICILAR WHERE ID = @ID", CommandType.Text, 60, out MyConnect.Instance.exp,
                    new MyConnect.KomutArgumanlari { Parametre = _kullaniciID, ParametreAdi = "@ID" });
                VeriGetir();
            }
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
