/*
 * Lists, edits and saves the station staff of the signed-in user's firm. VeriGetir reads the table
 * into _personeller and binds it to the grid. The buttons add or delete rows in that same
 * DataTable. KAYDET hands the table to clsTabloSatirlari.Instance.Kaydet, then reloads it on
 * success or shows the error left in MyConnect.Instance.exp.
 */
using DRATERA.Language;
using DRATERA.YonetimPaneli;
using MyLibrary;
using System;
using System.Data;
using System.Windows.Forms;

namespace DRATERA.UretimYonetimi.IstasyonYonetimi.IstasyonPersonelleri
{
    /// <summary>
    /// The staff who work at the stations (LANRERO_firm_IS_ISTASYONU_PERSONELLERI), edited in the
    /// list: YENİ adds a row, SİL removes the focused one, KAYDET writes every change.
    /// </summary>
    public partial class frmPersonelYonetimi : DevExpress.XtraEditors.XtraForm
    {
        private DataTable _personeller;

        public frmPersonelYonetimi()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The name is rebuilt from the current firm code on each read, so the load and the save
        /// both address the same firm's table.
        /// </summary>
        string Tablo => "LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_IS_ISTASYONU_PERSONELLERI";

        private void frmPersonelYonetimi_Load(object sender, EventArgs e)
        {
            VeriGetir();
        }

        private void VeriGetir()
        {
            _personeller = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT ID, UNVAN, SIFRE, DURUMU FROM " + Tablo + " ORDER BY UNVAN", CommandType.Text, 60, out MyConnect.Instance.exp);
            // Rows made by YENİ start with DURUMU set to true unless the user changes it.
            _personeller.Columns["DURUMU"].DefaultValue = true;
            gridControl1.DataSource = _personeller;
            gridView1.Columns["ID"].Visible = false;
        }

        private void btnYeni_Click(object sender, EventArgs e)
        {
            gridView1.AddNewRow();
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            (gridView1.GetFocusedRow() as DataRowView)?.Delete();
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            if (clsTabloSatirlari.Instance.Kaydet(Tablo, _personeller, "UNVAN", "SIFRE", "DURUMU"))
            {
                // On success the table is read again, so every row state is reset to what the
                // database now holds.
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
