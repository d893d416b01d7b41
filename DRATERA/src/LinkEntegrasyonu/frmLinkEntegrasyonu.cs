/*
 * Loads the link settings and the warehouse matches into two DataTables, shows them for editing
 * and writes both back on KAYDET. VeriGetir fills _parametre, which always ends with at least one
 * row, and _eslesmeler, which the grid edits directly. EKLE and SEÇİLENİ SİL only change
 * _eslesmeler in memory, so nothing reaches the database until KAYDET. A successful save calls
 * VeriGetir again so both tables are read fresh; a failure keeps the edits and shows the error
 * held in MyConnect.Instance.exp.
 */
using DRATERA.Language;
using DRATERA.YonetimPaneli;
using MyLibrary;
using System;
using System.Data;
using System.Windows.Forms;

namespace DRATERA.LinkEntegrasyonu
{
    /// <summary>
    /// The link's settings (LANRERO_LINK_PARAM, one row: databases, period, firm numbers and which
    /// documents go which way) and the matching of its warehouses to this program's warehouses
    /// (LANRERO_LINK_MATCH); KAYDET writes both.
    /// </summary>
    public partial class frmLinkEntegrasyonu : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// _parametre's first row is the one shown and saved. _eslesmeler keeps pending adds, edits
        /// and deletes until KAYDET.
        /// </summary>
        private DataTable _parametre, _eslesmeler;

        /// <summary>
        /// Each name equals the Tag of one editor in grpParametreler. The same list builds the
        /// SELECT and is passed to Kaydet.
        /// </summary>
        private static readonly string[] ParametreKolonlari = { "ANA_DATABASE", "SIRKET_DATABASE", "DONEM_KODU", "L_FRM_NO", "R_FRM_NO", "L_R_STOK", "L_R_CARI", "L_R_SATIS_SIPARISI",
            "L_R_SATINALMA_SIPARISI", "L_R_AMBAR_TRANSFER", "R_L_SATIS_IRSALIYESI", "R_L_SATINALMA_IRSALIYESI", "R_L_AMBAR_TRANSFERI" };
        /// <summary>
        /// ID is left out here and prepended only in the SELECT, so it is read but not in the list
        /// passed to Kaydet.
        /// </summary>
        private static readonly string[] EslesmeKolonlari = { "LINK_SIRKET_NO", "LINK_DEPO_NO", "LINK_DEPO_ADI", "LANRERO_FIRMA_ID", "LANRERO_DEPO_ID", "LANRERO_DEPO_ADI" };

        public frmLinkEntegrasyonu()
        {
            InitializeComponent();
        }

        private void frmLinkEntegrasyonu_Load(object sender, EventArgs e)
        {
            this.Text = clsLang.Instance.dilGetir(3034);
            btnSil.Text = clsLang.Instance.dilGetir(3130);
            btnKaydet.Text = clsLang.Instance.dilGetir(494);
            btnKapat.Text = clsLang.Instance.dilGetir(493);

            cmbAmbar.DisplayMember = "ACIKLAMASI";
            cmbAmbar.ValueMember = "ID";
            // FIRMA_ID is loaded though not displayed because btnEkle copies it into the new match
            // row.
            cmbAmbar.DataSource = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT ID, FIRMA_ID, ACIKLAMASI FROM LANRERO_AMBARLAR ORDER BY KODU", CommandType.Text, 60, out MyConnect.Instance.exp);

            VeriGetir();
        }

        private void VeriGetir()
        {
            _parametre = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT TOP 1 ID, " + string.Join(", ", ParametreKolonlari) + " FROM LANRERO_LINK_PARAM ORDER BY ID", CommandType.Text, 60, out MyConnect.Instance.exp);
            if (_parametre.Rows.Count == 0)
            {
                // An empty table gets a blank row so that Rows[0] exists both here and in
                // btnKaydet.
                _parametre.Rows.Add(_parametre.NewRow());
            }
            clsTabloSatirlari.Instance.SatiriGoster(grpParametreler, _parametre.Rows[0]);

            _eslesmeler = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT ID, " + string.Join(", ", EslesmeKolonlari) + " FROM LANRERO_LINK_MATCH ORDER BY LINK_SIRKET_NO, LINK_DEPO_NO", CommandType.Text, 60, out MyConnect.Instance.exp);
            gridControl1.DataSource = _eslesmeler;
            // These key columns are hidden. LANRERO_DEPO_ADI is made read-only because btnEkle
            // fills it from the chosen warehouse, while the link company and warehouse columns
            // stay editable.
            foreach (string kolon in new[] { "ID", "LANRERO_FIRMA_ID", "LANRERO_DEPO_ID" })
            {
                gridView1.Columns[kolon].Visible = false;
            }
            gridView1.Columns["LANRERO_DEPO_ADI"].OptionsColumn.AllowEdit = false;
        }

        /// <summary>
        /// Adds a match for the chosen warehouse; the link's firm and warehouse are typed in the list.
        /// </summary>
        private void btnEkle_Click(object sender, EventArgs e)
        {
            DataRowView ambar = cmbAmbar.SelectedItem as DataRowView;
            if (ambar == null)
            {
                return;
            }
            DataRow satir = _eslesmeler.NewRow();
            satir["LANRERO_FIRMA_ID"] = ambar["FIRMA_ID"];
            satir["LANRERO_DEPO_ID"] = ambar["ID"];
            satir["LANRERO_DEPO_ADI"] = ambar["ACIKLAMASI"];
            _eslesmeler.Rows.Add(satir);
        }

        /// <summary>
        /// Deleting a row added since the last load drops it at once. A loaded row is only marked
        /// Deleted and leaves the table on save. With no focused row nothing happens.
        /// </summary>
        private void btnSil_Click(object sender, EventArgs e)
        {
            (gridView1.GetFocusedRow() as DataRowView)?.Delete();
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            clsTabloSatirlari.Instance.SatiraYaz(grpParametreler, _parametre.Rows[0]);
            // Because of &&, a failed parameter save skips the match save and the reload.
            if (clsTabloSatirlari.Instance.Kaydet("LANRERO_LINK_PARAM", _parametre, ParametreKolonlari)
                && clsTabloSatirlari.Instance.Kaydet("LANRERO_LINK_MATCH", _eslesmeler, EslesmeKolonlari))
            {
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
