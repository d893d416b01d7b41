using DRATERA.Firmalar;
using DRATERA.Language;
using MyLibrary;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DRATERA.YonetimPaneli
{
    /// <summary>
    /// The admin panel's firm carry-over ("FİRMA DEVİR İŞLEMİ"): the source firm's cards and its
    /// stock on the chosen date go into an existing target firm (clsFirmaDevri).
    /// </summary>
    public partial class frmDataAktarim : DevExpress.XtraEditors.XtraForm
    {
        public frmDataAktarim()
        {
            InitializeComponent();
        }

        private void frmDataAktarim_Load(object sender, EventArgs e)
        {
            btnKapat.Text = clsLang.Instance.dilGetir(493);
            // Each list gets its own table, so choosing in one does not move the other.
            cmbKaynak.DataSource = clsFirmalar.Instance.Firmalar();
            cmbHedef.DataSource = clsFirmalar.Instance.Firmalar();
            dtTarih.Value = DateTime.Today;
        }

        private void btnDevret_Click(object sender, EventArgs e)
        {
            clsFirma kaynak = clsFirmalar.Instance.FirmaGetir(cmbKaynak.SelectedValue._ToIntegerR());
            clsFirma hedef = clsFirmalar.Instance.FirmaGetir(cmbHedef.SelectedValue._ToIntegerR());
            List<string> eksikAmbarlar;
            string hata = clsFirmaDevri.Instance.DevirYap(kaynak, hedef, dtTarih.Value.Date, out eksikAmbarlar);
            if (hata != "")
            {
                MessageBox.Show(hata, clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            string mesaj = kaynak.Aciklamasi + " FİRMASI " + hedef.Aciklamasi + " FİRMASINA DEVREDİLDİ.";
            if (eksikAmbarlar.Count > 0)
            {
                mesaj += "\nHEDEF FİRMADA KODU BULUNMAYAN AMBARLAR AKTARILMADI: " + string.Join(", ", eksikAmbarlar);
            }
            MessageBox.Show(mesaj, clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
