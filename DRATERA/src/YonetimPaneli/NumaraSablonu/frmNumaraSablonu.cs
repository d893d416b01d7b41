/*
 * Loads the firms, then the branches of the chosen firm, then the template rows for that firm,
 * branch and slip type, each step reloading the next when a selection changes. The rows are edited
 * in a grid bound to _sablon, written back by clsTabloSatirlari.Kaydet and read again after
 * saving. Each reload replaces _sablon, so unsaved edits are lost when the firm or branch changes.
 */
using DRATERA.Language;
using MyLibrary;
using System;
using System.Data;
using System.Windows.Forms;

namespace DRATERA.YonetimPaneli.NumaraSablonu
{
    /// <summary>
    /// The number template of one slip type (LANRERO_FIS_TURLERI.NR) for the chosen firm and branch:
    /// its parts in SIRA order (LANRERO_NUMARA_SABLONU), edited in the list.
    /// </summary>
    public partial class frmNumaraSablonu : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The slip type NR: it filters the rows, names the window and is the default for new rows.
        /// </summary>
        private readonly int _fisNo;
        private DataTable _sablon;

        /// <summary>
        /// Shared by the SELECT and the save, so a column added here is both read and written; ID
        /// is selected on its own and left out of the list given to Kaydet.
        /// </summary>
        private static readonly string[] Kolonlar = { "FIRMA_ID", "SUBE_ID", "FIS_NO", "SIRA", "UZUNLUK", "M_S", "BOSLUK", "BOSLUK_YONU", "ARTACAK", "VERI", "ORNEK" };

        public frmNumaraSablonu(int fisNo)
        {
            InitializeComponent();
            _fisNo = fisNo;
        }

        private void frmNumaraSablonu_Load(object sender, EventArgs e)
        {
            this.Text = clsLang.Instance.dilGetir(2213) + " - " + MyConnect.Instance.ExecuteScalar(clsGenel.MyConnect, "SELECT NAME_ FROM LANRERO_FIS_TURLERI WHERE NR = @NR", CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { ParametreAdi = "@NR", Parametre = _fisNo })._ToString();
            btnSil.Text = clsLang.Instance.dilGetir(3130);
            btnKaydet.Text = clsLang.Instance.dilGetir(494);
            btnKapat.Text = clsLang.Instance.dilGetir(493);

            // Set before DataSource so SelectedValue yields the ID column as soon as binding
            // selects a row.
            cmbFirma.DisplayMember = "FIRMA_UNVANI";
            cmbFirma.ValueMember = "ID";
            cmbFirma.DataSource = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT ID, FIRMA_UNVANI FROM LANRERO_FIRMALAR ORDER BY KODU", CommandType.Text, 60, out MyConnect.Instance.exp);
            // Also called directly, so the branches and the template follow the firm that binding
            // selected.
            SubeleriGetir();
        }

        private void cmbFirma_SelectedIndexChanged(object sender, EventArgs e)
        {
            SubeleriGetir();
        }

        private void SubeleriGetir()
        {
            cmbSube.DisplayMember = "ACIKLAMASI";
            cmbSube.ValueMember = "ID";
            cmbSube.DataSource = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT ID, ACIKLAMASI FROM LANRERO_SUBELER WHERE FIRMA_ID = @FIRMA_ID ORDER BY KODU", CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { ParametreAdi = "@FIRMA_ID", Parametre = cmbFirma.SelectedValue._ToIntegerR() });
            SablonGetir();
        }

        private void cmbSube_SelectedIndexChanged(object sender, EventArgs e)
        {
            SablonGetir();
        }

        /// <summary>
        /// The parts of the chosen firm and branch; a new part takes them and the slip type from
        /// the column defaults.
        /// </summary>
        private void SablonGetir()
        {
            int firmaID = cmbFirma.SelectedValue._ToIntegerR(), subeID = cmbSube.SelectedValue._ToIntegerR();
            _sablon = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT ID, " + string.Join(", ", Kolonlar) + " FROM LANRERO_NUMARA_SABLONU WHERE FIRMA_ID = @FIRMA_ID AND SUBE_ID = @SUBE_ID AND FIS_NO = @FIS_NO ORDER BY SIRA", CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { ParametreAdi = "@FIRMA_ID", Parametre = firmaID },
                new MyConnect.KomutArgumanlari { ParametreAdi = "@SUBE_ID", Parametre = subeID },
                new MyConnect.KomutArgumanlari { ParametreAdi = "@FIS_NO", Parametre = _fisNo });
            // Example: firm 3, branch 7 and slip type 12 make each row added with YENİ start with
            // FIRMA_ID 3, SUBE_ID 7 and FIS_NO 12, columns hidden below.
            _sablon.Columns["FIRMA_ID"].DefaultValue = firmaID;
            _sablon.Columns["SUBE_ID"].DefaultValue = subeID;
            _sablon.Columns["FIS_NO"].DefaultValue = _fisNo;
            gridControl1.DataSource = _sablon;
            foreach (string kolon in new[] { "ID", "FIRMA_ID", "SUBE_ID", "FIS_NO" })
            {
                gridView1.Columns[kolon].Visible = false;
            }
        }

        private void btnYeni_Click(object sender, EventArgs e)
        {
            gridView1.AddNewRow();
        }

        /// <summary>
        /// Marks the focused row deleted in _sablon, or does nothing when no row is focused; the
        /// deletion waits there until KAYDET.
        /// </summary>
        private void btnSil_Click(object sender, EventArgs e)
        {
            (gridView1.GetFocusedRow() as DataRowView)?.Delete();
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            // After a successful save the reload brings back new IDs and SIRA order; on failure
            // the edits stay in the grid and the message of MyConnect.Instance.exp is shown.
            if (clsTabloSatirlari.Instance.Kaydet("LANRERO_NUMARA_SABLONU", _sablon, Kolonlar))
            {
                SablonGetir();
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
