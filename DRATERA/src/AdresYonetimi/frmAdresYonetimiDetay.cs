using System;
using System.Linq;
using DevExpress.XtraEditors;

namespace DRATERA.AdresYonetimi
{
    /// <summary>
    /// The warehouse's sections in one list, each with the code and name of every level above it,
    /// its barcode and the customer it is kept for.
    /// </summary>
    public partial class frmAdresYonetimiDetay : XtraForm
    {
        private readonly int _depoID;

        public frmAdresYonetimiDetay(int depoId)
        {
            InitializeComponent();
            _depoID = depoId;
        }

        private void frmAdresYonetimiDetay_Load(object sender, EventArgs e)
        {
            gridControl1.DataSource = clsAdresleme.Instance.Adresler(_depoID).Where(x => x.Turu_ == 5).ToList();
            foreach (string kolon in new[] { "ID", "Turu_", "S", "TURU", "CariID", "DepoBilgisi" })
                gridView1.Columns[kolon].Visible = false;
            gridView1.BestFitColumns();
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
