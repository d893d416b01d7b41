using DRATERA.Language;
using System;
using System.Configuration;
using System.Data;
using System.Windows.Forms;

namespace DRATERA.Parametreler
{
    /// <summary>
    /// The settings the program reads from its configuration file's appSettings (the SAP systems'
    /// addresses among them), edited in the list and written back to the file by KAYDET. Mode 1 is
    /// the connection information of the admin panel.
    /// </summary>
    public partial class frmParametreler : DevExpress.XtraEditors.XtraForm
    {
        private readonly int _tip;
        private Configuration _ayarlar;
        private DataTable _parametreler;

        public frmParametreler(int tip)
        {
            InitializeComponent();
            _tip = tip;
        }

        private void frmParametreler_Load(object sender, EventArgs e)
        {
            this.Text = clsLang.Instance.dilGetir(_tip == 1 ? 3015 : 418);
            btnKaydet.Text = clsLang.Instance.dilGetir(494);
            btnKapat.Text = clsLang.Instance.dilGetir(493);

            _ayarlar = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            _parametreler = new DataTable();
            _parametreler.Columns.Add("AYAR");
            _parametreler.Columns.Add("DEGER");
            foreach (KeyValueConfigurationElement ayar in _ayarlar.AppSettings.Settings)
            {
                _parametreler.Rows.Add(ayar.Key, ayar.Value);
            }
            gridControl1.DataSource = _parametreler;
            gridView1.Columns["AYAR"].OptionsColumn.AllowEdit = false;
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            foreach (DataRow satir in _parametreler.Rows)
            {
                _ayarlar.AppSettings.Settings[satir["AYAR"].ToString()].Value = satir["DEGER"].ToString();
            }
            _ayarlar.Save(ConfigurationSaveMode.Modified);
            ConfigurationManager.RefreshSection("appSettings");
            this.Close();
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
