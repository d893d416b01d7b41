using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DRATERA.Raporlar.StokRaporlari.StokRaporlari
{
    /// <summary>
    /// Asks the date a report is made for: Tarih is the chosen day and the dialog answers Yes when it
    /// is confirmed.
    /// </summary>
    public partial class frmRaporTarihi : XtraForm
    {
        public DateTime Tarih { get; private set; }

        public frmRaporTarihi()
        {
            InitializeComponent();
        }

        private void btnTamam_Click(object sender, EventArgs e)
        {
            Tarih = dtTarih.Value.Date;
            DialogResult = DialogResult.Yes;
            Close();
        }

        private void btnIptal_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
