/*
 * Loads the program's configuration file, splits its "DRATERA" connection string into server,
 * database, user and password fields, and on KAYDET rebuilds the string from those fields, saves
 * the file and closes.
 */
using DRATERA.Language;
using System;
using System.Configuration;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace DRATERA.YonetimPaneli
{
    /// <summary>
    /// The program's database connection, the "DRATERA" connection string of its configuration
    /// file: shown taken apart and written back by KAYDET. The program reads it at start, so a
    /// change is used from the next start on.
    /// </summary>
    public partial class frmDataBaseBilgisi : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set in Load; Baglanti and KAYDET both read it, so they rely on Load having run first.
        /// </summary>
        private Configuration _ayarlar;

        public frmDataBaseBilgisi()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Looked up again on each read, so after KAYDET adds a missing entry this returns the new
        /// one.
        /// </summary>
        private ConnectionStringSettings Baglanti
        {
            get { return _ayarlar.ConnectionStrings.ConnectionStrings["DRATERA"]; }
        }

        private void frmDataBaseBilgisi_Load(object sender, EventArgs e)
        {
            this.Text = clsLang.Instance.dilGetir(3016);
            btnKaydet.Text = clsLang.Instance.dilGetir(494);
            btnKapat.Text = clsLang.Instance.dilGetir(493);

            _ayarlar = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            // Without an entry, clsGenel.MyConnect is used, then an empty string, which leaves all
            // four fields blank.
            SqlConnectionStringBuilder baglanti = new SqlConnectionStringBuilder(Baglanti?.ConnectionString ?? clsGenel.MyConnect ?? "");
            txtSunucu.Text = baglanti.DataSource;
            txtVeritabani.Text = baglanti.InitialCatalog;
            txtKullanici.Text = baglanti.UserID;
            txtSifre.Text = baglanti.Password;
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            if (Baglanti == null)
            {
                _ayarlar.ConnectionStrings.ConnectionStrings.Add(new ConnectionStringSettings("DRATERA", clsGenel.MyConnect ?? "", "System.Data.SqlClient"));
            }
            // Building from the stored string keeps its other keywords; only these four are
            // replaced, and the password is not trimmed.
            SqlConnectionStringBuilder baglanti = new SqlConnectionStringBuilder(Baglanti.ConnectionString)
            {
                DataSource = txtSunucu.Text.Trim(),
                InitialCatalog = txtVeritabani.Text.Trim(),
                UserID = txtKullanici.Text.Trim(),
                Password = txtSifre.Text
            };
            Baglanti.ConnectionString = baglanti.ConnectionString;
            _ayarlar.Save(ConfigurationSaveMode.Modified);
            // Drops the cached section, so later ConfigurationManager reads in this process see
            // the saved file.
            ConfigurationManager.RefreshSection("connectionStrings");
            MessageBox.Show("BAĞLANTI BİLGİSİ KAYDEDİLDİ, PROGRAM YENİDEN AÇILDIĞINDA KULLANILACAKTIR.", clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.Close();
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
