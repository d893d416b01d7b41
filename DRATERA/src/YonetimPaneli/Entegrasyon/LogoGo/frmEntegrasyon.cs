/*
 * Shows and saves the Logo GO link settings. Load fills the editors from the parameter rows. Save
 * checks the company number, counts the rows to choose between UPDATE and INSERT, and writes each
 * editor value as a command parameter. The connection text is decrypted on load and encrypted on
 * save with the same key, so the two calls must stay paired.
 */
using DevExpress.XtraEditors;
using DRATERA.Language;
using MyLibrary;
using System;
using System.Data;
using System.Windows.Forms;

namespace DRATERA.YonetimPaneli.Entegrasyon.LogoGo
{
    /// <summary>
    /// The Logo GO link settings in LANRERO_LOGO_PARAMETRELERI. The table is read as one row (its
    /// readers take the last row), so saving updates every row, or inserts one into an empty table.
    /// </summary>
    public partial class frmEntegrasyon : XtraForm
    {
        public frmEntegrasyon()
        {
            InitializeComponent();
        }

        private void frmEntegrasyon_Load(object sender, EventArgs e)
        {
            Text = clsLang.Instance.dilGetir(3031);
            // With no rows the loop does nothing, and the editors keep their designer values, such
            // as "001" in txtFirmaNo.
            foreach (DataRow satir in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT KULLANICI, SIFRESI, KONTROL_PERIYODU, LOGO_CNN, FIRMA_NO, LOGO_KAYDI FROM LANRERO_LOGO_PARAMETRELERI", CommandType.Text, 60, out MyConnect.Instance.exp).Rows)
            {
                txtKullanici.EditValue = satir["KULLANICI"]._ToString();
                txtSifre.Text = satir["SIFRESI"]._ToString();
                txtKontrolPeriyodu.EditValue = satir["KONTROL_PERIYODU"]._ToIntegerR();
                // LOGO_CNN is stored encrypted, as the account list reads it.
                txtLogoCnn.EditValue = MyCrypto.Instance.SifreyiCoz(satir["LOGO_CNN"]._ToString(), "CONNECTION_KEY_PLACEHOLDER");
                txtFirmaNo.EditValue = satir["FIRMA_NO"]._ToString();
                chkLogoKaydi.Checked = satir["LOGO_KAYDI"]._ToBooleanR();
            }
        }

        /// <summary>
        /// Save first rejects a company number that is empty or longer than three characters after
        /// trimming. " 12 " passes and is saved as "12"; "1234" stops here before any database
        /// call.
        /// </summary>
        private void btnKaydet_Click(object sender, EventArgs e)
        {
            // FIRMA_NO is NVARCHAR(3).
            if (txtFirmaNo.Text.Trim() == "" || txtFirmaNo.Text.Trim().Length > 3)
            {
                MessageBox.Show("FİRMA NO EN FAZLA ÜÇ KARAKTER OLMALIDIR.", "KULLANICI BİLGİSİ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // A count of 0 picks INSERT. Any count above 0 picks the UPDATE, which has no WHERE
            // clause.
            string sql = MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "SELECT COUNT(ID) FROM LANRERO_LOGO_PARAMETRELERI", CommandType.Text, 60, out MyConnect.Instance.exp) > 0
                ? "UPDATE LANRERO_LOGO_PARAMETRELERI SET KULLANICI = @KULLANICI, SIFRESI = @SIFRESI, KONTROL_PERIYODU = @KONTROL_PERIYODU, LOGO_CNN = @LOGO_CNN, FIRMA_NO = @FIRMA_NO, LOGO_KAYDI = @LOGO_KAYDI"
                : "INSERT INTO LANRERO_LOGO_PARAMETRELERI (KULLANICI, SIFRESI, KONTROL_PERIYODU, LOGO_CNN, FIRMA_NO, LOGO_KAYDI) VALUES (@KULLANICI, @SIFRESI, @KONTROL_PERIYODU, @LOGO_CNN, @FIRMA_NO, @LOGO_KAYDI)";
            // The UPDATE and INSERT texts use the same six parameter names. A new column must be
            // added to both texts and to this list.
            if (MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, sql, CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { ParametreAdi = "@KULLANICI", Parametre = txtKullanici.Text },
                new MyConnect.KomutArgumanlari { ParametreAdi = "@SIFRESI", Parametre = txtSifre.Text },
                new MyConnect.KomutArgumanlari { ParametreAdi = "@KONTROL_PERIYODU", Parametre = txtKontrolPeriyodu.Text._ToIntegerR() },
                new MyConnect.KomutArgumanlari { ParametreAdi = "@LOGO_CNN", Parametre = MyCrypto.Instance.SifreUygula(txtLogoCnn.Text, "CONNECTION_KEY_PLACEHOLDER") },
                new MyConnect.KomutArgumanlari { ParametreAdi = "@FIRMA_NO", Parametre = txtFirmaNo.Text.Trim() },
                new MyConnect.KomutArgumanlari { ParametreAdi = "@LOGO_KAYDI", Parametre = chkLogoKaydi.Checked }))
            {
                MessageBox.Show("KAYDEDİLDİ.", "KULLANICI BİLGİSİ", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // exp is a shared field of MyConnect that each call fills through its out
                // argument. Here it holds what this ExecuteNonQuery wrote into it.
                MessageBox.Show("HATA==>" + MyConnect.Instance.exp.Message, "KULLANICI BİLGİSİ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
