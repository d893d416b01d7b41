/*
 * Builds a read-only grid of every licence row with its user counts and end date decrypted. In
 * mode 0 it also runs clsLisansx.LisansKontrol and shows the verdict under the grid. The mode
 * given at construction fixes both the title text and whether the status label appears.
 */
using DevExpress.XtraEditors;
using DRATERA.Language;
using MyLibrary;
using System;
using System.Data;

namespace DRATERA.YonetimPaneli.Lisans
{
    public partial class frmLisansKontrol : XtraForm
    {
        /// <summary>
        /// Any value other than 1 gets title text 3030, but only 0 shows the label and runs the
        /// check.
        /// </summary>
        private readonly int _mod;

        /// <summary>
        /// Mode 1 lists the registered licences; mode 0 lists them and runs the licence check.
        /// </summary>
        public frmLisansKontrol(int mod)
        {
            InitializeComponent();
            _mod = mod;
        }

        private void frmLisansKontrol_Load(object sender, EventArgs e)
        {
            Text = clsLang.Instance.dilGetir(_mod == 1 ? 3027 : 3030);

            // The counts and the end date are stored encrypted, as the admin panel reads them.
            DataTable liste = new DataTable();
            foreach (string kolon in new[] { "BAYİ", "MÜŞTERİ", "MASAÜSTÜ", "TABLET", "WEB", "TERMİNAL", "BİTİŞ TARİHİ" })
            {
                liste.Columns.Add(kolon);
            }
            foreach (DataRow satir in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT BAYI_ID, MUSTERI_ID, DESKTOP_USER, TABLET_USER, WEB_USER, TERMINAL_USER, LICENCE_ROM FROM LANRERO_LICENCE", CommandType.Text, 60, out MyConnect.Instance.exp).Rows)
            {
                // The end date is decrypted, parsed by _ToDateTimeR and shown as day/month/year,
                // while the four counts are shown as decrypted text.
                liste.Rows.Add(satir["BAYI_ID"]._ToString(), satir["MUSTERI_ID"]._ToString(),
                    MyCrypto.Instance.SifreyiCoz(satir["DESKTOP_USER"]._ToString(), "LICENCE_KEY_PLACEHOLDER"),
                    MyCrypto.Instance.SifreyiCoz(satir["TABLET_USER"]._ToString(), "LICENCE_KEY_PLACEHOLDER"),
                    MyCrypto.Instance.SifreyiCoz(satir["WEB_USER"]._ToString(), "LICENCE_KEY_PLACEHOLDER"),
                    MyCrypto.Instance.SifreyiCoz(satir["TERMINAL_USER"]._ToString(), "LICENCE_KEY_PLACEHOLDER"),
                    MyCrypto.Instance.SifreyiCoz(satir["LICENCE_ROM"]._ToString(), "LICENCE_KEY_PLACEHOLDER")._ToDateTimeR().ToString("dd/MM/yyyy"));
            }
            gridControl1.DataSource = liste;
            gridView1.BestFitColumns();

            // Outside mode 0 the docked label is hidden, so no empty status strip is left under
            // the grid.
            lblDurum.Visible = _mod == 0;
            if (_mod == 0)
            {
                // An empty string means the licence is valid; any other text is shown as the
                // reason.
                string hata = clsLisansx.Instance.LisansKontrol();
                lblDurum.Text = hata == "" ? "LİSANS GEÇERLİ." : hata;
            }
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
