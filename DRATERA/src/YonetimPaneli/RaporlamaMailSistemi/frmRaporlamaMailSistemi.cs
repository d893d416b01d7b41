/*
 * Keeps the reporting mail row and the warehouse recipient list in two in-memory tables. Load
 * fills the warehouse and user lists and then reads both tables; the grpMail controls show the
 * single mail row and the grid shows the recipients. Adding and deleting change only _kisiler, and
 * KAYDET copies the controls into _mail, writes both tables and reads them again.
 */
using DRATERA.Language;
using MyLibrary;
using System;
using System.Data;
using System.Windows.Forms;

namespace DRATERA.YonetimPaneli.RaporlamaMailSistemi
{
    /// <summary>
    /// The mail account reports are sent from (LANRERO_RAPORLAMA_MAILI, one row) and the users who
    /// receive the reports of each warehouse (LANRERO_RAPORLAMA_KISILERI); KAYDET writes both.
    /// </summary>
    public partial class frmRaporlamaMailSistemi : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Read by VeriGetir and written back by KAYDET; _mail holds one row, either the first
        /// stored row or a blank added one.
        /// </summary>
        private DataTable _mail, _kisiler;

        /// <summary>
        /// Used for both the SELECT and the columns KAYDET writes, so each grpMail control Tag must
        /// name one of these columns or ID.
        /// </summary>
        private static readonly string[] MailKolonlari = { "MAIL_", "PASS_", "HOST_", "PORT_", "SSL_", "SECURITY_" };

        public frmRaporlamaMailSistemi()
        {
            InitializeComponent();
        }

        private void frmRaporlamaMailSistemi_Load(object sender, EventArgs e)
        {
            btnSil.Text = clsLang.Instance.dilGetir(3130);
            btnKaydet.Text = clsLang.Instance.dilGetir(494);
            btnKapat.Text = clsLang.Instance.dilGetir(493);

            cmbAmbar.DisplayMember = "ACIKLAMASI";
            cmbAmbar.ValueMember = "ID";
            cmbAmbar.DataSource = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT ID, ACIKLAMASI FROM LANRERO_AMBARLAR ORDER BY KODU", CommandType.Text, 60, out MyConnect.Instance.exp);
            cmbKullanici.DisplayMember = "UNVAN";
            cmbKullanici.ValueMember = "ID";
            cmbKullanici.DataSource = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT ID, UNVAN FROM LANRERO_KULLANICILAR ORDER BY UNVAN", CommandType.Text, 60, out MyConnect.Instance.exp);

            VeriGetir();
        }

        private void VeriGetir()
        {
            _mail = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT TOP 1 ID, " + string.Join(", ", MailKolonlari) + " FROM LANRERO_RAPORLAMA_MAILI ORDER BY ID", CommandType.Text, 60, out MyConnect.Instance.exp);
            // With no stored row, a blank row gives the controls Rows[0] to bind to, and its Added
            // state makes KAYDET insert it.
            if (_mail.Rows.Count == 0)
            {
                _mail.Rows.Add(_mail.NewRow());
            }
            clsTabloSatirlari.Instance.SatiriGoster(grpMail, _mail.Rows[0]);

            // LEFT joins keep recipients whose warehouse or user row is gone; their names then
            // come back NULL.
            _kisiler = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect,
                "SELECT RK.ID, RK.AMBAR_ID, RK.PERSONEL_ID, AM.ACIKLAMASI AS AMBAR, KL.UNVAN AS KULLANICI, KL.MAIL_ADRESI AS MAIL FROM LANRERO_RAPORLAMA_KISILERI AS RK " +
                "LEFT OUTER JOIN LANRERO_AMBARLAR AS AM ON RK.AMBAR_ID = AM.ID LEFT OUTER JOIN LANRERO_KULLANICILAR AS KL ON RK.PERSONEL_ID = KL.ID ORDER BY AM.ACIKLAMASI",
                CommandType.Text, 60, out MyConnect.Instance.exp);
            gridControl1.DataSource = _kisiler;
            foreach (string kolon in new[] { "ID", "AMBAR_ID", "PERSONEL_ID" })
            {
                gridView1.Columns[kolon].Visible = false;
            }
        }

        private void btnEkle_Click(object sender, EventArgs e)
        {
            // Both lists need a selection, otherwise nothing is added.
            if (cmbAmbar.SelectedValue == null || cmbKullanici.SelectedValue == null)
            {
                return;
            }
            // The row has no ID or MAIL yet; the ID is assigned when KAYDET inserts it and the
            // reload fills in MAIL.
            DataRow satir = _kisiler.NewRow();
            satir["AMBAR_ID"] = cmbAmbar.SelectedValue;
            satir["PERSONEL_ID"] = cmbKullanici.SelectedValue;
            satir["AMBAR"] = cmbAmbar.Text;
            satir["KULLANICI"] = cmbKullanici.Text;
            _kisiler.Rows.Add(satir);
        }

        /// <summary>
        /// A row added since the last load is removed outright, while a loaded row is marked
        /// Deleted so Kaydet deletes it by its original ID.
        /// </summary>
        private void btnSil_Click(object sender, EventArgs e)
        {
            (gridView1.GetFocusedRow() as DataRowView)?.Delete();
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            // Without this copy, edits in the controls would not reach the row before saving.
            clsTabloSatirlari.Instance.SatiraYaz(grpMail, _mail.Rows[0]);
            // These are two transactions: if the mail save fails, the recipients are not tried,
            // but a recipient failure leaves the mail row already written.
            if (clsTabloSatirlari.Instance.Kaydet("LANRERO_RAPORLAMA_MAILI", _mail, MailKolonlari)
                && clsTabloSatirlari.Instance.Kaydet("LANRERO_RAPORLAMA_KISILERI", _kisiler, "AMBAR_ID", "PERSONEL_ID"))
            {
                // Reloading clears the row states, so a second KAYDET does not insert the same
                // rows again.
                VeriGetir();
            }
            else
            {
                MessageBox.Show(MyConnect.Instance.exp?.Message, clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
