using DevExpress.XtraEditors;
using DRATERA.Ambarlar;
using DRATERA.Firmalar;
using DRATERA.Language;
using DRATERA.Subeler;
using DRATERA.YetkiTablosu;
using MyLibrary;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace DRATERA
{
    public partial class frmGiris : XtraForm
    {
        public frmGiris()
        {
            InitializeComponent();
        }

        private void frmGiris_Load(object sender, EventArgs e)
        {
            DilGetir();
        }

        private void DilGetir()
        {
            labelControl3.Text = clsLang.Instance.dilGetir(3083);
            labelControl4.Text = clsLang.Instance.dilGetir(3084);
            labelControl5.Text = clsLang.Instance.dilGetir(3085);
            btnYonetimPaneli.Text = clsLang.Instance.dilGetir(2203);
        }

        /// <summary>
        /// The lists are read each time the form shows, so companies, branches and warehouses
        /// made in the admin panel are there when it returns here.
        /// </summary>
        private void frmGiris_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                cmbFirma.DataSource = clsFirmalar.Instance.Firmalar();
            }
        }

        private void cmbFirma_SelectedIndexChanged(object sender, EventArgs e)
        {
            int firmaID = cmbFirma.SelectedValue._ToIntegerR();
            cmbSube.DataSource = clsSubeler.Instance.SubeListesi(firmaID);
            cmbAmbar.DataSource = clsAmbarlar.Instance.AmbarListesi(firmaID);
        }

        /// <summary>
        /// Fills clsGenel.User from the active user (DURUMU = 1) with this name and password and
        /// from the chosen company, branch and warehouse. Returns false, leaving clsGenel.User as
        /// it was, when no such user exists or one of the three is not chosen. The name and the
        /// password are stored encrypted, so they are compared encrypted.
        /// </summary>
        internal bool GirisYap()
        {
            if (cmbFirma.SelectedValue == null || cmbSube.SelectedValue == null || cmbAmbar.SelectedItem == null)
            {
                return false;
            }

            DataTable dt = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect,
                "SELECT ID, TURU, UNVAN, ADMIN_, DEPARTMANID, WEBYETKISI, MAIL_ADRESI, ANA_SAYFA, DEPO_ID, AMBAR_DEGISTIREBILIR FROM LANRERO_KULLANICILAR WHERE KULLANICI_ADI = @KULLANICI_ADI AND SIFRESI = @SIFRESI AND DURUMU = 1",
                CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { Parametre = MyCrypto.Instance.SifreUygula(txtKullaniciAdi.Text.Trim(), "USERNAME_SALT_PLACEHOLDER"), ParametreAdi = "@KULLANICI_ADI" },
                new MyConnect.KomutArgumanlari { Parametre = MyCrypto.Instance.SifreUygula(txtSifre.Text, "PASSWORD_SALT_PLACEHOLDER"), ParametreAdi = "@SIFRESI" });
            if (dt.Rows.Count == 0)
            {
                return false;
            }

            DataRow kayit = dt.Rows[0];
            int ID = kayit[0]._ToIntegerR();
            YonetimPaneli.clsParametreler parametreler = YonetimPaneli.clsGenelParametreler.Instance.ParametreleriGetir();
            clsGenel.SistemParametreleri = parametreler;
            clsGenel.User = new clsKullanici
            {
                ID = ID,
                TURU = kayit[1]._ToIntegerR(),
                UNVAN = kayit[2]._ToString(),
                KULLANICI_ADI = txtKullaniciAdi.Text.Trim(),
                Admin = kayit[3]._ToBooleanR(),
                DURUM = true,
                DEPARTMANID = kayit[4]._ToIntegerR(),
                WEBYETKI = kayit[5]._ToIntegerR(),
                MAILADRESI = kayit[6]._ToString(),
                ANA_SAYFA = kayit[7]._ToIntegerR(),
                defaulAmbar = kayit[8]._ToIntegerR(),
                AmbarDegistirebilir = kayit[9]._ToBooleanR(),
                firmaBilgileri = clsFirmalar.Instance.FirmaGetir(cmbFirma.SelectedValue._ToIntegerR()),
                subeBilgileri = new clsSube { SubeID = cmbSube.SelectedValue._ToIntegerR(), Aciklamasi = cmbSube.Text },
                ambarBilgileri = (clsAmbar)cmbAmbar.SelectedItem,
                genelParametreler = parametreler,
                // LANRERO_USR_AUTH holds each user's rights through all of the user's roles.
                YetkiKodu = Liste("SELECT AU.KODU FROM LANRERO_USR_AUTH AS UA INNER JOIN LANRERO_AUTHORITIES AS AU ON UA.AUTH_ID = AU.ID WHERE UA.USER_ID = @ID", ID)
                    .Select(r => new clsYetkiKodu { YetkiKodu = r[0]._ToIntegerR() }).ToList(),
                // clsRolls carries no fields, so the list only holds one entry per role of the user.
                Rolleri = Liste("SELECT ROLLID FROM LANRERO_USR_ROLL WHERE USERID = @ID", ID).Select(r => new clsRolls()).ToList(),
                AcikOlanlar = new List<Form>()
            };
            return true;
        }

        private IEnumerable<DataRow> Liste(string sql, int ID)
        {
            return MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, sql, CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { Parametre = ID, ParametreAdi = "@ID" }).Rows.Cast<DataRow>();
        }

        private void btnGiris_Click(object sender, EventArgs e)
        {
            if (!GirisYap())
            {
                MessageBox.Show("KULLANICI ADI, ŞİFRE YA DA FİRMA / ŞUBE / AMBAR SEÇİMİ HATALIDIR.", clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The menu shows this form again on logout; closing it any other way ends the program.
            Hide();
            new frmAnaMenu2(this).Show();
        }

        /// <summary>
        /// While no user exists (a new database) the panel opens for the first company, branch,
        /// warehouse and user to be made; afterwards only an administrator's name and password
        /// open it.
        /// </summary>
        private void btnYonetimPaneli_Click(object sender, EventArgs e)
        {
            if (MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "SELECT COUNT(ID) FROM LANRERO_KULLANICILAR", CommandType.Text, 60, out MyConnect.Instance.exp) > 0
                && !(GirisYap() && clsGenel.User.Admin))
            {
                MessageBox.Show("YÖNETİM PANELİNE YALNIZCA YÖNETİCİ KULLANICI GİREBİLİR.", clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            PaneliAc();
        }

        /// <summary>
        /// The panel shows this form again when it closes, by its own close button or by the
        /// window's.
        /// </summary>
        private void PaneliAc()
        {
            YonetimPaneli.frmYonetimPaneli panel = new YonetimPaneli.frmYonetimPaneli(this);
            panel.FormClosed += (s, a) => Show();
            Hide();
            panel.Show();
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
