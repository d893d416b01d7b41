/*
 * Shows a read-only grid of a request's lines with a remaining quantity worked out in the query.
 * Print copies the same lines into a typed data set and opens a report preview over it. Both paths
 * read the lines afresh by the stored request ID.
 */
using System;
using System.Linq;
using DRATERA.Language;

namespace DRATERA.TalepYonetimi.AmbarlararasiTalep
{
    /// <summary>
    /// What is left to pick for a request: each line with the requested, shipped and remaining
    /// quantity; print shows the request print data.
    /// </summary>
    public partial class frmToplamaListesi : DevExpress.XtraEditors.XtraForm
    {
        private readonly int _talepID;
        private readonly bool _gonderen;

        public frmToplamaListesi(int talepID, bool gonderen)
        {
            InitializeComponent();
            _talepID = talepID;
            _gonderen = gonderen;
        }

        private void frmToplamaListesi_Load(object sender, EventArgs e)
        {
            this.Text = clsLang.Instance.dilGetir(3799);
            // Remaining is requested minus shipped, with no clamping: 10 requested and 4 shipped
            // gives 6, while 4 requested and 5 shipped shows -1.
            gridControl1.DataSource = clsAmbarlararasiTalepYonetimi.Instance.TalepSatirlari(_talepID)
                .Select(x => new { x.Kategori, x.Kodu, x.Aciklamasi, x.IstenenMiktar, x.YuklenenMiktar, KalanMiktar = x.IstenenMiktar - x.YuklenenMiktar, x.Birim }).ToList();
            gridView1.OptionsBehavior.Editable = false;
            gridView1.BestFitColumns();
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            dtsAmbarlararasiTalep dts = new dtsAmbarlararasiTalep();
            // Row numbers start at 1 and rise by one per line, in the order the lines come back.
            int sira = 1;
            foreach (clsAmbarlararasiTalepS s in clsAmbarlararasiTalepYonetimi.Instance.TalepSatirlari(_talepID))
                dts.dtTalepS.AdddtTalepSRow(s.Kategori, s.Kodu, s.Aciklamasi, s.IstenenMiktar, s.YuklenenMiktar, s.Birim, sira++);
            new DevExpress.XtraReports.UI.XtraReport { Name = this.Text, DataSource = dts, DataMember = "dtTalepS" }.ShowPreview();
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
