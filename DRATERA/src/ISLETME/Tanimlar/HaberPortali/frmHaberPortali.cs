/*
 * Lists the branch's announcements, highest ID first. KAYDET passes the typed text and the last
 * date to HaberKaydet, clears the text box and reloads. SEÇİLENİ SİL passes the focused row's ID
 * to HaberSil and reloads. Each action reads the list again from the database rather than editing
 * the grid in place.
 */
using MyLibrary;
using System;
using System.Data;

namespace DRATERA.ISLETME.Tanimlar.HaberPortali
{
    /// <summary>
    /// The announcements of the user's restaurant (LANRERO_ISLETME_HABERLER), each shown until its last
    /// date; KAYDET adds the text written below the list.
    /// </summary>
    public partial class frmHaberPortali : DevExpress.XtraEditors.XtraForm
    {
        public frmHaberPortali()
        {
            InitializeComponent();
        }

        private void frmHaberPortali_Load(object sender, EventArgs e)
        {
            VeriGetir();
        }

        private void VeriGetir()
        {
            // The branch ID fills @ISLETME_ID, and ID is hidden after binding.
            gridControl1.DataSource = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT ID, METIN AS HABER, SON_TARIH AS [SON TARİH], AKTIF FROM LANRERO_ISLETME_HABERLER WHERE ISLETME_ID = @ISLETME_ID ORDER BY ID DESC", CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { ParametreAdi = "@ISLETME_ID", Parametre = clsGenel.User.subeBilgileri.SubeID });
            gridView1.Columns["ID"].Visible = false;
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            // SON_TARIH takes the picker's full Value, time of day included, even though the
            // picker shows only the date.
            clsTanimIslemleri.Instance.HaberKaydet(new clsIsletmeHaberleri { ISLETME_ID = clsGenel.User.subeBilgileri.SubeID, SON_TARIH = dtSonTarih.Value, METIN = txtMetin.Text });
            txtMetin.Text = "";
            VeriGetir();
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            // The ID comes from the hidden ID column of the focused row.
            clsTanimIslemleri.Instance.HaberSil(gridView1.GetFocusedRowCellValue(gridView1.Columns["ID"])._ToIntegerR());
            VeriGetir();
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
